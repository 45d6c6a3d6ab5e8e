/*
 * Builds the horizontal (period-to-period) comparison of a taxpayer's financial statements, as
 * HTML text for screen display or as a filled Word report. Konum_Cari and Konum_Önceki pick the
 * two periods. OrtakBilgileriÖğren must run after they are set and before any text or report is
 * built, because it fills the shared static fields for scale, amount thresholds and inflation.
 * Each item method reads account figures through Ana.RakamÖğren and passes the change to Durum,
 * which returns a nonzero percentage only when both the amount and the percentage limits are
 * passed. A nonzero result yields a heading, an interpretation and a BilgiEkle suffix; otherwise
 * the method returns an empty string. BilançoKalemleri and GelirTablosuKalemleri join these
 * strings for HTML output, while WordeAktar sends each one through Word_Yorum into the template.
 */
using System;
using System.Windows.Forms;

internal class Yatay_Analiz
{
    /// <summary>
    /// Current-period position, passed to Proje.TarihÖğren and Ana.RakamÖğren; it must be set
    /// before OrtakBilgileriÖğren runs.
    /// </summary>
    public static int Konum_Cari;
    /// <summary>
    /// Previous-period position, used in the same way as Konum_Cari as the base of every
    /// comparison.
    /// </summary>
    public static int Konum_Önceki;
    /// <summary>
    /// Percentage change of the price index between the two period dates, rounded to 2 decimals.
    /// </summary>
    static double Enf;
    /// <summary>
    /// Percentage limit for increases: Enf plus 10 points. Decreases use a fixed 10 percent limit
    /// in Durum.
    /// </summary>
    static double Enf_10;
    /// <summary>
    /// Company scale: the average of the two sums in ÖlçeğiÖğren. It is the base for both amount
    /// thresholds.
    /// </summary>
    static double Ölçek;
    /// <summary>
    /// Amount threshold for balance-sheet items: two per thousand of Ölçek, clamped between the
    /// parsed lower and upper bounds.
    /// </summary>
    static double BlTutar;
    /// <summary>
    /// Amount threshold for income-statement items: one per thousand of Ölçek, with the same
    /// clamping.
    /// </summary>
    static double GtTutar;
    static double AktifToplami;
    static double NetSatişlar;

    /// <summary>
    /// Fills every shared static value. ÖnemliTutariÖğren runs first because it computes Ölçek
    /// before deriving the thresholds from it.
    /// </summary>
    public static void OrtakBilgileriÖğren()
    {
        ÖnemliTutariÖğren();
        EnflasyonÖğren();
    }

    static void EnflasyonÖğren()
    {
        // Gets the date of each period, then uses the two dates to compute the index difference.
        DateTime BuD = Proje.TarihÖğren(Konum_Cari, false);
        DateTime OncD = Proje.TarihÖğren(Konum_Önceki, false);
        // Turns the index difference into a percentage: 0.2534 becomes 25.34, and Enf_10 then
        // becomes 35.34.
        Enf = Math.Round(Enf_Düz.EndeksFarki(BuD, OncD) * 100, 2);
        Enf_10 = Enf + 10;
    }

    static void ÖnemliTutariÖğren()
    {
        ÖlçeğiÖğren();
        // The bounds come from formatted text through Genel.RakamDeğeri, so they depend on how
        // that method parses separators.
        double Üst = Genel.RakamDeğeri("10.000.000");
        double Alt = Genel.RakamDeğeri("100.000");
        // Example: Ölçek 20,000,000 gives 40,000, which is below Alt and is raised to it. Ölçek
        // 10,000,000,000 gives 20,000,000, which is above Üst and is cut down to it.
        BlTutar = Ölçek * 0.002;
        if (BlTutar > Üst) BlTutar = Üst;
        else if (BlTutar < Alt) BlTutar = Alt;
        GtTutar = Ölçek * 0.001;
        if (GtTutar > Üst) GtTutar = Üst;
        else if (GtTutar < Alt) GtTutar = Alt;
    }

    static void ÖlçeğiÖğren()
    {
        // The sum of accounts "1" and "2" for the current period only; the previous period plays
        // no part in the scale.
        AktifToplami = Ana.RakamÖğren("1", Konum_Cari) + Ana.RakamÖğren("2", Konum_Cari);
        NetSatişlar = Ana.RakamÖğren("60", Konum_Cari) + Ana.RakamÖğren("61", Konum_Cari);
        // Example: AktifToplami 30,000,000 and NetSatişlar 10,000,000 give Ölçek 20,000,000.
        Ölçek = Math.Round((AktifToplami + NetSatişlar) / 2, 2);
    }

