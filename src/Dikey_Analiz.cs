/*
 * Builds a percentage-of-total analysis of a balance sheet and an income statement as Turkish
 * narrative text, and can also write the same sections into a Word template. Every amount comes
 * from Ana.RakamÖğren at the position held in Konum_Cari. FirmaOrani turns an amount into a
 * two-decimal percentage of total assets or net sales, and SektörOrani fetches the matching sector
 * figure, so each section can compare the two against fixed margins and emit a paragraph only when
 * they diverge. OrtakBilgileriÖğren must run before any ratio method, because it caches both
 * denominators and loads the sector tables they read.
 */
using System;


using System.Windows.Forms;

class Dikey_Analiz
    {
    /// <summary>
    /// Position passed to every Ana.RakamÖğren and Proje.TarihÖğren call in the class. Callers set
    /// it before OrtakBilgileriÖğren and before RaporÜret, and every section reads it, so changing
    /// it part way through a report mixes figures from two positions.
    /// </summary>
    public static int Konum_Cari;
    /// <summary>
    /// Shared denominators filled by OrtakBilgileriÖğren and read by FirmaOrani, IşletmeTipi and
    /// the working-capital methods. They keep their last values until the next OrtakBilgileriÖğren
    /// call, so a new Konum_Cari without that call still divides by the old totals.
    /// </summary>
    static double AktifToplami, NetSatişlar;
    #region Bilgileri Öğren ve Rapora Aktar
    /// <summary>
    /// Must be called before any section method. BilançoKalemleri and GelirTablosuKalemleri call it
    /// themselves, but RaporÜret and WordeAktar do not, so they depend on an earlier call for the
    /// same Konum_Cari.
    /// </summary>
    public static void OrtakBilgileriÖğren()
        {
        // Total assets is the sum of codes "1" and "2", and net sales is the sum of "60" and "61".
        // FirmaOrani picks one of these two as its default denominator.
        AktifToplami = Ana.RakamÖğren("1", Konum_Cari) + Ana.RakamÖğren("2", Konum_Cari);
        NetSatişlar = Ana.RakamÖğren("60", Konum_Cari) + Ana.RakamÖğren("61", Konum_Cari);
        // When Ana.Bilgi.OranTip is 0 the sector tables are loaded with year -1. Otherwise they
        // are loaded with the year of the date at Konum_Cari, so the reference values follow the
        // analysed period.
        int Yıl = Ana.Bilgi.OranTip == 0 ? -1 : Proje.TarihÖğren(Konum_Cari, false).Year;
        // Loads the sector tables that SektörOrani and TCMB_Sektör.SektörBilgisi read afterwards,
        // so it has to run before any comparison.
        TCMB_Sektör.SektörTablolariHafizayaAl(Yıl);
        }
    /// <summary>
    /// Returns the amount of HsNo as a percentage of a denominator, rounded to two decimals. If
    /// PaydaHs is given, the denominator is that code's own amount. Otherwise it is net sales for
    /// codes starting with "6" and total assets for all other codes. For example, HsNo "600" with a
    /// pay of 250 and net sales of 1000 gives 25.00. A zero amount or a zero denominator returns 0
    /// rather than dividing, so an absent account reads as 0%.
    /// </summary>
    static double FirmaOrani(string HsNo, string PaydaHs = "")
        {
        double Payda = 0;
        if (!string.IsNullOrEmpty(PaydaHs))
            {
            Payda = Ana.RakamÖğren(PaydaHs, Konum_Cari);
            //Eksi bakiye verenler:
            if (PaydaHs == "25") Payda += Ana.RakamÖğren("257", Konum_Cari);
            if (PaydaHs == "26") Payda += Ana.RakamÖğren("268", Konum_Cari);
            if (PaydaHs == "29") Payda += Ana.RakamÖğren("299", Konum_Cari);
            }
        else
            {
            // Only the first character is tested, so "6", "61", "610" and "690" are all divided by
            // net sales. HsNo must be non-empty, or Substring throws.
            if (HsNo.Substring(0, 1) == "6") Payda = NetSatişlar; else Payda = AktifToplami;
            }
        double Pay = Ana.RakamÖğren(HsNo, Konum_Cari);
        // Math.Round to two decimals means very small shares show as 0. Several callers test for 0
        // or compare against thresholds of 1, so this rounding affects which paragraphs appear.
        return Pay == 0 || Payda == 0 ? 0 : Math.Round((Pay / Payda) * 100, 2);
        }
    /// <summary>
    /// Passes straight through to TCMB_Sektör.SektörOrani with the same code pair. The value comes
    /// from the tables loaded in OrtakBilgileriÖğren, so it is only as current as that call.
    /// </summary>
    static double SektörOrani(string HsNo, string PaydaHs = "")
        {
        return TCMB_Sektör.SektörOrani(HsNo, PaydaHs);
        }
    /// <summary>
    /// Formats a sector value as a small-font "{Referans: %…}" suffix. The Word converters strip
    /// the font tags but keep the braces and the text.
    /// </summary>
    static string ReferansDeğeri(double Oran)
        {
        return " <font size=2>{Referans: %" + Genel.RakamYaz(Oran, true, false) + "}</font>";
        }
    /// <summary>
    /// Fills the Dikey.Dotx template under the working folder and then hands the result on in one
    /// of three ways. An empty Dosya shows the document and moves to its start. The literal "-.-"
    /// prints one copy and closes. Any other value is treated as a PDF path to save to, followed by
    /// a close. If the template is missing, only a warning is shown and the progress bar is left
    /// untouched.
    /// </summary>
    public static void RaporÜret(string Dosya, Ex_Süreç Süreç)
        {
        string Şablon = PrgA.ÇalişmaKlasörü + @"Belge\Dikey.Dotx";
        if (Genel.DosyaVar(Şablon))
            {
            //İlerleme Çubuğu
            Süreç.Visible = true; Süreç.Value = 1; Süreç.Maximum = 30;

            // The header placeholders are replaced before WordeAktar runs. Passing false as the
            // third argument on some calls changes how BulDeğiştir replaces; the two calls that
            // omit it use its default.
            ClsWord.Başlat(Şablon);
            ClsWord.BulDeğiştir("D_Firma", Ana.Bilgi.Unvan);
            ClsWord.BulDeğiştir("D_VergiNo", Genel.VergiNoFormatli(Ana.Bilgi.VergiNo), false);
            // The period date is formatted dd/MM/yyyy from the same Konum_Cari date that chose the
            // sector year, while D_RTarih below uses today's date with a long month name.
            ClsWord.BulDeğiştir("D_TTarih", Proje.TarihÖğren(Konum_Cari, false).ToString("dd/MM/yyyy"));
            
            ClsWord.BulDeğiştir("D_UserUnvan", PrgA.Abone.Unvan);
            ClsWord.BulDeğiştir("D_User", PrgA.Abone.AdSoyad);
            ClsWord.BulDeğiştir("D_RTarih", DateTime.Today.ToString("dd MMMM yyyy"), false);
            WordeAktar(Süreç);

            Süreç.Value = 30;

            if (string.IsNullOrEmpty(Dosya)) { ClsWord.Göster(); ClsWord.BelgeBaşinaGit(); }
            else if (Dosya == "-.-") { ClsWord.Yazdir(1); ClsWord.Kapat(); }
            else { ClsWord.PdfOlarakKaydet(Dosya); ClsWord.Kapat(); }

            Süreç.Visible = false;
            }
        else Genel.Uyar(Şablon + "\nŞablon bulunamadı!", "Dikkat");
        }
    /// <summary>
    /// Writes every section into the open template in the same order that BilançoKalemleri,
    /// KaynakDağilimi, Varlik_KaynakIlişkisi and GelirTablosuKalemleri build them, preceded by the
    /// sector description. Sections whose text has no "&lt;u&gt;…&lt;/u&gt;&lt;br&gt;" heading
    /// (sector info, IşletmeTipi and KaynakOranlari) go through Word_Yorum_Başliksiz, and all the
    /// others through Word_Yorum_Başlikli, because the latter splits on that heading.
    /// </summary>
    static void WordeAktar(Ex_Süreç Süreç)
        {
        Süreç.Value = 2;
        // The sector description uses the period year directly, with 0 as the second argument,
        // independent of the OranTip choice made in OrtakBilgileriÖğren.
        Word_Yorum_Başliksiz(TCMB_Sektör.SektörBilgisi(Proje.TarihÖğren(Konum_Cari, false).Year, 0));

        Süreç.Value = 3;
        Word_Yorum_Başliksiz(IşletmeTipi());

        Süreç.Value = 4;
        Word_Yorum_Başlikli(HazirDeğerler());

        Süreç.Value = 5;
        Word_Yorum_Başlikli(TicariAlacaklar());

        Süreç.Value = 6;
        Word_Yorum_Başlikli(SenetliAlacaklar());

        Süreç.Value = 7;
        Word_Yorum_Başlikli(Stoklar());

        Süreç.Value = 8;
        Word_Yorum_Başlikli(OrtaklardanAlacaklar());

        Süreç.Value = 9;
        Word_Yorum_Başlikli(SabitDuranVarliklar());

        Süreç.Value = 10;
        Word_Yorum_Başlikli(Amortismanlar());

        Süreç.Value = 11;
        Word_Yorum_Başliksiz(KaynakOranlari());

        Süreç.Value = 12;
        Word_Yorum_Başlikli(KisaVadeliBanka());

        Süreç.Value = 13;
        Word_Yorum_Başlikli(Uzun_Kisa());

        Süreç.Value = 14;
        Word_Yorum_Başlikli(SenetliBorçlar());

        Süreç.Value = 15;
        Word_Yorum_Başlikli(OrtaklaraBorçlar());

        Süreç.Value = 16;
        Word_Yorum_Başlikli(UzunVadeliBankaBorcu());

        Süreç.Value = 17;
        Word_Yorum_Başlikli(MaliBorçlar());

        Süreç.Value = 18;
        Word_Yorum_Başlikli(BorçveGiderKarşiliklari());

        Süreç.Value = 19;
        Word_Yorum_Başlikli(KarveYedekler());

        Süreç.Value = 20;
        Word_Yorum_Başlikli(Zarar());

        Süreç.Value = 21;
        Word_Yorum_Başlikli(NetÇalişmaSermayesi());

        Süreç.Value = 22;
        Word_Yorum_Başlikli(DuranVarliklarinFinansmani());

        Süreç.Value = 23;
        Word_Yorum_Başlikli(SatişIadeleri());

        Süreç.Value = 24;
        Word_Yorum_Başlikli(SatilanMalinMaliyeti());

        Süreç.Value = 25;
        Word_Yorum_Başlikli(FaaliyetGiderleri());

        Süreç.Value = 26;
        Word_Yorum_Başlikli(FinansmanGiderleri());

        Süreç.Value = 27;
        Word_Yorum_Başlikli(FaaliyetKari());

        Süreç.Value = 28;
        Word_Yorum_Başlikli(DönemKari());

        Süreç.Value = 29;
        Word_Yorum_Başlikli(VergiveDiğerKarşiliklar());
        }
    /// <summary>
    /// Writes a section without a heading into the next D_Yorum placeholder. Empty text clears the
    /// placeholder and deletes its row with SatirSil(1), so skipped sections leave no blank line.
    /// </summary>
    static void Word_Yorum_Başliksiz(string Metin)
        {
        if (string.IsNullOrEmpty(Metin))
            {
            ClsWord.BulDeğiştir("D_Yorum", "", false);
            ClsWord.SatirSil(1);
            }
        else
            {
            // Drops as many leading characters as the marker string has, without checking what
            // they are. Input is therefore expected to start with a separator of exactly that
            // length, and shorter text makes Substring throw.
            Metin = Metin.Substring("<font size=1><br><br></font>".Length);
            // Paragraph breaks become newlines, and the font and italic tags are then removed, so
            // only plain text reaches Word.
            Metin = Metin.Replace("<br><br>", "\n");
            Metin = Metin.Replace("<font size=2>", "").Replace("<font size=1>", "").Replace("</font>", "").Replace("<i>", "").Replace("</i>", "");

            ClsWord.BulDeğiştir("D_Yorum", "", false);
            ClsWord.MetinYaz(Metin);
            }
        }
    /// <summary>
    /// Writes a section that has an underlined heading: the heading goes to D_Kalem and the body to
    /// D_Yorum. If the section is empty, both placeholders are cleared and their rows deleted, so
    /// Word shows nothing for a section whose threshold was not met.
    /// </summary>
    static void Word_Yorum_Başlikli(string Metin)
        {
        if (string.IsNullOrEmpty(Metin))
            {
            ClsWord.BulDeğiştir("D_Kalem", "", false); ClsWord.SatirSil(1);
            ClsWord.BulDeğiştir("D_Yorum", "", false); ClsWord.SatirSil(1);
            }
        else
            {
            // Removes the same fixed-length leading separator as Word_Yorum_Başliksiz. The
            // remaining text must begin with "<u>".
            Metin = Metin.Substring("<font size=1><br><br></font>".Length);
            //Kalemi Bul
            int yer = Metin.IndexOf("</u>");
            // After the separator the text looks like "<u>Stoklar</u><br>…". Here IndexOf("</u>")
            // is 10, and Substring(3, 7) gives "Stoklar", skipping the three characters of "<u>".
            // Text without "</u>" makes yer -1 and Substring throws.
            string Kalem = Metin.Substring(3, yer - 3);
            // Skipping 8 characters passes over "</u><br>", so the body starts right after the
            // heading line. In the example above it starts at index 18.
            string Yorum = Metin.Substring(yer + 8);
            //Türlere göre düzenle
            Yorum = Yorum.Replace("<font size=1>", "").Replace("<font size=2>", "").Replace("</font>", "").Replace("<br><br>", "\n");
            ClsWord.BulDeğiştir("D_Kalem", Kalem, false);

            ClsWord.BulDeğiştir("D_Yorum", "", false);
            ClsWord.MetinYaz(Yorum);
            }
        }
    #endregion
    #region Bilanço
    /// <summary>
    /// Refreshes the shared totals and sector tables, then joins a fixed introduction with the
    /// asset-distribution, source-distribution and asset–source sections, each under a bold title.
    /// The result is HTML-like text for display, not for Word.
    /// </summary>
    public static string BilançoKalemleri()
        {
        OrtakBilgileriÖğren();
        string Metin = "";
        Metin += Analiz_Ortak.WebSatir(2) + "<font size=2>Dikey yüzdelerle ifade edilmiş bir bilançonun kalemleri, grup ve genel toplam içerisindeki büyüklüklerine, içinde bulunduğu grubun özelliklerine, işletmenin türüne göre yeterli olup olmadığına bakılarak araştırılır. Bir hesap grubu tek başına işletmenin mali durumunu gösteremeyeceği için diğer gruplarla olan ilişkisine göre değerlendirilmelidir." + Analiz_Ortak.WebSatir(2) + "Bu değerlendirmede üç yapı incelenir:" + Analiz_Ortak.WebSatir(1) + "1) Varlık dağılımının incelenmesi," + Analiz_Ortak.WebSatir(1) + "2) Kaynak dağılımının incelenmesi," + Analiz_Ortak.WebSatir(1) + "3) Varlık – Kaynak ilişkisinin incelenmesi.</font>";

        //Varlık Dağılımı
        Metin += Analiz_Ortak.WebSatir(2) + "<b>Varlık Dağılımının İncelenmesi</b>";
        Metin += VarlikDağilimi();

        //Kaynak Dağılımı
        Metin += Analiz_Ortak.WebSatir(2) + "<b>Kaynak Dağılımının İncelenmesi</b>";
        Metin += KaynakDağilimi();

        //Varlık - Kaynak İlişkisi
        Metin += Analiz_Ortak.WebSatir(2) + "<b>Varlık-Kaynak İlişkisi</b>";
        Metin += Varlik_KaynakIlişkisi();

        return Metin;
        }

    /// <summary>
    /// Joins a fixed explanatory paragraph, the business-type judgement, a second paragraph and
    /// then the seven asset sections. Each of those sections returns an empty string when its
    /// threshold is not met, so it simply disappears from the text.
    /// </summary>
    static string VarlikDağilimi()
        {
        string Metin = Analiz_Ortak.WebSatir(2) + "<font size=2>Varlıkların dağılımında önce grup toplamlarının varlıklar toplamına olan oranı ele alınır. Ticaret işletmelerinde dönen varlıkların yüzdesinin duran varlıkların yüzdesinden fazla olması beklenir. Sanayi işletmelerinde ise duran varlıkların yüzdesinin dönen varlıklar yüzdesinden fazla olması gerekir.</font>";
        Metin += IşletmeTipi();

        Metin += Analiz_Ortak.WebSatir(2) + "<font size=2>Varlıkların dağılımında her grubun kendi grup toplamına olan oranları da incelenir. Dönen varlıkların satış, borç ödeme ve üretime gönderme açısından gerekli unsurları yeteri kadar içermesi beklenirken, duran varlıkların ise ticaret veya üretim işletmelerinin durumuna göre yeterli kalemlerden oluştuğuna bakılır. Aksi halde atıl değerler ya da yetersiz duran varlıklardan söz edilir. Bu durumda işletmede yetersiz iş hacmi ve düşük kârlılık olacaktır.</font>";
        Metin += HazirDeğerler();
        Metin += TicariAlacaklar();
        Metin += SenetliAlacaklar();
        Metin += Stoklar();
        Metin += OrtaklardanAlacaklar();
        Metin += SabitDuranVarliklar();
        Metin += Amortismanlar();

        return Metin;
        }
    /// <summary>
    /// Classifies the firm from its own figures only: a current-asset share (code "1") above the
    /// fixed-asset share (code "2") reads as trade, and anything else, including equal shares,
    /// reads as industry. For example, 62.5% against 37.5% gives "ticaret". Both shares use
    /// AktifToplami, which itself is "1" + "2", so the two normally add to 100.
    /// </summary>
    static string IşletmeTipi()
        {
        double DonenToplam = Ana.RakamÖğren("1", Konum_Cari);  double DonenOran = Math.Round((DonenToplam / AktifToplami) * 100, 2);
        double DuranToplam = Ana.RakamÖğren("2", Konum_Cari); double DuranOran = Math.Round((DuranToplam / AktifToplami) * 100, 2);
        string Metin = Analiz_Ortak.WebSatir(2) + "Firma bilançosuna göre; dönen varlıkların oranı %" + Genel.RakamYaz(DonenOran, true, false) + " iken duran varlıkların oranı %" + Genel.RakamYaz(DuranOran, true, false) + " şeklinde hesaplanmaktadır. Bu durumda firmanın bir";
        if (DonenOran > DuranOran) Metin += " ticaret"; else Metin += " sanayi";
        Metin += " işletmesi olduğu düşünülmektedir.";
        return Metin;
        }

    /// <summary>
    /// Reports only when the firm's share of code "10" falls more than 10% below the sector value.
    /// For example, with a sector value of 20 the section appears only when the firm is under 18. A
    /// high share produces no text.
    /// </summary>
    static string HazirDeğerler()
        {
        string HsNo = "10";
        double FirmaOran = FirmaOrani(HsNo);
        double SektörDeğer = SektörOrani(HsNo);
        string Metin = "";
        if (FirmaOran < SektörDeğer * 0.9)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Hazır Değerler</u><br>";

            Metin += "İşletmede %" + Genel.RakamYaz(FirmaOran, true, false) + " oranında hazır değer bulunmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Hazır değerlerin düşük olması, günlük giderleri ve peşin alışları karşılamakta zorlandığını gösterir. Hazır değerler olarak tabir edilebilecek olan kasa, bankalar ve bazı kaynaklara göre pazarlanabilir menkul değerlerin toplamının aktif içindeki payının düşük olması işletmenin ani bir nakit ihtiyacının kendi bünyesinden değil yabancı kaynaklardan sağlanacağı anlamına gelmektedir. Bu da işletmenin dış kaynak bağımlılığını ortaya koyan bir durumdur.";
            }
        return Metin;
        }

    static string TicariAlacaklar()
        {
        // Trade receivables are the sum of three codes, "12", "22" and "101", on the firm side and
        // the sector side alike. Each term is rounded separately by FirmaOrani before being added.
        double FirmaOran = FirmaOrani("12") + FirmaOrani("22") + FirmaOrani("101");
        double SektörDeğer = SektörOrani("12") + SektörOrani("22") + SektörOrani("101");
        string Metin = "";
        // The section appears only when the firm is more than 10% above the sector. For example, a
        // sector total of 15 needs the firm above 16.5.
        if (FirmaOran > SektörDeğer * 1.1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Ticari Alacaklar</u><br>";

            Metin += "İşletme ticari alacak oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Ticari alacakların aktif içindeki payının sektörün geneline göre daha yüksek olması işletmenin alacaklarının tahsilinde problem yaşadığını, bu problemlerin işletmenin nakit döngüsünde sıkıntıya sebep olacağını, işletmenin rekabette geriye düştüğünü gösterebilir.";
            // The extra note about "101 Alınan Çekler" is added only when that code's own ratio is
            // positive.
            if (FirmaOrani("101") > 0) Metin += "\"101 Alınan Çekler\" ticari alacak olarak değerlendirilmiştir.";
            }
        return Metin;
        }
    /// <summary>
    /// Compares bill-backed receivables (codes 121 and 221) with open ones (120 and 220). The
    /// sector values appear only as references and play no part in the decision.
    /// </summary>
    static string SenetliAlacaklar()
        {
        double SenetsizAlacaklar = FirmaOrani("120") + FirmaOrani("220");
        double SenetliAlacaklar = FirmaOrani("121") + FirmaOrani("221");
        string Metin1, Metin = "";
        // Both phrases, each with its sector reference, are built before the decision. They are
        // used only if the section is shown.
        if (SenetliAlacaklar > 0) Metin1 = "senetli alacakların oranı %" + Genel.RakamYaz(SenetliAlacaklar, true, false);
        else Metin1 = "senetli alacak yok";
        Metin1 += ReferansDeğeri(SektörOrani("121") + SektörOrani("221"));

        if (SenetsizAlacaklar > 0) Metin += "senetsiz alacakların oranı %" + Genel.RakamYaz(SenetsizAlacaklar, true, false) + " şeklinde hesaplanmaktadır.";
        else Metin += "senetsiz alacak yoktur.";
        Metin += ReferansDeğeri(SektörOrani("120") + SektörOrani("220"));

        //Yorumlama
        string Sonuc = "";
        // The section needs either share above 1, meaning one percentage point. When the two
        // shares are exactly equal, only the figures are written, with no interpretation sentence.
        if (SenetliAlacaklar > 1.000 || SenetsizAlacaklar > 1.000)
            {
            Sonuc = Analiz_Ortak.WebSatir(2) + "<u>Senetli Alacaklar</u><br>";

            Sonuc += "Firma bilançosuna göre; " + Metin1 + " iken " + Metin;
            if (SenetliAlacaklar > SenetsizAlacaklar)
                Sonuc += Analiz_Ortak.WebSatir(2) + "Senetli alacakların senetsiz alacaklara karşı daha baskın oluşu işletmenin alacaklarının daha fazla bir kısmının kıymetli evraka bağlı olduğunu ve nakde dönüşlerinin daha olanaklı olduğunu ifade etmektedir.";
            else if (SenetliAlacaklar < SenetsizAlacaklar)
                Sonuc += Analiz_Ortak.WebSatir(2) + "Senetsiz alacakların, senetli alacaklara karşı daha basın oluşu, işletmenin alacaklarının kıymetli evraka bağlı olmadan arttığını ve nakde dönüşlerinin daha zor olduğunu ifade etmektedir. Bu durum, işletmenin alacak kalitesinin düştüğünü, rekabet gücünün ve pazarlık gücünün azaldığını, daha fazla taviz vererek iş almaya çalıştığını işaret edebilir.";
            }
        return Sonuc;
        }
    /// <summary>
    /// Fires when the stock share (code "15") lies outside a ±10% band around the sector value. For
    /// example, with a sector value of 30 the section appears below 27 or above 33.
    /// </summary>
    static string Stoklar()
        {
        string HsNo = "15";
        double FirmaOran = FirmaOrani(HsNo);
        double SektörDeğer = SektörOrani(HsNo);
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1 || FirmaOran < SektörDeğer * 0.9)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Stoklar</u><br>";

            // A rounded ratio of 0 covers both no stock and a share too small to show at two
            // decimals. Either way it gets the "no stock" wording, which then falls into the
            // low-stock interpretation.
            if (FirmaOran == 0) Metin += "Firma bilançosuna göre stok bulunmamaktadır.";
            else Metin += "Stokların oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır.";
            Metin += ReferansDeğeri(SektörDeğer);

            // Which interpretation is used depends on the plain comparison with the sector, not
            // the ±10% band. Any value that passed the band test is on one side or the other.
            if (FirmaOran > SektörDeğer)
                Metin += Analiz_Ortak.WebSatir(2) + "Stokların aktif içindeki payının sektöre göre yüksek olması işletmenin stok yatırımı yapmış olabileceğini (spekülasyon amaçlı) gösterebilir. Bu olay işletmenin faaliyetleri dışında aktiviteler yapmaya çalıştığını ve risk aldığını ifade edebilir. Bunun dışında stokların fazla olması işletmenin stoklarını elde çıkarmakta zorlandığını, satış kanallarında problem olabileceğini, stokların modasının geçmiş olabileceğini gösterebilir.";
            else Metin += Analiz_Ortak.WebSatir(2) + "Stokların oldukça düşük olması ya da hiç olmaması faaliyetlerin aksama riskinin yüksekliğini gösterir.";
            }
        return Metin;
        }
    /// <summary>
    /// Shown whenever the combined share of codes "131" and "231" is non-zero, negative values
    /// included. The sector value is read only in that case, for the reference suffix.
    /// </summary>
    static string OrtaklardanAlacaklar()
        {
        double FirmaOran = FirmaOrani("131") + FirmaOrani("231");
        string Metin = "";
        if (FirmaOran != 0)
            {
            double SektörDeğer = SektörOrani("131") + SektörOrani("231");
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Ortaklardan Alacaklar</u><br>";

            Metin += "Bilançoya göre; ortaklardan alacakların aktife oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Ortaklardan alacaklar kaleminin tüm aktife oranı işletmenin ne ölçüde kaynağı ortaklar yararına işletmeden çıkardığını ifade edebilir.";
            }
        return Metin;
        }
    /// <summary>
    /// Code "25" measured against total assets. The section is reported only when the share is more
    /// than 10% above the sector value.
    /// </summary>
    static string SabitDuranVarliklar()
        {
        string HsNo = "25";
        double FirmaOran = FirmaOrani(HsNo);
        double SektörDeğer = SektörOrani(HsNo);
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Sabit Duran Varlıklar</u><br>";

            Metin += "Sabit duran varlıkların aktif içindeki payı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmıştır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Sabit duran varlıkların aktif içindeki payının sektöre göre yüksek olması işletmenin daha fazla kaynağını bu kaleme bağladığını ve muhtemelen bir dış kaynak kullanımına ihtiyaç duyabileceğini göstermektedir.";
            }
        return Metin;
        }
    /// <summary>
    /// Each depreciation code is divided by its own group plus itself, through FirmaOrani's PaydaHs
    /// path, and the three ratios are added. The section needs that sum above 50 and the raw
    /// depreciation total above the amount that Genel.RakamDeğeri parses from "100.000", so both
    /// the share and the size must be high.
    /// </summary>
    static string Amortismanlar()
        {
        double FirmaOran = FirmaOrani("257", "25") + FirmaOrani("268", "26") + FirmaOrani("299", "29");
        double SektörDeğer = SektörOrani("257", "25") + SektörOrani("268", "26") + SektörOrani("299", "29");
        // Raw amounts are used here rather than ratios, so the size test does not depend on the
        // total assets of the period.
        double AmortismanTutari = Ana.RakamÖğren("257", Konum_Cari) + Ana.RakamÖğren("268", Konum_Cari) + Ana.RakamÖğren("299", Konum_Cari);
        string Metin = "";
        if (FirmaOran > 50 && AmortismanTutari > Genel.RakamDeğeri("100.000"))
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Birikmiş Amortismanlar</u><br>";

            Metin += "Birikmiş amortismanların, sabit varlıklar içindeki payı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Birikmiş amortismanların sabit varlıklar içindeki payı yüksektir. Bu durum işletmenin yakın zamanda bir yatırıma gitmesi gerektiği anlamına gelecektir.";
            }
        return Metin;
        }
    #endregion
    #region Kaynak Dağılımı
    /// <summary>
    /// Joins a fixed paragraph, the always-present funding split and then nine threshold sections,
    /// in the same order that WordeAktar writes them.
    /// </summary>
    static string KaynakDağilimi()
        {
        string Metin = Analiz_Ortak.WebSatir(2) + "<font size=2>Kaynak dağılımında kısa ve uzun vadeli yabancı kaynaklar ile öz kaynakların kaynak toplamına olan oranları ele alınır. Öz kaynakların kısa ve uzun vadeli kaynaklar toplamının yüzdesini aşması beklenir. Dolayısıyla en fazla öz kaynakların yüzdesi olması gerekir.</font>";
        Metin += KaynakOranlari();
        Metin += KisaVadeliBanka();
        Metin += Uzun_Kisa();
        Metin += SenetliBorçlar();
        Metin += OrtaklaraBorçlar();
        Metin += UzunVadeliBankaBorcu();
        Metin += MaliBorçlar();
        Metin += BorçveGiderKarşiliklari();
        Metin += KarveYedekler();
        Metin += Zarar();

        return Metin;
        }
    /// <summary>
    /// Always returns text, because it has no heading condition. Liabilities are codes "3" + "4"
    /// and equity is "5", all over total assets. The warning sentence is added only when equity is
    /// more than 10% below the sector value.
    /// </summary>
    static string KaynakOranlari()
        {
        double FirmaOz = FirmaOrani("5");
        double SektorOz = SektörOrani("5");
        double FirmaYab = FirmaOrani("3") + FirmaOrani("4");
        string Metin = Analiz_Ortak.WebSatir(2) + "Firma bilançosuna göre; kısa ve uzun vadeli yabancı kaynakların oranı %" + Genel.RakamYaz(FirmaYab, true, false) + " iken öz kaynakların oranı %" + Genel.RakamYaz(FirmaOz, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektorOz);
        if (FirmaOz < SektorOz * 0.9)
            Metin += Analiz_Ortak.WebSatir(2) + "Öz kaynakların toplam pasif içindeki payının sektöre göre düşük olması işletmenin sermaye gücünün düşük olabileceğini göstermektedir.";
        return Metin;
        }
    /// <summary>
    /// Code "300" against total assets. The section appears only when the firm is more than 10%
    /// above the sector value.
    /// </summary>
    static string KisaVadeliBanka()
        {
        double FirmaOran = FirmaOrani("300");
        double SektörDeğer = SektörOrani("300");
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Kısa Vadeli Banka Borçları</u><br>";

            Metin += "Kısa vadeli banka borçlarının, toplam pasif içindeki payı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Kısa vadeli banka borçlarının toplam pasif içindeki payının yüksek oluşu, işletmenin yabancı kaynak bağımlılığının ve işletmenin likidite baskısı altında olduğunu düşündürmektedir. Kısa vadeli ticari borcunun pasife oranının sektöre göre yüksek oluşu işletmenin piyasadan daha rahat borçlanabildiğini, pazarlık gücünün yüksek olduğunu da gösterebilecektir.";
            }
        return Metin;
        }
    /// <summary>
    /// The section appears when short-term funding (code "3") exceeds long-term funding (code "4")
    /// by more than 10% plus one point. For example, with long-term at 20 the short-term share must
    /// be above 23. Sector values serve only as references.
    /// </summary>
    static string Uzun_Kisa()
        {
        string Sonuc = "";
        double FirmaKısa = FirmaOrani("3"); double FirmaUzun = FirmaOrani("4");
        double SektorKısa = SektörOrani("3"); double SektorUzun = SektörOrani("4");
        if (FirmaKısa > FirmaUzun * 1.1 + 1)
            {
            Sonuc = Analiz_Ortak.WebSatir(2) + "<u>Uzun / Kısa Vadeli Kaynaklar</u><br>";

            Sonuc += "Uzun vadeli kaynakların kısa vadeli kaynaklardan daha fazla olması gerekir. Bu durumda alacaklıların güven içinde olmasından, işletmenin sahip ya da ortaklarının varlıklar üzerinde daha fazla hak ve söz sahibi olmasından, faiz yükünün fazla olmayacağından söz edilebilir.";
            // A zero ratio switches each phrase to a "not used" wording. For that reason the
            // percentage and the "hesaplanmaktadır" ending sit inside the conditional strings.
            string Metin1 = FirmaKısa > 0 ? "kısa vadeli yabancı kaynakların oranı %" + Genel.RakamYaz(FirmaKısa, true, false) : "kısa vadeli yabancı kaynak kullanılmamış";
            string Metin2 = FirmaUzun > 0 ? "kaynakların oranı %" + Genel.RakamYaz(FirmaUzun, true, false) + " şeklinde hesaplanmaktadır." : "kaynak kullanılmamıştır.";
            Sonuc += Analiz_Ortak.WebSatir(2) + "Firma bilançosuna göre; " + Metin1 + " iken " + ReferansDeğeri(SektorKısa) + " uzun vadeli yabancı " + Metin2 + ReferansDeğeri(SektorUzun);
            }
        return Sonuc;
        }
    /// <summary>
    /// Mirrors SenetliAlacaklar for payables: codes 321 and 421 against 320 and 420. It has the
    /// same one-point entry test and the same silence on ties.
    /// </summary>
    static string SenetliBorçlar()
        {
        double FirmaSsz = FirmaOrani("320") + FirmaOrani("420");
        double FirmaSenet = FirmaOrani("321") + FirmaOrani("421");

        string Metin1, Metin = "";
        if (FirmaSenet > 0) Metin1 = "senetli borçların oranı %" + Genel.RakamYaz(FirmaSenet, true, false);
        else Metin1 = "senetli borç yok";
        Metin1 += ReferansDeğeri(SektörOrani("321") + SektörOrani("421"));

        if (FirmaSsz > 0) Metin += "senetsiz borçların oranı %" + Genel.RakamYaz(FirmaSsz, true, false) + " şeklinde hesaplanmaktadır.";
        else Metin += "senetsiz borç yoktur.";
        Metin += ReferansDeğeri(SektörOrani("320") + SektörOrani("420"));

        //Yorumlama
        string Sonuc = "";
        if (FirmaSenet > 1.000 || FirmaSsz > 1.000)
            {
            Sonuc = Analiz_Ortak.WebSatir(2) + "<u>Senetli Borçlar</u><br>";

            Sonuc += "Firma bilançosuna göre; " + Metin1 + " iken " + Metin;
            if (FirmaSenet > FirmaSsz)
                Sonuc += Analiz_Ortak.WebSatir(2) + "Senetli borçların senetsiz borçlara karşı daha baskın oluşu işletmenin borçlarının daha fazla bir kısmının kıymetli evraka bağlı olduğunu ve işletmenin alacaklılarının hukuken daha korunmacı tavır izlediklerini ifade etmektedir.";
            else if (FirmaSenet < FirmaSsz)
                Sonuc += Analiz_Ortak.WebSatir(2) + "Senetsiz borçların senetli borçlara karşı daha baskın oluşu işletmenin borçlarının daha fazla bir kısmının itibara dayalı olduğunu ve işletmenin alacaklılarının işletmeye güvendiklerini ifade etmektedir.";
            }
        return Sonuc;
        }
    /// <summary>
    /// Uses the "1.1× sector + 1" margin. For example, with a sector value of 5 the firm must
    /// exceed 6.5 before the section appears.
    /// </summary>
    static string OrtaklaraBorçlar()
        {
        double FirmaOran = FirmaOrani("331") + FirmaOrani("431");
        double SektörDeğer = SektörOrani("331") + SektörOrani("431");
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1 + 1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Ortaklara Borçlar</u><br>";

            Metin += "Ortaklara borçların, toplam pasif içindeki payı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Ortaklara borçlar kaleminin pasife olan oranının sektöre göre yüksek oluşu işletmenin ortaklarının hukuken sermaye gibi olmasa da işletmeye kaynak aktardıklarını göstermektedir. Bunun yanında aynı kalem işletmenin kayıt dışı faaliyetlerinin kayıt altına alınmasında da kullanılmaktadır.";
            }
        return Metin;
        }
    /// <summary>
    /// Code "400" with the same 10%-plus-one-point margin as the other liability sections.
    /// </summary>
    static string UzunVadeliBankaBorcu()
        {
        double FirmaOran = FirmaOrani("400");
        double SektörDeğer = SektörOrani("400");
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1 + 1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Uzun Vadeli Banka Borcu</u><br>";

            Metin += "Uzun vadeli banka borcunun, toplam pasif içindeki payı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Uzun vadeli banka borcunun (finansal borcun) pasife olan oranının sektöre göre yüksek oluşu hem işletmenin diğer işletmelere göre finansman gideri baskısı hissetmesi hem de işletmenin uzun vadeli borçlanabilmesi sebebiyle itibarının yüksek oluşu anlamına gelmektedir.";
            }
        return Metin;
        }
    /// <summary>
    /// Financial debts are the short-term and long-term groups "30" + "40". Both sides are summed
    /// before the margin test.
    /// </summary>
    static string MaliBorçlar()
        {
        double FirmaOran = FirmaOrani("30") + FirmaOrani("40");
        double SektörDeğer = SektörOrani("30") + SektörOrani("40");
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1 + 1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Mali borçlar</u><br>";

            Metin += "Mali borçların, toplam pasif içindeki payı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "İşletmenin mali borçlarının yüksek olmasının, faiz yükünden dolayı kârlılığı olumsuz etkilediğini söyleyebiliriz.";
            }
        return Metin;
        }
    /// <summary>
    /// Provision groups "37" and "47" added together and tested against the same margin.
    /// </summary>
    static string BorçveGiderKarşiliklari()
        {
        double FirmaOran = FirmaOrani("37") + FirmaOrani("47");
        double SektörDeğer = SektörOrani("37") + SektörOrani("47");
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1 + 1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Borç ve Gider Karşılıkları</u><br>";

            Metin += "Borç ve gider karşılıklarının, toplam pasif içindeki payı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Borç ve gider karşılıkları gibi bir kalemin sektör ortalamasının üzerinde olması yüksek sayılmalıdır.";
            }
        return Metin;
        }
    /// <summary>
    /// Shown whenever the combined share of codes "54" and "590" is positive, whatever the sector
    /// value. A zero or negative total yields nothing.
    /// </summary>
    static string KarveYedekler()
        {
        double FirmaKar = FirmaOrani("54") + FirmaOrani("590");
        double SektörDeğer = SektörOrani("54") + SektörOrani("590");
        string Metin = "";
        if (FirmaKar > 0)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Dönem Net Kârı ve Yedekler</u><br>";

            Metin += "Dönem net kârı ve yedeklerin, toplam pasif içindeki payı %" + Genel.RakamYaz(FirmaKar, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Dönem net kârı ve yedeklerin varlığı oto finansmanın varlığını yani faiz yükü olmadan kaynak temininin mümkün olduğunu göstermesi açısından önemlidir.";
            }
        return Metin;
        }
    /// <summary>
    /// Reported when code "591" has a positive ratio. No sector comparison is made.
    /// </summary>
    static string Zarar()
        {
        double FirmaDeğer = FirmaOrani("591");
        double SektörDeğer = SektörOrani("591");
        string Metin = "";
        if (FirmaDeğer > 0)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Dönem Net Zararı (-)</u><br>";

            Metin += "Dönem net zararının, toplam pasif içindeki payı %" + Genel.RakamYaz(FirmaDeğer, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Zarar edilmiş olması, işlerin kötü gittiğini, bunun sonucu olarak işten çıkarmalar olmuş olabileceğini gösterir.";
            }
        return Metin;
        }
    #endregion
    #region Varlık - Kaynak İlişkisi
    /// <summary>
    /// Joins a fixed paragraph with the two asset–source sections. Both of them always return text.
    /// </summary>
    static string Varlik_KaynakIlişkisi()
        {
        string Metin = Analiz_Ortak.WebSatir(2) + "<font size=2>Varlık – Kaynak ilişkisinin incelenmesinde varlıklar ile kaynaklar arasında ilişkiler kurulur. Dönen varlıklar grubunun finansman kaynağı olarak kısa vadeli yabancı kaynaklar gösterilir. Dolayısıyla dönen varlıklar grubunun yüzdesi ile kısa vadeli kaynaklar grubunun yüzdesi karşılaştırılır.</font>";
        Metin += NetÇalişmaSermayesi();
        Metin += DuranVarliklarinFinansmani();
        return Metin;
        }
    /// <summary>
    /// Always returns a headed section. Both shares are computed over AktifToplami, so the decision
    /// compares raw amounts, which gives the same answer as comparing the shares. Equal amounts
    /// take the second, negative branch.
    /// </summary>
    static string NetÇalişmaSermayesi()
        {
        double DonenToplam = Ana.RakamÖğren("1", Konum_Cari); double DonenOran = Math.Round((DonenToplam / AktifToplami) * 100, 2);
        double KısaVadeliBorç = Ana.RakamÖğren("3", Konum_Cari); double KısaVadeliOran = Math.Round((KısaVadeliBorç / AktifToplami) * 100, 2);
        string Metin = Analiz_Ortak.WebSatir(2) + "<u>Net Çalışma Sermayesi</u><br>";
        // Prints the subtraction with its operands and result in TL. For example, 500 current
        // assets and 300 short-term debt show "500 - 300=" followed by 200.
        Metin += "Dönen varlıkların, toplam aktif içindeki payı %" + Genel.RakamYaz(DonenOran, true, false) + ReferansDeğeri(SektörOrani("1")) + " ve kısa vadeli borçların toplam pasif içindeki payı %" + Genel.RakamYaz(KısaVadeliOran, true, false) + " şeklindedir." + ReferansDeğeri(SektörOrani("3")) + " Buna göre net çalışma sermayesi; (<font size=2>" + Genel.RakamYaz(DonenToplam, true, false) + " - " + Genel.RakamYaz(KısaVadeliBorç, true, false) + "=</font>) " + Genel.RakamYaz(DonenToplam - KısaVadeliBorç, true, false) + " TL olarak hesaplanmaktadır.";
        if (DonenToplam > KısaVadeliBorç)
            Metin += Analiz_Ortak.WebSatir(2) + "Dönen varlıkların yüzdesi kısa vadeli yabancı kaynakların yüzdesinden fazladır. İşletmenin net çalışma sermayesi vardır ve yüksek borç ödeme kabiliyetine sahiptir. Bu durum tek başına yeterli değildir; aynı zamanda nakit ve mal şeklinde ödenecek kısa vadeli borçları, müşteri isteklerini ve üretim kapasitesini karşılayacak çeşitlilikte bilanço kalemlerini de içermesi gerekir.";
        else
            Metin += Analiz_Ortak.WebSatir(2) + "Dönen varlıkların yüzdesi, kısa vadeli yabancı kaynaklardan çok daha düşüktür. İşletmenin “Net Çalışma Sermayesi” negatiftir. Bu da işletmenin kısa vadeli borçlarını ödeme güçlüğü çektiğine işaret eder.";
        return Metin;
        }
    /// <summary>
    /// Compares fixed assets (code "2") with long-term debt plus equity ("4" + "5"). Long-term
    /// funding at least equal to fixed assets takes the favourable second branch.
    /// </summary>
    static string DuranVarliklarinFinansmani()
        {
        double DuranToplam = Ana.RakamÖğren("2", Konum_Cari); double DuranOran = Math.Round((DuranToplam / AktifToplami) * 100, 2);
        double Uzun_VözToplam = Ana.RakamÖğren("4", Konum_Cari) + Ana.RakamÖğren("5", Konum_Cari); double Uzun_VözOran = Math.Round((Uzun_VözToplam / AktifToplami) * 100, 2);
        string Metin = Analiz_Ortak.WebSatir(2) + "<u>Duran Varlıkların Finansmanı</u><br>";
        Metin += "Duran varlıkların, toplam aktif içindeki payı %" + Genel.RakamYaz(DuranOran, true, false) + " ve uzun vadeli borçlar ile öz kaynakların toplam pasif içindeki payı %" + Genel.RakamYaz(Uzun_VözOran, true, false) + " şeklindedir.";
        if (DuranToplam > Uzun_VözToplam)
            Metin += Analiz_Ortak.WebSatir(2) + "Duran varlıkların finansmanında öz kaynaklar ile uzun vadeli borçların kullanılması esastır. Öz kaynaklar ile uzun vadeli yabancı kaynakların yüzdelerinin toplamının duran varlıkların yüzdesinden büyük olması gerekirdi!";
        else
            Metin += Analiz_Ortak.WebSatir(2) + "Öz kaynaklar ile yabancı kaynaklar toplamı duran varlıkların finansmanına yettiği gibi dönen varlıkların finansmanına da yetmektedir.";
        return Metin;
        }
    #endregion
    #region Gelir Tablosu
    /// <summary>
    /// Like BilançoKalemleri, it refreshes the shared totals first. Every ratio here starts with
    /// "6", so FirmaOrani divides by net sales throughout.
    /// </summary>
    public static string GelirTablosuKalemleri()
        {
        OrtakBilgileriÖğren();

        string Metin = Analiz_Ortak.WebSatir(2) + "<font size=2>Gelir tablosu kalemlerinin yüzdeleri, net satış tutarlarının 100 kabul edilmesi esasına göre yapıldığından, her kalemin net satışlara oranı, hasılat ve kârlılık açısından incelenir.</font>";
        Metin += SatişIadeleri();
        Metin += SatilanMalinMaliyeti();
        Metin += FaaliyetGiderleri();
        Metin += FinansmanGiderleri();
        Metin += FaaliyetKari();
        Metin += DönemKari();
        Metin += VergiveDiğerKarşiliklar();
        return Metin;
        }
    /// <summary>
    /// Both firm and sector ratios for code "61" are negated before the test, so the margin applies
    /// to the sign-flipped values. For example, a stored -12 becomes 12, and against a sector of 10
    /// the test 12 &gt; 10×1.1+1 = 12 fails.
    /// </summary>
    static string SatişIadeleri()
        {
        double FirmaOran = -FirmaOrani("61");
        double SektörDeğer = -SektörOrani("61");
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1 + 1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Satış indirimleri</u><br>";

            Metin += "Satış indirimlerinin, net satışlara oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Yüksek oranda satış indirimlerinin söz konusu olmaması gerekir. Satış indirimlerinin sektör ortalamasına göre yüksek olması firmanın satış, dağılım, pazarlama işlemlerinde sıkıntı olduğunu gösterir.";
            // The returns sentence is added when code "610" has a higher ratio than "611",
            // compared as stored, without negation.
            if (FirmaOrani("610") > FirmaOrani("611"))
                Metin += Analiz_Ortak.WebSatir(2) + "Satış indirimlerinin büyük kısmını iadeler oluşturmaktadır. Bu durum, müşteri memnuniyetini sağlamakta sıkıntılar olduğuna işaret eder.";
            }
        return Metin;
        }
    /// <summary>
    /// Same negation as SatişIadeleri, but the margin is only one point, with no 10% factor. For
    /// example, a sector value of 60 requires more than 61.
    /// </summary>
    static string SatilanMalinMaliyeti()
        {
        double FirmaOran = -FirmaOrani("62");
        double SektörDeğer = -SektörOrani("62");
        string Metin = "";
        if (FirmaOran > SektörDeğer + 1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Satılan Malın Maliyeti</u><br>";

            Metin += "Satılan malın maliyetinin, net satışlara oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Satılan malın maliyetinin net satışlar içindeki payının sektöre göre yüksek oluşu işletmenin maliyetlerinde sıkıntılar yaşamakta olduğunun, sektörde yaşanacak bir fiyat rekabetine karşılık veremeyecek durumda olduğunun veya teknolojisinin yetersiz olduğunun bir göstergesidir.";
            }
        return Metin;
        }
    /// <summary>
    /// Negated code "63" with no margin at all. Any value above the sector value, even slightly,
    /// produces the section.
    /// </summary>
    static string FaaliyetGiderleri()
        {
        double FirmaOran = -FirmaOrani("63");
        double SektörDeğer = -SektörOrani("63");
        string Metin = "";
        if (FirmaOran > SektörDeğer)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Faaliyet Giderleri</u><br>";

            Metin += "Faaliyet giderlerinin, net satışlara oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Faaliyet giderlerinin net satışlar içindeki payının sektöre göre yüksek oluşu işletmenin pazarlama ve satış, Ar-Ge ve genel yönetim giderlerine sektörün üzerinde harcamalar yapması anlamına gelmektedir. Bu da özellikle ilgili departmanlarının doğru çalışmaması demektir.";
            }
        return Metin;
        }
    /// <summary>
    /// Negated code "66" with the usual 10%-plus-one-point margin.
    /// </summary>
    static string FinansmanGiderleri()
        {
        double FirmaOran = -FirmaOrani("66");
        double SektörDeğer = -SektörOrani("66");
        string Metin = "";
        if (FirmaOran > SektörDeğer * 1.1 + 1)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Finansman Giderleri</u><br>";

            Metin += "Finansman giderlerinin, net satışlara oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
            Metin += Analiz_Ortak.WebSatir(2) + "Finansman giderlerinin net satışlar içindeki payının yüksek oluşu işletmenin dış kaynak bağımlılığını ve yabancı kaynaklara ulaşım noktasında eksik pazarlama gücünün bir göstergesidir. İşletme bankalar ile olan çalışmalarında pazarlık gücünü ya kullanamamakta ya da kullanmakta fakat mevcut durumundan dolayı yoğun bir dış kaynak gereksinimi duymaktadır.";
            }
        return Metin;
        }
    /// <summary>
    /// Operating profit is the sum of the ratios for "60" through "63" over net sales, taken as
    /// stored with no negation. The section appears when that sum is negative or more than 10%
    /// below the sector sum.
    /// </summary>
    static string FaaliyetKari()
        {
        double FirmaOran = FirmaOrani("60") + FirmaOrani("61") + FirmaOrani("62") + FirmaOrani("63");
        double SektörDeğer = SektörOrani("60") + SektörOrani("61") + SektörOrani("62") + SektörOrani("63");
        string Metin = "";
        if (FirmaOran < 0 || FirmaOran < SektörDeğer * 0.9)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Faaliyet Kârı</u><br>";

            Metin += "Faaliyet kârı iyi bir oranda gerçekleşmiş olmalıdır. İşletmenin asıl faaliyetlerinden kaynaklandığı için bu kalemdeki başarısı önemlidir.";
            Metin += Analiz_Ortak.WebSatir(2) + "Bir kâr kalemi kendisinden sonra gelen gider ve zararları karşıladıktan sonra dönem kârına da katkıda bulunabilmelidir. Dönem kârına yapılan katkının büyüklüğü o kâr kaleminin dönem kârı içindeki yeri ve önemini gösterir." + Analiz_Ortak.WebSatir(2);
            // A negative sum gets the loss wording. Otherwise the percentage is printed as below
            // the sector value, which the entry test guarantees.
            if (FirmaOran < 0)
                Metin += "Faaliyetten zarar edildiği anlaşılmaktadır. Zarar edilen bir işletmenin varlığını sürdürmesi düşünülemez.";
            else Metin += "Faaliyet kârının, net satışlara oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır. Bu oran sektör ortalamasının" + ReferansDeğeri(SektörDeğer) + " altındadır.";
            }
        return Metin;
        }
    /// <summary>
    /// Code "690" over net sales. The section appears only when it is more than 10% below the
    /// sector value, and a rounded 0 gets the "no profit shown" sentence instead of a percentage.
    /// </summary>
    static string DönemKari()
        {
        double FirmaOran = FirmaOrani("690");
        double SektörDeğer = SektörOrani("690");
        string Metin = "";
        if (FirmaOran < SektörDeğer * 0.9)
            {
            Metin = Analiz_Ortak.WebSatir(2) + "<u>Dönem Kârı</u><br>";

            Metin += "Dönem kârının daha çok esas faaliyet alanındaki kârlardan oluşması beklenir. Dolayısıyla işletmenin sahip ya da ortaklarına kâr dağıtımı yapabilmesi mümkün hale gelir ve işletmede yeterli oto finansmandan söz edilir.";
            Metin += Analiz_Ortak.WebSatir(2) + "Dönem kârı yüzdeleri başka işletmelerle ya da işletmenin bulunduğu sektör ortalamaları ile karşılaştırılması ile yeni yorumlar elde edilebilir.";
            if (FirmaOran == 0)
                Metin += Analiz_Ortak.WebSatir(2) + "Gelir tablosunda, dönem kârı görülmemektedir.";
            else
                Metin += Analiz_Ortak.WebSatir(2) + "Dönem kârının, net satışlara oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır. Bu oran sektör ortalamasının" + ReferansDeğeri(SektörDeğer) + " altındadır.";
            }
        return Metin;
        }
    /// <summary>
    /// The only income-statement section with no entry test: it always returns its heading and
    /// text. In Word it therefore never takes the empty path that deletes rows.
    /// </summary>
    static string VergiveDiğerKarşiliklar()
        {
        double FirmaOran = FirmaOrani("691");
        double SektörDeğer = SektörOrani("691");
        string Metin = "";
        Metin = Analiz_Ortak.WebSatir(2) + "<u>Vergi ve Diğer Yükümlülükler Karşılığı</u><br>";

        Metin += "Vergi ve diğer yükümlülükler karşılığı, işletmenin istisna ve teşviklerden yararlanmış olabileceğini veya kanunen kabul edilmeyen giderler konusunda dikkatli davrandığını yani, iyi bir vergi politikası yürütüldüğünü gösterebilir.";
        Metin += Analiz_Ortak.WebSatir(2) + "Vergi ve diğer yükümlülükler karşılığının, net satışlara oranı %" + Genel.RakamYaz(FirmaOran, true, false) + " şeklinde hesaplanmaktadır." + ReferansDeğeri(SektörDeğer);
        Metin += Analiz_Ortak.WebSatir(2) + "Bu oran sektör ortalamasının ";
        // Equal firm and sector values read as "üstündedir", since only a strictly lower firm
        // value reads as below.
        if (FirmaOran < SektörDeğer) Metin += "altındadır.";
        else Metin += "üstündedir.";
        return Metin;
        }
    #endregion
    }
