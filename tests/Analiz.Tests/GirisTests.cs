/*
 * Drives the start screen FrmGiriş and the About form the way a user would, using Ortam helpers
 * and reflection to click buttons, labels and list rows. Projects are saved as .Mtz files under a
 * temporary folder for the run, and the recent-project list Proje.Ini is cleared before most
 * facts. GirişEkrani builds and shows the form, and Kapat closes it through Ortam.Kapatarak so
 * messages raised while closing are captured. One fact lowers file-system rights through libc to
 * reach the permission-denied path. Others switch culture or invoke KopyaÇaliştir to open a
 * project the way the project's own process does.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Analiz;
using Xunit;

/// <summary>
/// Giriş ekranı (FrmGiriş), projenin kendi sürecindeki açılışı, Yardım/Hakkında. Formlar lisans denetiminin arkasında
/// kurulur (Ortam.Hazirla). FrmGiriş'in Shown olayı programın başlatılma parametresini okur; testte bu, test koşucusunun
/// komut satırı olurdu: form Shown'u tetiklemeden gösterilir ve parametresiz açılıştaki gibi BtnGiriş'e basılır.
/// </summary>
public class GirisTests
{
    /// <summary>
    /// A new GUID-named folder for each run keeps saved projects apart from other runs; being
    /// static, it is shared by all facts of the class.
    /// </summary>
    static readonly string Klasör = Path.Combine(Path.GetTempPath(), "giris_" + Guid.NewGuid().ToString("N"));

    static FrmGiriş GirişEkrani()
    {
        Ortam.Hazirla();
        FrmGiriş F = new FrmGiriş();
        // Marks the base Form's shown_raised field as already set, so Show does not raise Shown.
        typeof(Form).GetField("shown_raised", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(F, true);
        F.Show();
        F.Visible = true;
        // Visible is forced on, then BtnGiriş is pressed as it would be on a launch without
        // parameters.
        Ortam.Al<Button>(F, "BtnGiriş").PerformClick();
        return F;
    }

    /// <summary>
    /// Raises a single left click at point 5,5 inside the control through its OnMouseClick method.
    /// </summary>
    static void FareIleTikla(Control C) => Ortam.Olay(C, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));

    /// <summary>Listede görünen satırlar (Lst_Dosya/Lst_Klasör panelleri; Tag dosya ya da klasör adıdır).</summary>
    static List<Panel> Satirlar(FrmGiriş F, string Liste) =>
        Ortam.Al<Panel>(F, Liste).Controls.OfType<Panel>().Where(P => P.Visible && P.Tag != null).ToList();

    /// <summary>
    /// Saves a project whose only amount is cash in column 3, using KolonSayi(false) columns, and
    /// returns the full path of the file.
    /// </summary>
    static string ProjeKaydet(string AltKlasör, string Ad, double Kasa)
    {
        Ortam.Hazirla();
        string Dosya = Path.Combine(Klasör, AltKlasör, Ad);
        Directory.CreateDirectory(Path.GetDirectoryName(Dosya));
        Ana.ProjeVarsayilanBilgileri();
        Ana.BlHs = MaliTablo.Bl_HesapBilgileri(MaliTablo.KolonSayi(false));
        Ana.GtHs = MaliTablo.Gt_HesapBilgileri(MaliTablo.KolonSayi(false));
        Ana.BlHs[0].Rakam[3] = Kasa;
        Ana.MaliTabloVerileriniKaydet(Dosya, Ana.BlHs, Ana.GtHs, Ana.Bl_DipNot, Ana.Gt_DipNot, false);
        return Dosya;
    }

    static void ListeyiBoşalt()
    {
        Ortam.Hazirla();
        Genel.DosyaSil(PrgA.ÇalişmaKlasörü + "Proje.Ini");
    }

    /// <summary>
    /// Closing goes through Ortam.Kapatarak so any message raised on close is captured instead of
    /// blocking the fact.
    /// </summary>
    static void Kapat(Form F) => Ortam.Kapatarak(() => F.Close());

    [DllImport("libc")] static extern int setfsuid(uint Kullanici);
    [DllImport("libc")] static extern int chmod(string Yol, uint Kip);

    /// <summary>İşi bu iş parçacığında root değil "nobody" kullanıcısının dosya yetkileriyle yapar (testler root olarak koşar).</summary>
    static void YetkisizKullanıcıyla(Action İş)
    {
        setfsuid(65534);
        // The finally switches back to user 0 even when the work throws, so later facts keep their
        // file rights.
        try { İş(); }
        finally { setfsuid(0); }
    }

    [Fact]
    public void GirişEkraniSonProjeleriListelerSabitlerVeListedenKaldirir()
    {
        ListeyiBoşalt();
        // Rows are compared after sorting, so only membership is checked, not display order.
        string A = ProjeKaydet("Liste", "A.Mtz", 1), B = ProjeKaydet("Liste", "B.Mtz", 2), C = ProjeKaydet("Liste", "C.Mtz", 3);
        FrmGiriş F = GirişEkrani();
        try
        {
            Assert.Equal(new[] { C, B, A }.OrderBy(D => D), Satirlar(F, "Pnl_Lst").Select(P => (string)P.Tag).OrderBy(D => D));
            // After three resizes there must still be exactly three row panels, so each refresh
            // replaces rows instead of adding more.
            for (int i = 0; i < 3; i++) F.Width += 10;      // her boyut değişikliği listeyi yeniler
            Assert.Equal(3, Ortam.Al<Panel>(F, "Pnl_Lst").Controls.OfType<Panel>().Count());
            Panel Satir = Satirlar(F, "Pnl_Lst").Single(P => (string)P.Tag == B);
            // Pinning B through its Sabit child and then switching to the pinned view must leave
            // only B.
            FareIleTikla(Satir.Controls["Sabit"]);
            Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Sabitlenmiş"));
            Assert.Equal(new[] { B }, Satirlar(F, "Pnl_Lst").Select(P => (string)P.Tag));

            Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_SonKullanilan"));
            // Back in the recent view, the Sil child of A removes it from the stored list, while B
            // keeps its pin.
            FareIleTikla(Satirlar(F, "Pnl_Lst").Single(P => (string)P.Tag == A).Controls["Sil"]);
            Assert.Equal(new[] { B, C }.OrderBy(D => D), Listele.Oku().Select(D => D.DosyaAd).OrderBy(D => D));
            Assert.True(Listele.Oku().Single(D => D.DosyaAd == B).Sabit);
        }
        finally { Kapat(F); }
    }

    [Fact]
    public void AçEkraniKlasördekiProjeleriBuBilgisayardaGösterir()
    {
        ListeyiBoşalt();
        string A = ProjeKaydet("Klasör", "A.Mtz", 1), B = ProjeKaydet("Klasör", "B.Mtz", 2);
        // A text file and a folder nobody may list are added beside the projects.
        File.WriteAllText(Path.Combine(Klasör, "Klasör", "not.txt"), "proje değil");
        string Yasak = Path.Combine(Klasör, "Klasör", "Yasak");
        Directory.CreateDirectory(Yasak);
        chmod(Yasak, 0);     // kimse listeleyemez; root, dosya yetkilerini aşar
        FrmGiriş F = GirişEkrani();
        try
        {
            Ortam.Al<Button>(F, "BtnAç").PerformClick();
            // The documents list shows only the two .Mtz files.
            Assert.Equal(2, Satirlar(F, "Pnl_LstBelgeler").Count);
            // Lbl_A2 switches to the folder view, which lists the projects' folder once.
            Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_A2"));
            Panel KlasörSatiri = Satirlar(F, "Pnl_Lst_Klasörler").Single();
            Assert.Equal(Path.GetDirectoryName(A), KlasörSatiri.Tag);

            FareIleTikla(KlasörSatiri);
            // Opening the folder row lists the projects and the subfolder but not the text file.
            Assert.Equal(new[] { A, B, Yasak }, Satirlar(F, "Pnl_LstKlasörler").Select(P => (string)P.Tag).OrderBy(D => D));

            // Listeleme yetkisi olmayan klasöre girilince uyarılır ve bir üst klasör listelenir
            List<string> Mesajlar = Ortam.Kapatarak(() => YetkisizKullanıcıyla(() =>
                FareIleTikla(Satirlar(F, "Pnl_LstKlasörler").Single(P => (string)P.Tag == Yasak))));
            // The message is the folder path, a newline and the warning; afterwards the same
            // folder is listed again.
            Assert.Equal(new[] { Yasak + "\nBu klasörü açma yetkiniz yok!" }, Mesajlar);
            Assert.Equal(new[] { A, B, Yasak }, Satirlar(F, "Pnl_LstKlasörler").Select(P => (string)P.Tag).OrderBy(D => D));
        }
        finally { Kapat(F); }
    }

    [Fact]
    public void ListedeDosyasiKalmayanProjeSorulurVeKaldirilmazsaListedeKalir()
    {
        ListeyiBoşalt();
        string A = ProjeKaydet("Silinen", "A.Mtz", 1);
        File.Delete(A);
        FrmGiriş F = GirişEkrani();
        try
        {
            // The missing file raises a question, and Kapatarak closes it without choosing
            // removal, so the entry stays on the list.
            List<string> Mesajlar = Ortam.Kapatarak(() => FareIleTikla(Satirlar(F, "Pnl_Lst").Single()));
            Assert.Contains(A + "\nBu dosya bulunamadı!\n Listeden kaldırmak ister misiniz?", Mesajlar);
            Assert.Equal(A, Listele.Oku().Single().DosyaAd);
        }
        finally { Kapat(F); }
    }

    [Fact]
    public void ListeyeYenidenEklenenProjeSabitliğiniKorurVeBaşaGeçer()
    {
        ListeyiBoşalt();
        Listele.Kaydet("/a/Eski.Mtz");
        // Değiştir pins the existing entry.
        Listele.Kaydet("/a/Eski.Mtz", "Değiştir");
        System.Threading.Thread.Sleep(1100);        // liste zamanı saniye hassasiyetinde yazılır
        Listele.Kaydet("/a/Yeni.Mtz");
        System.Threading.Thread.Sleep(1100);
        // The sleeps give each save a later time, so re-adding Eski with Ekle moves it ahead of
        // Yeni while its pin is kept.
        Listele.Kaydet("/a/Eski.Mtz", "Ekle");
        Listele._Dosya[] Liste = Listele.Oku();
        Assert.Equal(new[] { "/a/Eski.Mtz", "/a/Yeni.Mtz" }, Liste.Select(D => D.DosyaAd));
        Assert.True(Liste[0].Sabit);
    }

    [Fact]
    public void ProjeListesiBaşkaBölgeAyarındaYazılmışsaDaOkunur()
    {
        ListeyiBoşalt();
        CultureInfo Kültür = Thread.CurrentThread.CurrentCulture;
        try
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            // Saving under en-US and reading under the restored culture checks that the stored
            // time parses whatever the regional setting.
            Listele.Kaydet("/a/Proje.Mtz");
        }
        finally { Thread.CurrentThread.CurrentCulture = Kültür; }
        Listele._Dosya Kayit = Listele.Oku().Single();
        Assert.Equal("/a/Proje.Mtz", Kayit.DosyaAd);
        // The one-minute window allows for the time the fact itself takes.
        Assert.InRange(Kayit.Zaman, DateTime.Now.AddMinutes(-1), DateTime.Now);
    }

    [Fact]
    public void ProjeSürecindeParametreyleProjeAçilirVeKaydedilir()
    {
        ListeyiBoşalt();
        string A = ProjeKaydet("Süreç", "Firma.Mtz", 1234);
        FrmGiriş F = GirişEkrani();
        try
        {
            // Proje.VeriEkrani projeyi "sayaç|dosya" parametresiyle kendi sürecinde başlatır; o süreç FrmGiriş'te KopyaÇaliştir'e verir.
            typeof(FrmGiriş).GetMethod("KopyaÇaliştir", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new object[] { "2|" + A });
            // After the call, the opened data form is reachable through the FVeri member of the
            // start form.
            Form Veri = Ortam.Al<Form>(F, "FVeri");
            Assert.Equal(2, Proje.YeniProje);
            // The window title is the file name without its .Mtz extension.
            Assert.Equal("Firma", Veri.Text);
            Assert.Equal(1234, Ana.BlHs[0].Rakam[3]);

            // The amount is changed in memory, saved with Lbl_Kaydet, and then read back from disk
            // to prove the save wrote it.
            Ana.BlHs[0].Rakam[3] = 5678;
            List<string> Mesajlar = Ortam.Kapatarak(() => Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Kaydet")));
            Assert.Contains("Mali tablo verileri kaydedildi.", Mesajlar);
            Ana.MaliTabloVerileriniOku(A, ref Ana.BlHs, ref Ana.GtHs, ref Ana.Bl_DipNot, ref Ana.Gt_DipNot);
            Assert.Equal(5678, Ana.BlHs[0].Rakam[3]);
            Veri.Dispose();
        }
        finally { Kapat(F); }
    }

    [Fact]
    public void YeniProjeParametresiSayacıAlirVeBoşProjeAçar()
    {
        FrmGiriş F = GirişEkrani();
        try
        {
            // An empty counter marks a new project, so the number 3 is taken from the name.
            typeof(FrmGiriş).GetMethod("KopyaÇaliştir", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new object[] { "|Proje3" });
            Form Veri = Ortam.Al<Form>(F, "FVeri");
            Assert.Equal(3, Proje.YeniProje);
            Assert.Equal("Proje3", Veri.Text);
            Veri.Dispose();
        }
        finally { Kapat(F); }
    }

    [Fact]
    public void HakkindaSürümüGösterirVeLisansSözleşmesiniSunucudanIndirir()
    {
        Ortam.Hazirla();
        string Belge = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\Dradeto_Tools\Belge\Pdf\uyelik_sozlesme.pdf";
        // Deleting the PDF first means the click has to download it again.
        Genel.DosyaSil(Belge);
        FrmHakkinda F = new FrmHakkinda();
        F.Show();
        try
        {
            Assert.Equal("1.2025.03.27", F.Label1.Text);
            Assert.Equal("27.03.2025", F.Label2.Text);
            // The label shows the remaining licence days taken from PrgA.Abone.
            Assert.Equal("Kalan (" + PrgA.Abone.Lisans_Kalan + " Gün)", F.LblKredi.Text);
            string İçerik = "";
            List<string> Mesajlar = Ortam.Kapatarak(() =>
            {
                Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Lisans"));
                // Polls up to 100 times at 100 ms, reading the file until it has content; the
                // extra 500 ms lets the download finish before messages are collected.
                for (int i = 0; i < 100 && İçerik == ""; i++)
                {
                    Genel.Bekle(100);
                    try { İçerik = File.ReadAllText(Belge); } catch (IOException) { }     // indirme sürerken dosya kilitli
                }
                Genel.Bekle(500);
            }, typeof(ThreadExceptionDialog));
            // A real PDF starts with %PDF, which separates the downloaded document from an error
            // page.
            Assert.StartsWith("%PDF", İçerik);
            Assert.Empty(Mesajlar);
        }
        finally { F.Dispose(); }
    }
}
