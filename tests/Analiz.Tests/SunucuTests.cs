using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

/// <summary>
/// Satıcının sunucusundan gelenler, programın kendi koduyla, sunucunun yerine geçen stubs/server/sunucu.py'ye karşı
/// (tests/run başlatır, ANALIZ_SUNUCU gösterir): sektör rakamları, Yi-ÜFE endeksi, güncelleme denetimi, indirilemeyen paket, ulaşılamayan sunucu.
/// Beklenen değerler örnek verilerin tablolarından: stubs/veri/sektor.txt ve stubs/veri/yiufe.txt.
/// </summary>
public class SunucuTests
{
    static readonly string YiÜfeDosyasi = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\Dradeto_Tools\Yavru\Endeks\Veri\YIUfe.Mrb";

    /// <summary>
    /// xunit builds a new instance per test, so this runs before every test; Hazirla itself does
    /// the setup only once.
    /// </summary>
    public SunucuTests()
    {
        Ortam.Hazirla();
    }

    [Fact]
    public void SektörRakamlariİndirilirOkunurVeSektörOraniVerilir()
    {
        TCMB_Sektör.IndeksiOku();
        Ana.Bilgi.ReferansSektör = TCMB_Sektör.Indeks.Find(S => S.SektörAd == "Gıda Ürünleri İmalatı (örnek)");
        Ana.Bilgi.Ölçek = 3;    // Küçük
        string Yerel = PrgA.ÇalişmaKlasörü + @"\Belge\MB_Data.Mb";
        // Deleting the local file forces Güncelle to download.
        Genel.DosyaSil(Yerel);

        // FrmVeri.TCMBVerileriIndir gibi: panel görünürken indir, bitince panel gizlenir
        Panel Pnl_Güncelle = new Panel();
        Ex_Süreç Süreç_Sektör = new Ex_Süreç();
        Pnl_Güncelle.Controls.Add(Süreç_Sektör);
        Pnl_Güncelle.Visible = true;
        var Mesajlar = Ortam.Kapatarak(() =>
        {
            TCMB_Sektör.Güncelle(Yerel, Dradeto_Adres.MB_Data, "YOUR_DATA_KEY", Süreç_Sektör);
            // The download finishes asynchronously and hides the panel; messages are pumped for up
            // to 30 s until then.
            DateTime Son = DateTime.Now.AddSeconds(30);
            while (Pnl_Güncelle.Visible && DateTime.Now < Son) Application.DoEvents();
        });

        Assert.Empty(Mesajlar);
        Assert.False(Pnl_Güncelle.Visible);
        // The ratios below are percentages: 16441 / 58718 ≈ 0,2800 gives 28,0, and 46081 / 71096 ≈
        // 0,6482 gives 64,82.
        TCMB_Sektör.SektörTablolariHafizayaAl(2015);
        // sektor.txt, Küçük, 2015: 153 = 16441; aktif = 100+102+120+153+159 (39341) + 252+253-257 (19377) = 58718
        Assert.Equal(28.0, TCMB_Sektör.SektörOrani("153"));
        // 620 = 46081; net satışlar = 600+601-610 = 65830+6583-1317 = 71096
        Assert.Equal(64.82, TCMB_Sektör.SektörOrani("620"));
    }

    [Fact]
    public void YiÜfeEndeksiDenetimleİndirilirVeOkunur()
    {
        // File removed and cache cleared, so EndeksFarki must download and check the index.
        Genel.DosyaSil(YiÜfeDosyasi);
        EndeksleriUnut();

        double Fark = 0;
        var Mesajlar = Ortam.Kapatarak(() => Fark = Enf_Düz.EndeksFarki(new DateTime(2018, 6, 30), new DateTime(2015, 3, 31)));

        Assert.Empty(Mesajlar);
        Assert.True(File.Exists(YiÜfeDosyasi));
        // 334,72 / 224,87 − 1 ≈ 0,48850.
        Assert.Equal(Math.Round(334.72 / 224.87 - 1, 5), Fark);    // yiufe.txt: 2018 Haziran, 2015 Mart
    }

