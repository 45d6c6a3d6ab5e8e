/*
 * Exercises shared helper rules through the code that uses them, with one xUnit fact per rule
 * family plus its failure paths. Each instance first calls Ortam.Hazirla. Message boxes are
 * captured through Ortam.Kapatarak, and download windows are bounded by İndirerek. Facts write
 * scratch files under the roaming application data folder or the working folder and delete most of
 * them afterwards. Several facts overwrite static state on Ana, Proje, Yatay_Analiz and the
 * address settings, so each fact sets the values it checks instead of relying on an earlier one.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Genel'in kuralları, onları kullanan ilk sürüm kodunun içinden: her test bir kural ailesi ve hata yolları.
/// </summary>
public class GenelTests
{
    /// <summary>
    /// Roaming application data folder of the current user; the XML, zip and document facts create
    /// their scratch files here.
    /// </summary>
    static readonly string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);

    /// <summary>
    /// xUnit builds a new instance for every fact, so the environment is prepared again before each
    /// one.
    /// </summary>
    public GenelTests() { Ortam.Hazirla(); }

    /// <summary>Ortam.Kapatarak gibi; indirme penceresi (FrmIndir) indirme bitince kendisi kapanır, kapanmazsa 20 saniye sonra kapatılır (test asılı kalmasın).</summary>
    static void İndirerek(Action İş)
    {
        // A WinForms timer ticks on the UI message loop, so it can only fire while the work inside
        // Ortam.Kapatarak pumps messages, for example inside a modal ShowDialog.
        System.Windows.Forms.Timer Süre = new System.Windows.Forms.Timer { Interval = 20000 };
        // ToList copies the open forms first, because closing a form removes it from
        // Application.OpenForms while the loop would still be enumerating that collection.
        Süre.Tick += (s, e) => { foreach (FrmIndir F in Application.OpenForms.OfType<FrmIndir>().ToList()) F.Close(); };
        Süre.Start();
        // The finally disposes the timer even when the work or an assertion throws, so a leftover
        // timer cannot close a download window belonging to a later fact.
        try { Ortam.Kapatarak(İş); }
        finally { Süre.Dispose(); }
    }

    /// <summary>
    /// Index 0 selects the year-end entry and index 3 the end of the first quarter, in the order
    /// the items are added.
    /// </summary>
    static ComboBox Çeyrekler(int Seçili)
    {
        ComboBox Ç = new ComboBox();
        Ç.Items.AddRange(new object[] { "31 Aralık", "30 Eylül", "30 Haziran", "31 Mart" });
        Ç.SelectedIndex = Seçili;
        return Ç;
    }

    [Fact]
    public void RakamlarTürkçeBiçimdeOkunupYazılır_YatayAnalizÖlçütüVeTutarKutusu()
    {
        // Yatay analizin tutar ölçütü: ölçeğin binde ikisi, "100.000" ile "10.000.000" arasında (RakamDeğeri), kuruşlu yazılır (RakamYaz).
        Ana.BlHs = MaliTablo.Bl_HesapBilgileri(MaliTablo.KolonSayi());
        Ana.GtHs = MaliTablo.Gt_HesapBilgileri(MaliTablo.KolonSayi());
        // Column 7 is treated as the current period and column 3 as the earlier one; both tables
        // were sized with KolonSayi so both columns exist.
        Yatay_Analiz.Konum_Cari = 7;
        Yatay_Analiz.Konum_Önceki = 3;
        Ana.BlHs[0].Rakam[7] = 2500000000;      // 100 Kasa
        Ana.BlHs[3].Rakam[7] = 500000000;       // 103 Verilen Çekler (-): aktifi azaltır
        Ana.GtHs[0].Rakam[7] = 469135780;       // 600 Yurtiçi Satışlar
        // Wrapped in İndirerek so that any window opened during the call cannot hang the fact.
        İndirerek(Yatay_Analiz.OrtakBilgileriÖğren);
        // Asset total traced: 2,500,000,000 cash minus 500,000,000 from the reducing account 103
        // gives 2,000,000,000.
        Assert.Equal(2000000000, Ana.RakamÖğren("AKTİF TOPLAMI...", 7));     // rakam olmayan satır adı (isNumeric)
        // Expected amounts use dot thousands and comma decimals; for the same inputs the
        // income-statement figure is exactly half of the balance-sheet one.
        Assert.Contains("artışlarda ve azalışlarda 2.469.135,78 TL", Yatay_Analiz.AraBaşlik("Bilanço"));
        Assert.Contains("artışlarda ve azalışlarda 1.234.567,89 TL", Yatay_Analiz.AraBaşlik("Gelir Tablosu"));

        // With only 1,000,000 in cash and nothing else, the expected threshold is exactly the
        // lower bound of the allowed range.
        Ana.BlHs[0].Rakam[7] = 1000000;
        Ana.BlHs[3].Rakam[7] = Ana.GtHs[0].Rakam[7] = 0;
        İndirerek(Yatay_Analiz.OrtakBilgileriÖğren);
        Assert.Contains("artışlarda ve azalışlarda 100.000,00 TL", Yatay_Analiz.AraBaşlik("Bilanço"));

        // Bilanço tutar kutusundan çıkınca yazılan rakam biçimlenir; sıfır ve rakam olmayan metin boş kalır (MetinRakamsal).
        Mt_Bilanço Bl = new Mt_Bilanço();
        // Ortam.Al fetches the box by its field name, and Ortam.İşleyici calls the leave handler
        // directly because the box never gets focus here.
        TextBox Kutu = Ortam.Al<TextBox>(Bl, "TKutu");
        // Each pair is input then expected text: a one-digit comma decimal is padded and grouped
        // (1234567,8 becomes 1.234.567,80), while zero and words both leave the box empty.
        foreach (var Durum in new[] { new[] { "1234567,8", "1.234.567,80" }, new[] { "0", "" }, new[] { "on bin", "" } })
        {
            Kutu.Text = Durum[0];
            Ortam.İşleyici(Bl, "T_Leave");
            Assert.Equal(Durum[1], Kutu.Text);
        }
    }

    [Fact]
    public void EBeyannameXmlTutarlarıVeUnvanlarıOkunur_RakamOlmayanTutar0_DosyaYoksaBoş()
    {
        // The text is written in ISO-8859-9 to match its XML declaration, so the Turkish capitals
        // reach the reader unchanged.
        string Dosya = Path.Combine(AppData, "GenelTests_beyan.xml");
        File.WriteAllText(Dosya, "<?xml version=\"1.0\" encoding=\"ISO-8859-9\"?><beyanname kodVer=\"KURUMLAR_23\"><genel>" +
            "<idari><donem><yil>2023</yil></donem></idari>" +
            "<mukellef><vergiNo>1234567890</vergiNo><soyadi>IŞIK İNŞAAT TİCARET</soyadi><adi>ANONİM ŞİRKETİ</adi></mukellef>" +
            "<hsv><tcKimlikNo>12345678901</tcKimlikNo><adi>ışıl İPEK</adi><soyadi>yiğit</soyadi></hsv>" +
            "<duzenleyen><soyadi>DENEME MALİ MÜŞAVİRLİK</soyadi></duzenleyen></genel>" +
            "<tdhpAktif><tdhpAktifSatiri><kod>1003</kod><cd>1234567.89</cd><od>yok</od></tdhpAktifSatiri></tdhpAktif></beyanname>",
            Encoding.GetEncoding("iso-8859-9"));
        // The single asset row has code 1003 and ends up in BlRakam at [0,0] and [0,1], which the
        // next two assertions read.
        ebyn_xml._Beyanname B = ebyn_xml.BeyanBilgileriniOku(Dosya);
        Assert.True(B.Geçerli);
        Assert.Equal(1234567.89, B.BlRakam[0, 0]);      // 100 Kasa, cari dönem
        Assert.Equal(0, B.BlRakam[0, 1]);               // "yok"
        // The company title joins soyadi then adi, so the two uppercase parts become one
        // title-cased name.
        Assert.Equal("Işık İnşaat Ticaret Anonim Şirketi", B.Mükellef.Unvan);    // kurum: ilk harfler büyük
        // A person's name is built as adi then soyadi: the input with lowercase ışıl and yiğit
        // yields Işıl İpek YİĞİT.
        Assert.Equal("Işıl İpek YİĞİT", B.Gönderen.Unvan);                       // kişi (TC kimlik no): soyadı büyük
        // Trim tolerates padding around a name that was built without a tax number.
        Assert.Equal("Deneme Mali Müşavirlik", B.Düzenleyen.Unvan.Trim());        // vergi numarası yazılmamış

        File.Delete(Dosya);
        // Reading a file that no longer exists must not throw; it returns a result with Geçerli
        // false.
        Assert.False(ebyn_xml.BeyanBilgileriniOku(Dosya).Geçerli);
    }

    [Fact]
    public void FirmaBilgilerindeTCKimlikNoGruplanır_UnvanDüğmeyleDüzelir()
    {
        // The form is never shown, so its handlers are invoked directly, and the using block
        // disposes it.
        using (Analiz.FrmVeri F = new Analiz.FrmVeri(null, "Deneme"))
        {
            TextBox VKN = Ortam.Al<TextBox>(F, "Txt_VKN"), Firma = Ortam.Al<TextBox>(F, "Txt_Firma");
            VKN.Text = "12345678901";                   // 11 hane: şahıs firmasında TC kimlik numarası
            Ortam.İşleyici(F, "Txt_VKN_Leave");
            // Eleven digits are grouped 3-3-3-2 with single spaces.
            Assert.Equal("123 456 789 01", VKN.Text);
            Firma.Text = "ÖRNEK IŞIK ltd. ŞTİ.";
            // Lbl_Oto title-cases each word with Turkish casing: IŞIK becomes Işık with a dotless
            // ı, and the lowercase ltd. gains a capital.
            Ortam.İşleyici(F, "Lbl_Oto_Click");
            Assert.Equal("Örnek Işık Ltd. Şti.", Firma.Text);
        }
    }

    [Fact]
    public void ProjeSayacıVeDönemYılıMetindenOkunur_SayıYoksa0()
    {
        // The argument is counter|name: with an empty counter the number comes from the digits
        // that end the name (Proje7 gives 7), and the returned text is the part after the bar.
        Assert.Equal("Proje7", Proje.YeniProjeSayaçGüncelle("|Proje7"));
        Assert.Equal(7, Proje.YeniProje);
        // A number before the bar is used as the counter as it stands, and a name without digits
        // (Proje) leaves the counter at 0.
        Assert.Equal("/x/a.Mtz", Proje.YeniProjeSayaçGüncelle("3|/x/a.Mtz"));
        Assert.Equal(3, Proje.YeniProje);
        Assert.Equal("Proje", Proje.YeniProjeSayaçGüncelle("|Proje"));
        Assert.Equal(0, Proje.YeniProje);
        // The year text together with the year-end entry maps to column 7.
        Assert.Equal(7, MaliTablo.KolonÖğren(Çeyrekler(0), new ComboBox { Text = "2015" }));   // 2015, 31 Aralık
    }

    [Fact]
    public void ÇeyrekSonlarıAyınSonGünüdür_TarihDeğilseEndeks0()
    {
        ComboBox Yil = new ComboBox { Text = "2016" };
        // For every quarter, the date MaliTablo derives from the two combo boxes must equal the
        // date Proje derives back from the column index, so the mapping works both ways.
        for (int i = 0; i < 4; i++)
            Assert.Equal(MaliTablo.TarihÖğren(Çeyrekler(i), Yil), Proje.TarihÖğren(MaliTablo.KolonÖğren(Çeyrekler(i), Yil)));
        Assert.Equal(new DateTime(2020, 12, 31), Proje.TarihÖğren(3, true));
        Assert.Equal(0, Enf_Düz.Endeks("31.02.2016"));     // Yi-ÜFE endeksi: geçerli tarih değil (TarihGeçerli)
        // A difference requested with unparseable text also yields 0 instead of throwing.
        Assert.Equal(0, Enf_Düz.EndeksFarki(new DateTime(2006, 12, 31), "tarih değil"));
    }

    [Fact]
    public void ŞifreleTürkçeMetniBaytlardanGeriÇevirir()
    {
        string Açık = "Şifre: ığüşöç İĞÜŞÖÇ 123";
        string Kapalı = Secret.Şifrele(Açık);
        // Applying Şifrele a second time restores the original, so the transform is its own
        // inverse; Turkish letters cover non-ASCII bytes.
        Assert.NotEqual(Açık, Kapalı);
        Assert.Equal(Açık, Secret.Şifrele(Kapalı));
    }

    [Fact]
    public void SonProjelerListesiDosyaYoksaBoş_SonProjeKaldırılınca_DosyasıSilinir()
    {
        // Proje.Ini in the working folder holds the recent-project list; deleting it first makes
        // Oku start from the missing-file case.
        string Liste = PrgA.ÇalişmaKlasörü + "Proje.Ini";
        if (File.Exists(Liste)) File.Delete(Liste);
        Assert.Null(Listele.Oku());                     // DosyaVar
        Listele.Kaydet("/p/a.Mtz");
        Assert.Equal("/p/a.Mtz", Listele.Oku().Single().DosyaAd);
        // The Sil mode removes the entry, and removing the last one deletes the file instead of
        // leaving it empty.
        Listele.Kaydet("/p/a.Mtz", "Sil");
        Assert.False(File.Exists(Liste));               // DosyaSil
        Assert.Null(Listele.Oku());
    }

    [Fact]
    public void İndirilenKlasörüZiplenirVeKapanırkenSilinir()
    {
        // Indirilen is the folder that the close-time cleanup removes; a file in a subfolder
        // checks that nested content is zipped.
        string İndirilen = PrgA.ÇalişmaKlasörü + "Indirilen", ZipDosya = Path.Combine(AppData, "GenelTests_klasor.zip");
        Directory.CreateDirectory(İndirilen + @"\Alt");
        File.WriteAllText(İndirilen + @"\Alt\a.txt", "a");
        File.WriteAllText(ZipDosya, "eski");            // var olan zip önce silinir (DosyaSil)
        Zip.KlasördekiDosyalariZipla(İndirilen, ZipDosya);
        using (ZipArchive Z = ZipFile.OpenRead(ZipDosya))
            Assert.Equal("a.txt", Z.Entries.Single().Name);

        // The flag is cleared before the call; the fact only checks that the folder is removed
        // with its contents and that a second call on a missing folder raises nothing.
        Proje.KaydetSorusuAktif = false;
        Proje.KaydetmeSorusu();                         // KlasörüSil: içindekilerle
        Assert.False(Directory.Exists(İndirilen));
        Proje.KaydetmeSorusu();                         // klasör yokken de sessiz
        File.Delete(ZipDosya);
    }

    [Fact]
    public void ZipKendiKlasörüneAçılır_HedefBaşkaKlasördeyseOradakiDosyaSilinmez()
    {
        string ZipKlasörü = Path.Combine(AppData, "GenelTests_zip"), Başka = Path.Combine(AppData, "GenelTests_baska");
        Directory.CreateDirectory(ZipKlasörü);
        Directory.CreateDirectory(Başka);
        string ZipDosya = Path.Combine(ZipKlasörü, "veri.zip"), Hedef = Path.Combine(Başka, "veri.txt");
        File.WriteAllText(Hedef, "yeni");
        // The source file lives in another folder; ZipiAç must extract into the zip's own folder
        // and overwrite the stale copy there.
        Zip.Zipla(ZipDosya, Hedef);
        File.WriteAllText(Path.Combine(ZipKlasörü, "veri.txt"), "eski");      // önceki açılıştan kalan
        Zip.ZipiAç(ZipDosya, Hedef);
        Assert.Equal("yeni", File.ReadAllText(Path.Combine(ZipKlasörü, "veri.txt")));
        // The source file next to the target path must survive the extraction.
        Assert.True(File.Exists(Hedef));
    }

    [Fact]
    public void YiÜfeDosyasıMd5UyuşmazsaİndirilirUyuşursaDokunulmaz_DosyaYoksaİndirilir()
    {
        string Yerel = AppData + @"\Atc\Dradeto_Tools\Yavru\Endeks\Veri\YIUfe.Mrb";
        if (File.Exists(Yerel)) File.Delete(Yerel);
        İndirerek(Ana.YiÜfe_GüncellikKontrolü);   // dosya yok: HashHesapla "" verir, FrmIndir indirir
        Assert.True(File.Exists(Yerel));
        DateTime Eski = new DateTime(2001, 1, 1);
        // An old write time makes any re-download visible as a changed timestamp, even if the
        // contents come back identical.
        File.SetLastWriteTime(Yerel, Eski);
        İndirerek(Ana.YiÜfe_GüncellikKontrolü);   // md5 sunucununkiyle aynı: indirilmez
        Assert.Equal(Eski, File.GetLastWriteTime(Yerel));
        // Appending bytes changes the MD5 without removing the file, which forces the mismatch
        // branch.
        File.AppendAllText(Yerel, "bozuk");
        İndirerek(Ana.YiÜfe_GüncellikKontrolü);   // md5 farklı: yeniden indirilir
        Assert.NotEqual(Eski, File.GetLastWriteTime(Yerel));
    }

    [Fact]
    public void HariciProgramGüncellenirkenÇalışanKopyasıKapatılır()
    {
        // The executable is expected under Endeks in the root folder returned by KökÖğren.
        string Hedef = Harici_Program.KökÖğren() + @"Endeks\Endeks.exe";
        İndirerek(() => new FrmIndir("Endeks").ShowDialog());
        Assert.True(File.Exists(Hedef));
        // Backslashes become slashes because the process is started on a Unix-like host, where
        // /proc is read below.
        Process Çalışan = Process.Start(Hedef.Replace('\\', '/'));
        try
        {
            // Polls /proc/<pid>/cmdline up to 100 times at 100 ms, about 10 seconds, until the
            // executable name appears, so the second download finds it running.
            for (int i = 0; i < 100 && !File.ReadAllText("/proc/" + Çalışan.Id + "/cmdline").Contains("Endeks.exe"); i++) Thread.Sleep(100);
            İndirerek(() => new FrmIndir("Endeks").ShowDialog());    // ÇalişiyorsaKapat, sonra yenisi kopyalanır
            // The process must end within 5 seconds, meaning the download closed it; the finally
            // kills it if it is still alive.
            Assert.True(Çalışan.WaitForExit(5000));
            Assert.True(File.Exists(Hedef));
        }
        finally { if (!Çalışan.HasExited) Çalışan.Kill(); }
    }

    [Fact]
    public void SunucuBelgesiEksikVeyaEskiyseGüncelDeğil_SunucuyaUlaşılamazsaIpBoş()
    {
        // Tek kullanıcısı Harici_Belge belgeyi Process.Start ile açar (burada açacak program yok): kural doğrudan denenir.
        string Uzak = Dradeto_Adres.UrlDosya + "Pdf/lisanslama.pdf", Yerel = Path.Combine(AppData, "GenelTests_belge.pdf");
        if (File.Exists(Yerel)) File.Delete(Yerel);
        // A missing local file counts as out of date, a freshly written one as current, and an old
        // write time makes it out of date again.
        Assert.True(Genel.GüncelDeğil(Yerel, Uzak));
        File.WriteAllText(Yerel, "yerel");
        Assert.False(Genel.GüncelDeğil(Yerel, Uzak));
        File.SetLastWriteTime(Yerel, new DateTime(2001, 1, 1));
        Assert.True(Genel.GüncelDeğil(Yerel, Uzak));
        File.Delete(Yerel);

        // The test server answers with the loopback address.
        Assert.Equal("127.0.0.1", Genel.UzakIpÖğren());
        string Adres = Dradeto_Adres.UzakIp;
        // Port 1 has no listener, so the lookup fails and returns an empty string; the finally
        // restores the address for later facts.
        Dradeto_Adres.UzakIp = "http://127.0.0.1:1/bilgi.aspx?t=Ip";
        try { Assert.Equal("", Genel.UzakIpÖğren()); }   // PrgA.IlkBaşlama yedek adrese geçer
        finally { Dradeto_Adres.UzakIp = Adres; }
    }
}