    /// <summary>
    /// Returns an HTML intro paragraph for "Ana", "Bilanço" or "Gelir Tablosu". Any other Tip
    /// returns an empty string. The embedded values come from the static fields, so they only make
    /// sense after OrtakBilgileriÖğren.
    /// </summary>
    public static string AraBaşlik(string Tip)
    {
        string Yazi = "";
        switch (Tip)
        {
            case "Ana":
                Yazi = "<font size=2>Karşılaştırmalı finansal tablolar analizinde hesaplanan değişimler hem tutar hem de yüzde olarak dikkate alınmalı, ayrıca değişimin önemli olup olmadığı konusunda bir ölçüt belirlenmelidir.";
                // Shows the computed scale to the reader, formatted by Genel.RakamYaz.
                Yazi += Analiz_Ortak.WebSatir(2) + "<u>Tutar ölçütü olarak</u>; uygulamamızda 100.000.-TL’den küçük değişimler önemsiz, 10 milyon TL’den büyük değişimler önemli addedilecektir. Bunun yanında işletme büyüklüğü de dikkate alınacak, işletme ölçeğinin, bilanço kalemlerinin değişiminde; ‰2 (binde iki), gelir tablosu kalemlerinin değişiminde ‰1 (binde bir) tutarındaki kısımları baz alınacaktır. Seçilen mükellef ve seçilen dönem işletmenin ölçeği; net satışlar ile aktif toplamının aritmetik ortalaması alınarak (" + Genel.RakamYaz(Ölçek, true) + " TL) hesaplanmıştır.";
                Yazi += Analiz_Ortak.WebSatir(2) + "<u>Yüzde ölçütü olarak</u>; yurt içi üretici fiyat endeksi (Yi-ÜFE) kullanılacaktır. Önceki-cari dönem arasında Yurt İçi Üretici Fiyat Endeksi (Yi-ÜFE) % " + Genel.RakamYaz(Enf, true) + " oranında değişim göstermiştir. Ek esneme payı olarak; %10 benimsendiğinde, artışlarda (enflasyon oranı + %10 =) %" + Genel.RakamYaz(Enf_10, true) + " ve azalışlarda %10 oranı kullanılacaktır.";
                Yazi += "<br><br>Bazı kalemlerin, belirlenen bu iki ölçütü aşan değişimlerinin yorumu aşağıdaki gibidir:<br><br></font>";
                break;
            case "Bilanço":
                Yazi = "<font size=2><br>Tutar ölçütü; artışlarda ve azalışlarda " + Genel.RakamYaz(BlTutar, true) + " TL, yüzde ölçütü; artışlarda %" + Genel.RakamYaz(Enf_10, true) + " ve azalışlarda %10 oranları kullanılmıştır.</font>";
                break;
            case "Gelir Tablosu":
                Yazi += "<font size=2><br>Tutar ölçütü: artışlarda ve azalışlarda " + Genel.RakamYaz(GtTutar, true) + " TL, yüzde olarak; artışlarda %" + Genel.RakamYaz(Enf_10, true) + " ve azalışlarda %10 oranları kıstas olarak kullanılmıştır.</font>";
                break;
        }
        return Yazi;
    }

    /// <summary>
    /// Builds the amount and percentage suffix shown under an item. Değişim is Durum's percentage
    /// and only its sign picks the "Artış" or "Azalış" label; Rakam is the raw amount difference. A
    /// zero Değişim yields an empty string.
    /// </summary>
    static string BilgiEkle(double Değişim, double Rakam)
    {
        string Yazi = "";
        if (Değişim != 0)
        {
            // Word_Yorum later turns this opening tag into " {" and the closing font tag into "}",
            // so these exact markers must stay in step with that replacement.
            Yazi = "<br><font size=3>";
            if (Değişim > 0) Yazi += "Artış: "; else Yazi += "Azalış: ";
            Yazi += Genel.RakamYaz(Rakam, true) + " TL (%" + Genel.RakamYaz(Değişim, true) + ")";
            Yazi += "</font>";
        }
        return Yazi;
    }

    /// <summary>
    /// Returns the percentage change when it counts as significant, and 0 otherwise. Callers use
    /// only the sign of the result to choose a text and pass the value on to BilgiEkle.
    /// </summary>
    static double Durum(double Cari, double Önceki, double Tutar)
    {
        double Fark = Cari - Önceki;
        if (Fark != 0)
        {
            // This runs before the zero checks. When Önceki is 0 the double division gives an
            // infinity, because Fark is nonzero, and the next line replaces it with 100.
            double Anlık = Math.Round(((Cari / Önceki) - 1) * 100, 2);
            if (Önceki == 0) Anlık = 100;
            else if (Cari == 0) Anlık = -100;
            // Both limits must be met. For an increase, 100 to 150 gives 50.00, which passes when
            // Enf_10 is 35 and Tutar is at most 50. For a decrease, 100 to 80 gives -20, and
            // -Anlık = 20 > 10 passes when Tutar is at most 20.
            if ((Anlık > Enf_10 | -Anlık > 10) & (Fark >= Tutar | -Fark >= Tutar))
                if (Fark != 0) return Anlık;
        }
        return 0;
    }