    [Fact]
    public void SunucuyaUlaşilamazsaYerelYiÜfeEndeksiKullanilir()
    {
        Genel.KlasörOluştur(Path.GetDirectoryName(YiÜfeDosyasi));
        File.Copy(Path.Combine(Kök(), "stubs/server/site/assets/program/Dradeto_Tools/Yavru/YIUfe.Hlp"), YiÜfeDosyasi, true);
        File.AppendAllText(YiÜfeDosyasi, "yerel");    // sunucudakinden farklı: ulaşılabilseydi yeniden indirilirdi
        EndeksleriUnut();

        string UrlKök = Dradeto_Adres.UrlKök;
        // Nothing listens on a freshly freed port, so the server is unreachable; an FrmIndir shown
        // meanwhile is closed by Kapatarak.
        Dradeto_Adres.UrlKök = "http://127.0.0.1:" + Ortam.BoşPort() + "/assets/program/";
        double Fark = 0;
        List<string> Mesajlar;
        try
        {
            Mesajlar = Ortam.Kapatarak(() => Fark = Enf_Düz.EndeksFarki(new DateTime(2020, 12, 31), new DateTime(2019, 12, 31)), typeof(FrmIndir));
        }
        finally { Dradeto_Adres.UrlKök = UrlKök; }

        Assert.Empty(Mesajlar);
        Assert.EndsWith("yerel", File.ReadAllText(YiÜfeDosyasi));
        // 502,30 / 419,40 − 1 ≈ 0,19766.
        Assert.Equal(Math.Round(502.30 / 419.40 - 1, 5), Fark);    // yiufe.txt: 2020 ve 2019 Aralık
    }

    [Fact]
    public void GüncellemeDenetimiSunucudakiYeniPaketiBulur()
    {
        // Sunucudaki paket bu exe'den (xunit.console.exe) başka bir exe: güncelleme var, FrmGüncelle açılır
        Assert.True(GüncellemeDenetimi(File.ReadAllBytes(typeof(PrgA).Assembly.Location)));
    }

    [Fact]
    public void GüncellemeDenetimiPaketBuExeIkenGüncellemeBulmaz()
    {
        // Application.ExecutablePath is the running exe, so the package equals it.
        Assert.False(GüncellemeDenetimi(File.ReadAllBytes(Application.ExecutablePath)));
    }

    [Fact]
    public void GüncellemePaketiIndirilemezseKurulmazVeUyarilir()
    {
        // Sunucuda Analiz/Analiz.zip yok (404): "İndir ve Kur" paketi indiremez
        FrmGüncelle F = new FrmGüncelle();
        F.Show();
        try
        {
            var Mesajlar = Ortam.Kapatarak(() =>
            {
                Ortam.İşleyici(F, "BtnIndirveKur_Click");
                // Waits up to 100 × 100 ms for the progress bar to hide.
                for (int i = 0; i < 100 && Ortam.Al<Ex_Süreç>(F, "Süreç").Visible; i++) Genel.Bekle(100);
            }, typeof(ThreadExceptionDialog));

            Assert.Contains(Mesajlar, M => M.StartsWith("Yeni versiyon indirilemedi!"));
            Assert.False(Ortam.Al<bool>(F, "Güncellendi"));
        }
        finally
        {
            // güncellemeden kapanan FrmGüncelle programı kapatır (Environment.Exit)
            typeof(FrmGüncelle).GetField("Güncellendi", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F, true);
            F.Dispose();
            Directory.Delete(PrgA.ÇalişmaKlasörü + "Indirilen", true);     // indirilemeyen paketin boş kalanı
        }
    }

    [Fact]
    public void ProgramIndirilemezseKuruluProgramYerindeKalir()
    {
        // Sunucuda Dradeto_Tools/Yavru/Thp.zip yok (404): indirme formu kapanır, kurulu Thp.exe yerinde kalır
        string Kurulu = Harici_Program.KökÖğren() + @"Thp\Thp.exe";
        Genel.KlasörOluştur(Path.GetDirectoryName(Kurulu));
        // The marker content shows whether the installed file was overwritten.
        File.WriteAllText(Kurulu, "kurulu");
        bool Kendisi = true;
        using (FrmIndir F = new FrmIndir("Thp"))
        using (Timer Süre = new Timer { Interval = 10000 })
        {
            // Kendisi turns false only if this 10 s timer had to close the form.
            Süre.Tick += (s, e) => { Kendisi = false; F.Close(); };
            Süre.Start();
            Ortam.Kapatarak(() => F.ShowDialog(), typeof(ThreadExceptionDialog));
        }
        Assert.True(Kendisi, "indirme formu kendisi kapanmadı");
        Assert.Equal("kurulu", File.ReadAllText(Kurulu));
    }