    /// <summary>
    /// Dosya picks the output. Null or empty shows Word to the user, "-.-" prints and closes, and
    /// any other value is used as a PDF path before closing. The progress bar goes from 1 to 30
    /// across the steps.
    /// </summary>
    public static void RaporÜret(string Dosya, Ex_Süreç Süreç)
    {
        // Template location under the working folder. When the file is missing, only a warning is
        // shown and Word is not started.
        string DosyaAdi = PrgA.ÇalişmaKlasörü + @"Belge\Yatay.Dotx";
        if (Genel.DosyaVar(DosyaAdi))
        {
            Süreç.Visible = true;
            Süreç.Value = 1;
            Süreç.Maximum = 30;
            // Opens the template before any placeholder is replaced; every later ClsWord call
            // works on this document.
            ClsWord.Başlat(DosyaAdi);
            ClsWord.BulDeğiştir("D_Firma", Ana.Bilgi.Unvan, true);
            ClsWord.BulDeğiştir("D_VergiNo", Genel.VergiNoFormatli(Ana.Bilgi.VergiNo), false);
            // Report date is the current period's date, formatted as day/month/year.
            ClsWord.BulDeğiştir("D_TTarih", Proje.TarihÖğren(Konum_Cari, false).ToString("dd/MM/yyyy"), true);
            ClsWord.BulDeğiştir("D_UserUnvan", PrgA.Abone.Unvan, true);
            ClsWord.BulDeğiştir("D_User", PrgA.Abone.AdSoyad, true);
            ClsWord.BulDeğiştir("D_RTarih", DateTime.Today.ToString("dd MMMM yyyy"), false);
            Süreç.Value = 2;
            // Fills the analysis placeholders and all item comments, advancing the progress bar
            // from 3 to 29.
            WordeAktar(Süreç);
            Süreç.Value = 30;
            if (string.IsNullOrEmpty(Dosya))
            {
                ClsWord.Göster();
                ClsWord.BelgeBaşinaGit();
            }
            else if (Dosya == "-.-")
            {
                ClsWord.Yazdir(1);
                ClsWord.Kapat();
            }
            else
            {
                ClsWord.PdfOlarakKaydet(Dosya);
                ClsWord.Kapat();
            }
            Süreç.Visible = false;
        }
        else Genel.Uyar(DosyaAdi + "\nŞablon bulunamadı!", "Dikkat", "");
    }

    /// <summary>
    /// Fills the threshold placeholders, then writes every item comment in a fixed order: the
    /// balance-sheet items in the same order as BilançoKalemleri, followed by the income-statement
    /// items of GelirTablosuKalemleri. The order of the calls sets the order of the sections
    /// written.
    /// </summary>
    static void WordeAktar(Ex_Süreç Süreç)
    {
        Süreç.Value = 3;
        ClsWord.BulDeğiştir("D_Enf", Genel.RakamYaz(Enf, true), false);
        ClsWord.BulDeğiştir("D_Enf_10", Genel.RakamYaz(Enf_10, true), true);
        ClsWord.BulDeğiştir("D_Ölçek", Genel.RakamYaz(Ölçek, true), false);
        ClsWord.BulDeğiştir("D_Tutar", Genel.RakamYaz(BlTutar, true), false);
        ClsWord.BulDeğiştir("D_GTutar", Genel.RakamYaz(GtTutar, true), false);
        Süreç.Value = 13;
        Word_Yorum(HazirDeğerler());
        Süreç.Value = 14;
        Word_Yorum(TicariAlacaklar());
        Süreç.Value = 15;
        Word_Yorum(SenetliAlacaklar());
        Süreç.Value = 16;
        Word_Yorum(Stoklar());
        Süreç.Value = 17;
        Word_Yorum(MaliDuranVarliklar());
        Süreç.Value = 18;
        Word_Yorum(OrtaklardanAlacaklar());
        Süreç.Value = 19;
        Word_Yorum(DuranVarliklar());
        Süreç.Value = 20;
        Word_Yorum(BirikmişAmortismanlar());
        Süreç.Value = 21;
        Word_Yorum(KisaVadeliBankaBorçlari());
        Süreç.Value = 22;
        Word_Yorum(SenetliBorçlar());
        Süreç.Value = 23;
        Word_Yorum(OrtaklaraBorçlar());
        Süreç.Value = 24;
        Word_Yorum(UzunVadeliBankaBorçlari());
        Süreç.Value = 25;
        Word_Yorum(ÖzKaynaklar());
        Süreç.Value = 26;
        Word_Yorum(SatişIndirimleri());
        Süreç.Value = 27;
        Word_Yorum(SatilanMalinMaliyeti());
        Süreç.Value = 28;
        Word_Yorum(FaaliyetGiderleri());
        Süreç.Value = 29;
        Word_Yorum(FinansmanGiderleri());
    }
    /// <summary>
    /// Moves one item's HTML comment into the Word placeholders D_Kalem and D_Yorum. An empty
    /// comment clears both placeholders and calls SatirSil for each of them.
    /// </summary>
    private static void Word_Yorum(string Metin)
    {
        if (string.IsNullOrEmpty(Metin))
        {
            ClsWord.BulDeğiştir("D_Kalem", "", false);
            ClsWord.SatirSil(1);
            ClsWord.BulDeğiştir("D_Yorum", "", false);
            ClsWord.SatirSil(1);
        }
        else
        {
            // Drops as many leading characters as the marker string has, so the comment must start
            // with exactly that many characters of separator.
            Metin = Metin.Substring("<font size=1><br><br></font>".Length);
            int k = Metin.IndexOf("</u>");
            // The heading is expected right after the prefix as "<u>...</u><br>". The 3 skips
            // "<u>", and k + 8 skips "</u>" (4) plus "<br>" (4) to reach the body text.
            string Kalem = Metin.Substring(3, k - 3);
            string Yazi = Metin.Substring(k + 8);
            // Turns the remaining HTML markers into plain text: a separator becomes a newline, and
            // the BilgiEkle suffix is wrapped in braces.
            Yazi = Yazi.Replace("<font size=1><br><br></font>", "\n");
            Yazi = Yazi.Replace("<br><font size=3>", " {").Replace("</font>", "}");
            ClsWord.BulDeğiştir("D_Kalem", Kalem, false);
            // Clears the comment placeholder, then MetinYaz writes the body text.
            ClsWord.BulDeğiştir("D_Yorum", "", false);
            ClsWord.MetinYaz(Yazi);
        }
    }