    /// <summary>
    /// Kendi klasöründe Analiz/Analiz.zip paketini (içinde Analiz.exe olarak verilen baytlar) sunan ikinci bir stand-in başlatır,
    /// Dradeto_Adres.UrlKök'ü ona çevirip PrgA.GüncelVersiyonKontrolü'nü çalıştırır; FrmGüncelle açıldı mı?
    /// </summary>
    static bool GüncellemeDenetimi(byte[] PaketExe)
    {
        // Paket klasörün kökünde (UrlKök kök): MONO_IOMAP assets/program/Analiz'i var olan assets/program/analiz'e yazardı.
        // Sitenin MB_Data.Zip'i de kopyalanır ki stand-in örnek verileri yeniden üretmesin.
        string Klasör = Path.Combine(Path.GetTempPath(), "SunucuTests_" + Guid.NewGuid().ToString("N"));
        string MB_Data = "assets/program/analiz/MB_Data.Zip";
        Directory.CreateDirectory(Path.Combine(Klasör, "assets/program/analiz"));
        File.Copy(Path.Combine(Kök(), "stubs/server/site", MB_Data), Path.Combine(Klasör, MB_Data));
        Directory.CreateDirectory(Path.Combine(Klasör, "Analiz"));
        using (ZipArchive Zip = ZipFile.Open(Path.Combine(Klasör, "Analiz/Analiz.zip"), ZipArchiveMode.Create))
        using (Stream S = Zip.CreateEntry("Analiz.exe").Open())
            S.Write(PaketExe, 0, PaketExe.Length);

        int Port = Ortam.BoşPort();
        Process Sunucu = Process.Start(new ProcessStartInfo("python3", "\"" + Path.Combine(Kök(), "stubs/server/sunucu.py") + "\" " + Port + " \"" + Klasör + "\"")
        { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
        string UrlKök = Dradeto_Adres.UrlKök;
        bool Açildi = false;
        List<string> Mesajlar;
        try
        {
            Sunucu.StandardOutput.ReadLine();    // "Sunucu: ..." dinlemeye başlayınca yazılır
            Dradeto_Adres.UrlKök = "http://127.0.0.1:" + Port + "/";
            // FrmGüncelle güncellemeden kapatılırsa program kapanır (FormClosing: Environment.Exit): güncellendi sayıp kapatıyoruz
            using (Timer Zamanlayici = new Timer { Interval = 100 })
            {
                Zamanlayici.Tick += (s, e) =>
                {
                    // The loop breaks after Close, since closing changes OpenForms while it is
                    // being enumerated.
                    foreach (Form F in Application.OpenForms)
                        if (F is FrmGüncelle && F.Modal)
                        {
                            Açildi = true;
                            typeof(FrmGüncelle).GetField("Güncellendi", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F, true);
                            F.Close();
                            break;
                        }
                };
                Zamanlayici.Start();
                // GüncelVersiyonKontrolü is private and static; it gets a single null argument.
                Mesajlar = Ortam.Kapatarak(() => typeof(PrgA).GetMethod("GüncelVersiyonKontrolü", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { null }));
            }
        }
        finally
        {
            Dradeto_Adres.UrlKök = UrlKök;
            Sunucu.Kill();
            // Waiting for the exit releases the folder before it is deleted.
            Sunucu.WaitForExit();
            Directory.Delete(Klasör, true);
        }
        Assert.Empty(Mesajlar);
        return Açildi;
    }

    /// <summary>Enf_Düz endeksleri bir kez okuyup saklar; bir sonraki Endeks çağrısı yeniden okusun (ve denetlesin).</summary>
    static void EndeksleriUnut()
    {
        // Nulling the static cache makes the next Endeks call read the file again.
        typeof(Enf_Düz).GetField("YIÜfe", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    /// <summary>Deponun kökü (stubs/ klasörünü içeren ilk üst klasör).</summary>
    static string Kök()
    {
        string K = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(K, "stubs/server"))) K = Path.GetDirectoryName(K.TrimEnd('/'));
        return K;
    }
}