    /// <summary>
    /// Joins the balance-sheet comments for HTML display. When no item qualifies, a single "no
    /// notable change" line is used, and the "Bilanço" intro always comes first.
    /// </summary>
    public static string BilançoKalemleri()
    {
        string Yazi = "";
        Yazi += HazirDeğerler();
        Yazi += TicariAlacaklar();
        Yazi += SenetliAlacaklar();
        Yazi += Stoklar();
        Yazi += MaliDuranVarliklar();
        Yazi += OrtaklardanAlacaklar();
        Yazi += DuranVarliklar();
        Yazi += BirikmişAmortismanlar();
        Yazi += KisaVadeliBankaBorçlari();
        Yazi += SenetliBorçlar();
        Yazi += OrtaklaraBorçlar();
        Yazi += UzunVadeliBankaBorçlari();
        Yazi += ÖzKaynaklar();
        if (string.IsNullOrEmpty(Yazi)) Yazi = Analiz_Ortak.WebSatir(2) + "Dikkate değer bir değişim gözlenmemiştir.";
        return AraBaşlik("Bilanço") + Yazi;
    }

    /// <summary>
    /// Cash item: the only balance-sheet item that reports both a decrease and an increase.
    /// </summary>
    static string HazirDeğerler()
    {
        string Yazi = "";
        double BuD = Ana.RakamÖğren("10", Konum_Cari);
        double OncD = Ana.RakamÖğren("10", Konum_Önceki);
        double Fark = Durum(BuD, OncD, BlTutar);
        // Azalış var ise
        if (Fark < 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Hazır Değerler Azalmıştır</u><br>";
            Yazi += " Hazır değerlerin azalması, işletmenin ani bir nakit ihtiyacının kendi bünyesinden değil yabancı kaynaklardan sağlanacağı anlamına gelmektedir. Bu da işletmenin dış kaynak bağımlılığını ortaya koyan bir durumdur.";
        }
        // Artış var ise
        else if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Hazır Değerler Artmıştır</u><br>";
            Yazi += " Hazır değerlerin artması, işletme için alternatif zarar oluşturma riskini ve likit değerlerini ticarette fazla kullanamama durumunu gösterse de bu durum azalışa göre daha uygun bir duruma işaret eder.";
        }
        // Adds the amount and percentage suffix for either direction; when Fark is 0, Yazi stays
        // empty.
        if (Fark != 0) Yazi += BilgiEkle(Fark, BuD - OncD);
        return Yazi;
    }

    /// <summary>
    /// Trade receivables are the sum of three accounts per period. Only an increase produces text.
    /// </summary>
    static string TicariAlacaklar()
    {
        double BuD = Ana.RakamÖğren("12", Konum_Cari) + Ana.RakamÖğren("22", Konum_Cari) + Ana.RakamÖğren("101", Konum_Cari);
        double OncD = Ana.RakamÖğren("12", Konum_Önceki) + Ana.RakamÖğren("22", Konum_Önceki) + Ana.RakamÖğren("101", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Ticari Alacaklar Artmıştır</u><br>";
            Yazi += " Ticari alacakların artması, işletmenin alacaklarının tahsilinde problem yaşadığını, bu problemlerin işletmenin nakit döngüsünde sıkıntıya sebep olacağını, işletmenin rekabette geriye düştüğünü gösterebilir. \"Alınan çekler\" de ticari alacak olarak değerlendirilmiştir.";
            Yazi += BilgiEkle(Fark, BuD - OncD);
        }
        return Yazi;
    }

    /// <summary>
    /// Reported only when the combined increase beats the change in accounts "121" and "221". In
    /// that case the text says unsecured receivables grew faster than notes.
    /// </summary>
    static string SenetliAlacaklar()
    {
        double BuD = Ana.RakamÖğren("120", Konum_Cari) + Ana.RakamÖğren("220", Konum_Cari);
        double OncD = Ana.RakamÖğren("120", Konum_Önceki) + Ana.RakamÖğren("220", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            // Difference between the two periods of accounts "121" plus "221", computed only after
            // an increase passed Durum.
            double Fark_Senetli = Ana.RakamÖğren("121", Konum_Cari) + Ana.RakamÖğren("221", Konum_Cari) - Ana.RakamÖğren("121", Konum_Önceki) - Ana.RakamÖğren("221", Konum_Önceki);
            if ((BuD - OncD) > Fark_Senetli)
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Senetsiz Alacaklar Artmıştır</u><br>";
                Yazi += " Senetsiz alacakların, senetli alacaklardan daha fazla artması, işletmenin alacaklarının kıymetli evraka bağlı olmadan arttığını ve nakde dönüşlerinin daha zor olduğunu ifade etmektedir. Bu durum, işletmenin alacak kalitesinin düştüğünü, rekabet gücünün ve pazarlık gücünün azaldığını, daha fazla taviz vererek iş almaya çalıştığını işaret edebilir.";
                Yazi += BilgiEkle(Fark, BuD - OncD);
            }
        }
        return Yazi;
    }

    static string Stoklar()
    {
        double BuD = Ana.RakamÖğren("15", Konum_Cari);
        double OncD = Ana.RakamÖğren("15", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Stoklar Artmıştır</u><br>";
            Yazi += " Stokların artması, işletmenin stok yatırımı yapmış olabileceğini (spekülasyon amaçlı) gösterebilir. Bu olay işletmenin faaliyetleri dışında aktiviteler yapmaya çalıştığını ve risk aldığını ifade edebilir. Bunun dışında stokların fazla olması işletmenin stoklarını elde çıkarmakta zorlandığını, satış kanallarında problem olabileceğini, stokların modasının geçmiş olabileceğini gösterebilir.";
            Yazi += BilgiEkle(Fark, BuD - OncD);
        }
        return Yazi;
    }

    static string MaliDuranVarliklar()
    {
        double BuD = Ana.RakamÖğren("24", Konum_Cari);
        double OncD = Ana.RakamÖğren("24", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Mali Duran Varlıklar Artmıştır</u><br>";
            Yazi += " Mali duran varlıklar; işletmenin bağlı değer, iştirak gibi yatırımlara verdiği önemi göstermektedir. Mali duran varlıkların artması, işletmenin faaliyet dışına daha fazla yöneldiğini, ortaklarının diğer işletmelerine kaynak sağlamak için mevcut işletmeyi kullanıyor olabileceklerini gösterebilir.";
            Yazi += BilgiEkle(Fark, BuD - OncD);
        }
        return Yazi;
    }

    static string OrtaklardanAlacaklar()
    {
        double BuD = Ana.RakamÖğren("131", Konum_Cari) + Ana.RakamÖğren("231", Konum_Cari);
        double OncD = Ana.RakamÖğren("131", Konum_Önceki) + Ana.RakamÖğren("231", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Ortaklardan Alacaklar Artmıştır</u><br>";
            Yazi += " Ortaklardan alacakların artması, işletmenin kaynaklarını ortaklar yararına işletmeden çıkardığını ifade edebilir.";
            Yazi += BilgiEkle(Fark, BuD - OncD);
        }
        return Yazi;
    }

    /// <summary>
    /// An increase is reported when it beats the change in either account "5" or account "4". Each
    /// comparison that holds adds its own sentence, so both can appear.
    /// </summary>
    static string DuranVarliklar()
    {
        double BuD = Ana.RakamÖğren("2", Konum_Cari);
        double OncD = Ana.RakamÖğren("2", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            double Fark_5 = Ana.RakamÖğren("5", Konum_Cari) - Ana.RakamÖğren("5", Konum_Önceki);
            double Fark_4 = Ana.RakamÖğren("4", Konum_Cari) - Ana.RakamÖğren("4", Konum_Önceki);
            if ((BuD - OncD) > Fark_5 || (BuD - OncD) > Fark_4)
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Duran Varlıklar Artmıştır</u><br>";
                if ((BuD - OncD) > Fark_4) Yazi += "Bu artış uzun vadeli yabancı kaynakların artışından daha fazladır.";
                if ((BuD - OncD) > Fark_5) Yazi += "Bu artış öz kaynakların artışından daha fazladır.";
                Yazi += " Duran varlıkların, öz kaynakların veya uzun vadeli yabancı kaynakların artışından daha fazla artması, işletmenin bu kaleme daha fazla kaynak bağladığını ve muhtemelen bir dış kaynak kullanımına ihtiyaç duyabileceğini göstermektedir.";
                Yazi += BilgiEkle(Fark, BuD - OncD);
            }
        }
        return Yazi;
    }

    /// <summary>
    /// Reported only when the increase in account "257" exceeds the change in account "25".
    /// </summary>
    static string BirikmişAmortismanlar()
    {
        double BuD = Ana.RakamÖğren("257", Konum_Cari);
        double OncD = Ana.RakamÖğren("257", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            double Fark_25 = Ana.RakamÖğren("25", Konum_Cari) - Ana.RakamÖğren("25", Konum_Önceki);
            if ((BuD - OncD) > Fark_25)
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Birikmiş Amortismanlar Artmıştır</u><br>";
                Yazi += " Birikmiş amortismanların, sabit varlıklardan daha fazla artması, işletmenin yakın zamanda bir yatırıma gitmesi gerektiği anlamına gelecektir.";
                Yazi += BilgiEkle(Fark, BuD - OncD);
            }
        }
        return Yazi;
    }

    /// <summary>
    /// An increase adds a base sentence. It adds one more when account "3" grew more than account
    /// "4", and another when both ratio tests below hold.
    /// </summary>
    static string KisaVadeliBankaBorçlari()
    {
        double BuD = Ana.RakamÖğren("300", Konum_Cari);
        double OncD = Ana.RakamÖğren("300", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Kısa Vadeli Banka Borçları Artmıştır</u><br>";
            Yazi += " Kısa vadeli banka borçlarının artması, işletmenin yabancı kaynak bağımlılığının olduğunu düşündürmektedir.";
            double Fark3 = Ana.RakamÖğren("3", Konum_Cari) - Ana.RakamÖğren("3", Konum_Önceki);
            double Fark4 = Ana.RakamÖğren("4", Konum_Cari) - Ana.RakamÖğren("4", Konum_Önceki);
            if (Fark3 > Fark4) Yazi += " Ayrıca yabancı kaynaklardan kısa vadeliler, uzun vadelilere göre daha fazla artmış olup bu durum işletmenin likidite baskısı altında olduğunu göstermektedir.";
            Yazi += " Bunun yanında kısa vadeli banka borçlarının artması, işletmenin finansman giderlerinin de artıyor olması anlamına gelecektir. ";
            double Pasif = Ana.RakamÖğren("3", Konum_Cari) + Ana.RakamÖğren("4", Konum_Cari) + Ana.RakamÖğren("5", Konum_Cari);
            double OncPasif = Ana.RakamÖğren("3", Konum_Önceki) + Ana.RakamÖğren("4", Konum_Önceki) + Ana.RakamÖğren("5", Konum_Önceki);
            double Duran = Ana.RakamÖğren("2", Konum_Cari);
            double OncDuran = Ana.RakamÖğren("2", Konum_Önceki);
            // Compares growth ratios: this item against the sum of accounts 3, 4 and 5, and
            // account "2" against that same sum. A zero previous value makes a double division
            // give infinity or NaN instead of an exception, and any comparison with NaN is false.
            if ((BuD / OncD) > (Pasif / OncPasif) & Duran / OncDuran > Pasif / OncPasif)
                Yazi += " İşletmenin hem kısa vadeli banka borcu pasife göre daha fazla artmış hem de duran varlıklar aktife göre daha hızlı artmıştır. Değişim, işletmenin kısa vadeli banka borcu ile uzun vadeli yatırım yaptığını göstermekte, olumsuz bir duruma işaret etmektedir.";
            Yazi += BilgiEkle(Fark, BuD - OncD);
        }
        return Yazi;
    }

    /// <summary>
    /// Reported only when the change in account "321" is larger than the increase in account "320".
    /// </summary>
    static string SenetliBorçlar()
    {
        double BuD = Ana.RakamÖğren("320", Konum_Cari);
        double OncD = Ana.RakamÖğren("320", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            double Fark_321 = Ana.RakamÖğren("321", Konum_Cari) - Ana.RakamÖğren("321", Konum_Önceki);
            if (Fark_321 > (BuD - OncD))
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Senetli Borçlar Artmıştır</u><br>";
                Yazi += " Senetli borçların, senetsiz borçlardan daha fazla artması, işletmenin borçlarının daha fazla bir kısmının kıymetli evraka bağlı olduğunu ve işletmenin alacaklılarının hukuken daha korunmacı tavır izlediklerini ifade etmektedir.";
                Yazi += BilgiEkle(Fark, BuD - OncD);
            }
        }
        return Yazi;
    }

    static string OrtaklaraBorçlar()
    {
        double BuD = Ana.RakamÖğren("331", Konum_Cari) + Ana.RakamÖğren("431", Konum_Cari);
        double OncD = Ana.RakamÖğren("331", Konum_Önceki) + Ana.RakamÖğren("431", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Ortaklara Borçlar Artmıştır</u><br>";
            Yazi += " Ortaklara borçlar kaleminin artması, işletmenin ortaklarının hukuken sermaye gibi olmasa da işletmeye kaynak aktardıklarını göstermektedir. Bunun yanında aynı kalem işletmenin kayıt dışı faaliyetlerinin kayıt altına alınmasında da kullanılmaktadır.";
            Yazi += BilgiEkle(Fark, BuD - OncD);
        }
        return Yazi;
    }

    /// <summary>
    /// Long-term bank debt reports both directions, and BilgiEkle is added once for either.
    /// </summary>
    static string UzunVadeliBankaBorçlari()
    {
        double BuD = Ana.RakamÖğren("400", Konum_Cari);
        double OncD = Ana.RakamÖğren("400", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        if (Fark > 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Uzun Vadeli Banka Borçları Artmıştır</u><br>";
            Yazi += " Uzun vadeli banka borcunun (finansal borcun) artması hem işletmenin diğer işletmelere göre finansman gideri baskısı hissetmesi hem de işletmenin uzun vadeli borçlanabilmesi sebebiyle itibarının yüksek oluşu anlamına gelmektedir.";
        }
        else if (Fark < 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Uzun Vadeli Banka Borçları Azalmıştır</u><br>";
            Yazi += " Uzun vadeli banka borcunun giderek azalması; yenisinin bulunamaması, finansman kaynaklarının azalması anlamına da gelebilir.";
        }
        if (Fark != 0) Yazi += BilgiEkle(Fark, BuD - OncD);
        return Yazi;
    }

    /// <summary>
    /// Equity produces text only for a significant decrease.
    /// </summary>
    static string ÖzKaynaklar()
    {
        double BuD = Ana.RakamÖğren("5", Konum_Cari);
        double OncD = Ana.RakamÖğren("5", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(BuD, OncD, BlTutar);
        // Azalış varsa
        if (Fark < 0)
        {
            Yazi = Analiz_Ortak.WebSatir(2) + "<u>Özkaynaklar Azalmıştır</u><br>";
            Yazi += " Özkaynakların azalması, işletmenin sermaye gücünün düşük olabileceğini göstermektedir.";
            Yazi += BilgiEkle(Fark, BuD - OncD);
        }
        return Yazi;
    }

    /// <summary>
    /// Joins the income-statement comments with the "Gelir Tablosu" intro. Each comment uses
    /// GtTutar as its amount limit instead of BlTutar.
    /// </summary>
    public static string GelirTablosuKalemleri()
    {
        string Yazi = "";
        Yazi += SatişIndirimleri();
        Yazi += SatilanMalinMaliyeti();
        Yazi += FaaliyetGiderleri();
        Yazi += FinansmanGiderleri();
        if (string.IsNullOrEmpty(Yazi)) Yazi = Analiz_Ortak.WebSatir(2) + "Dikkate değer bir değişim gözlenmemiştir.";
        return AraBaşlik("Gelir Tablosu") + Yazi;
    }

    /// <summary>
    /// Reported when account "61" grew by a larger ratio than account "60". Example: 100 to 150
    /// (1.5) against 1000 to 1200 (1.2) qualifies.
    /// </summary>
    static string SatişIndirimleri()
    {
        string Yazi = "";
        double Rakam = Ana.RakamÖğren("61", Konum_Cari);
        double OncRkm = Ana.RakamÖğren("61", Konum_Önceki);
        double Fark = Durum(Rakam, OncRkm, GtTutar);
        if (Fark > 0)
        {
            double Satış = Ana.RakamÖğren("60", Konum_Cari);
            double OncSatış = Ana.RakamÖğren("60", Konum_Önceki);
            if (Rakam / OncRkm > Satış / OncSatış)
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Satış İndirimleri Artmıştır</u><br>";
                Yazi += " Satıştan iadelerin ve satış iskontolarının, brüt satış artışından fazla artması, işletmenin satışlarında zorlandığını veya yaptığı satışlardan müşteri memnuniyetsizliği yaşadığını gösterebilmektedir.";
                Yazi += BilgiEkle(Fark, Rakam - OncRkm);
            }
        }
        return Yazi;
    }

    /// <summary>
    /// Cost is compared with the growth ratio of accounts "60" plus "61". It is reported only when
    /// its own ratio is higher.
    /// </summary>
    static string SatilanMalinMaliyeti()
    {
        double Rakam = Ana.RakamÖğren("62", Konum_Cari);
        double OncRkm = Ana.RakamÖğren("62", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(Rakam, OncRkm, GtTutar);
        if (Fark > 0)
        {
            double Satış = Ana.RakamÖğren("60", Konum_Cari) + Ana.RakamÖğren("61", Konum_Cari);
            double OncSatış = Ana.RakamÖğren("60", Konum_Önceki) + Ana.RakamÖğren("61", Konum_Önceki);
            if (Rakam / OncRkm > Satış / OncSatış)
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Satılan Malın Maliyeti Artmıştır</u><br>";
                Yazi += " Satılan malın maliyetinin, net satışlar artışından fazla artması, işletmenin maliyetlerinde sıkıntılar yaşamakta olduğunun, sektörde yaşanacak bir fiyat rekabetine karşılık veremeyecek durumda olduğunun veya teknolojisinin yetersiz olduğunun bir göstergesidir. İşletmenin kredilerinin sıkıntıya düşmesi konusunda bir erken uyarı sinyali olarak yorumlanabilir.";
                Yazi += BilgiEkle(Fark, Rakam - OncRkm);
            }
        }
        return Yazi;
    }

    /// <summary>
    /// Uses the same ratio test as SatilanMalinMaliyeti, applied to account "63".
    /// </summary>
    static string FaaliyetGiderleri()
    {
        double Rakam = Ana.RakamÖğren("63", Konum_Cari);
        double OncRkm = Ana.RakamÖğren("63", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(Rakam, OncRkm, GtTutar);
        if (Fark > 0)
        {
            double Satış = Ana.RakamÖğren("60", Konum_Cari) + Ana.RakamÖğren("61", Konum_Cari);
            double OncSatış = Ana.RakamÖğren("60", Konum_Önceki) + Ana.RakamÖğren("61", Konum_Önceki);
            if (Rakam / OncRkm > Satış / OncSatış)
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Faaliyet Giderleri Artmıştır</u><br>";
                Yazi += " Faaliyet giderlerinin, net satışlar artışından fazla artması, işletmenin pazarlama ve satış, Ar-Ge ve genel yönetim giderlerine sektörün üzerinde harcamalar yapması anlamına gelmektedir. Bu da özellikle ilgili departmanlarının doğru çalışmaması demektir. İşletmenin dış kaynak ile bunları kompanse etmesi ile sonuçlanabilir. Bu da finansman giderlerinin artması anlamına gelmektedir.";
                Yazi += BilgiEkle(Fark, Rakam - OncRkm);
            }
        }
        return Yazi;
    }

    /// <summary>
    /// Uses the same ratio test, applied to account "66". A zero previous value gives an infinite
    /// ratio under double division.
    /// </summary>
    static string FinansmanGiderleri()
    {
        double Rakam = Ana.RakamÖğren("66", Konum_Cari);
        double OncRkm = Ana.RakamÖğren("66", Konum_Önceki);
        string Yazi = "";
        double Fark = Durum(Rakam, OncRkm, GtTutar);
        if (Fark > 0)
        {
            double Satış = Ana.RakamÖğren("60", Konum_Cari) + Ana.RakamÖğren("61", Konum_Cari);
            double OncSatış = Ana.RakamÖğren("60", Konum_Önceki) + Ana.RakamÖğren("61", Konum_Önceki);
            if (Rakam / OncRkm > Satış / OncSatış)
            {
                Yazi = Analiz_Ortak.WebSatir(2) + "<u>Finansman Giderleri Artmıştır</u><br>";
                Yazi += " Finansman giderlerinin, net satışlar artışından fazla artması, işletmenin dış kaynak bağımlılığını ve yabancı kaynaklara ulaşım noktasında eksik pazarlama gücünün bir göstergesidir. İşletme bankalar ile olan çalışmalarında pazarlık gücünü ya kullanamamakta ya da kullanmakta fakat mevcut durumundan dolayı yoğun bir dış kaynak gereksinimi duymaktadır. Finansman giderlerinin net satışlar içindeki payını arttıran bir diğer unsur da kambiyo zararlarıdır. Özellikle ithalat işleri yapan firmalarda döviz kurunun artmasından hareketle herhangi bir vadeli işlem sözleşmesi ile korunma sağlamamış olmaları durumunda yüklü zararlar gözlenebilmektedir. Bu zararlar da finansman giderlerinin içinde yer almaktadır.";
                Yazi += BilgiEkle(Fark, Rakam - OncRkm);
            }
        }
        return Yazi;
    }
}
