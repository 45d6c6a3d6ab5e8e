/*
 * Checks the program's own controls, small classes and embedded resources from the places that use
 * them. This covers the About and start forms, the custom title bar, the ratio screen, the
 * device-identity and blacklist checks, and the financial-table controls. Forms are built after
 * Ortam.Hazirla and are either shown or driven through reflection. Network facts point the static
 * server address at a local port and restore it in finally. The Veri helper at the end builds a
 * shown data form that two facts reuse.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Analiz;
using Xunit;

/// <summary>Programın kendi kontrolleri, küçük sınıfları ve kaynakları (Ortak/, Properties/, formların .resx'leri), kullanıldıkları yerden.</summary>
public class KontrolTests
{
    [Fact]
    public void FrmHakkindaKaynaklariylaAçilir()
    {
        Ortam.Hazirla();
        using (FrmHakkinda F = new FrmHakkinda())
        {
            F.Show();
            Assert.NotNull(F.PicLogo.Image);                  // FrmHakkinda.resx
            Assert.Equal("27.03.2025", F.Label2.Text);        // Load, Properties.Resources'tan simgesiyle sonuna kadar
        }
    }

    [Fact]
    public void FrmGirişYüklenirkenResimleriVeBaşliğiKurulur()
    {
        // Application.Run(new FrmGiriş()) gibi: önce Load. Shown'a gidilmez, testte komut satırı xunit'in olduğu için
        // "güncel versiyon" uyarısıyla program kapanır.
        Ortam.Hazirla();
        using (FrmGiriş F = new FrmGiriş())
        {
            // Invoking the protected OnLoad directly runs the Load handlers without showing the
            // form.
            typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new object[] { EventArgs.Empty });
            // The image sizes tell which bitmap was applied: the large button gets 128×128 and the
            // compact one 64×64.
            Assert.Equal(new Size(128, 128), Ortam.Al<Button>(F, "Btn_Yeni_1").Image.Size);   // Ana.ResourceDosyalariAktar'ın 128.png'si
            Assert.Equal(new Size(64, 64), Ortam.Al<Button>(F, "Btn_Yeni_1k").Image.Size);
            Assert.Contains(Ortam.Al<Başlik>(F, "Başlik").Controls.Cast<Control>(), K => K.Text == "Mali Tablo Analizleri");
        }
    }

    [Fact]
    public void BaşlikBüyütmeDüğmesiniGizlerSürükleninceFormuTaşir()
    {
        using (FrmVeri F = Veri())
        {
            Başlik B = Ortam.Al<Başlik>(F, "Başlik");
            // The visible one-character labels on the title bar are its window buttons; only
            // minimise and close remain, so the maximise button is hidden.
            Assert.Equal(new[] { "_", "X" }, B.Controls.Cast<Control>().Where(K => K is Label && K.Visible && K.Text.Length == 1).Select(K => K.Text).OrderBy(s => s));
            Point Önce = F.Location;
            // A press at 100,10 followed by a move to 130,15 must shift the form by the same 30,5
            // offset.
            Ortam.Olay(B, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
            Ortam.Olay(B, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 130, 15, 0));
            Assert.Equal(Önce + new Size(30, 5), F.Location);
        }
    }

    [Fact]
    public void RasyoSeçilinceAçiklamasiVeIzgaraSatiriGelir()
    {
        using (FrmVeri F = Veri())
        {
            Ana.Bilgi.ReferansSektör = TCMB_Sektör.Indeks[1];   // rasyo ekranı sektör ister, rakamı olan bir ölçekle
            // Ölçek becomes the first index whose file position is positive, so the chosen scale
            // has figures.
            Ana.Bilgi.Ölçek = (byte)Array.FindIndex(Ana.Bilgi.ReferansSektör.DosyaKonum, K => K > 0);
            // Ekran açılırken her rasyo hesaplanır: her birinin RtfAl'ı
            Assert.Empty(Ortam.Kapatarak(() => Ortam.Al<ToolStripMenuItem>(F, "MnRasyo").PerformClick()));
            Ortam.Al<ComboBox>(F, "Cmb_Tür").Text = "Likidite";
            ComboBox Alt = Ortam.Al<ComboBox>(F, "Cmb_AltTür");
            Alt.Focus();
            Alt.Text = "Asit-Test";
            RichTextBox Rtf = Ortam.Al<Ex_RichTextBox>(F, "Rtf_3");
            Assert.StartsWith("Asit-Test Oranı\nStoklar satılmadan", Rtf.Text);
            // Selecting the ratio moves the grid's current cell to row 1.
            Assert.Equal(1, Ortam.Al<Ex_Grid>(F, "Grid_R2").CurrentCell.RowIndex);     // Ex_Grid.Konumlan
            // Choosing RB_R1 replaces the text with the general help on ratios.
            Ortam.Al<RadioButton>(F, "RB_R1").Checked = true;
            Assert.StartsWith("Rasyolar Hakkında\n", Rtf.Text);
        }
    }

    [Fact]
    public void CihazTanimiPrgAninKarşilaştirmasindanGeçer()
    {
        // İmzalı açılışın sakladığı kimlik (Ortam.Hazirla) ile şimdiki; sunucu yoksa KullanimIşle doğrudan karşılaştırmaya geçer.
        // Tutmasaydı uyarıdan sonra Environment.Exit olurdu.
        Ortam.Hazirla();
        string Url = Dradeto_Adres.Url;
        // A free local port with no listener makes the server request fail; the finally restores
        // the real address.
        Dradeto_Adres.Url = "http://127.0.0.1:" + Ortam.BoşPort() + "/";
        try { Assert.Empty(Ortam.Kapatarak(PrgA.KullanimIşle)); }
        finally { Dradeto_Adres.Url = Url; }
    }

    [Fact]
    public void KaraListeSunucununYanitinaGöre()
    {
        // With the default test server in place, no blacklist hit is reported and no message
        // appears.
        Assert.Empty(Ortam.Kapatarak(() => Assert.False(Yasak.KaraListe())));    // sunucunun yerine geçen: kara listede değil

        int Port = Ortam.BoşPort();
        string Url = Dradeto_Adres.Url;
        using (HttpListener Sunucu = new HttpListener())
        {
            Sunucu.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Sunucu.Start();
            // One-shot listener that answers only the first request, reporting a block when the
            // query has t=Yasak and c equal to this device's identity.
            Task.Run(() =>
            {
                HttpListenerContext İstek = Sunucu.GetContext();
                bool Bu = İstek.Request.QueryString["t"] == "Yasak" && İstek.Request.QueryString["c"] == Ek2.CihazTanim();
                byte[] Yanıt = Encoding.UTF8.GetBytes(Bu ? "Yasak!" : "Yok");
                İstek.Response.OutputStream.Write(Yanıt, 0, Yanıt.Length);
                İstek.Response.Close();
            });
            Dradeto_Adres.Url = "http://127.0.0.1:" + Port + "/";
            bool Sonuç = false;
            try
            {
                // A block must show a message starting with Bir engel nedeniyle and make KaraListe
                // return true.
                Assert.Contains(Ortam.Kapatarak(() => Sonuç = Yasak.KaraListe()), M => M.StartsWith("Bir engel nedeniyle"));
                Assert.True(Sonuç);
            }
            finally { Dradeto_Adres.Url = Url; }
        }
    }

    [Fact]
    public void MaliTablolarTutamaçSonradanOluşuncaAyarlarıKorur()
    {
        // Tasarımcının yaptığı gibi: görünüm, yazı tipi ve ayarlar pencere tutamacı oluşmadan (form gösterilmeden) verilir.
        Ortam.Hazirla();
        using (Form F = new Form())
        {
            Font Büyük = new Font("Microsoft Sans Serif", 10f);
            // Each property is set before F.Show, so its value has to survive the later handle
            // creation; the HandleCreated counter confirms that all three got handles.
            Mt_Bilanço Bl = new Mt_Bilanço { Parent = F, Size = new Size(600, 400), Görünüm = Mt_Bilanço.Gösterim_Modu.Dikey_Analiz };
            Mt_GelirTablosu Gt = new Mt_GelirTablosu { Parent = F, Size = new Size(600, 400), Görünüm = Mt_GelirTablosu.Gösterim_Modu.Dikey_Analiz };
            Mt_Bilanço Veri = new Mt_Bilanço { Parent = F, Size = new Size(600, 400), VeriGirilebilir = true, Font_Hesap = Büyük };
            int Oluşan = 0;
            foreach (Control K in new Control[] { Bl, Gt, Veri }) K.HandleCreated += (s, e) => Oluşan++;
            F.Show();
            Assert.Equal(3, Oluşan);
            Assert.True(Veri.VeriGirilebilir);
            Assert.Same(Büyük, Veri.Font_Hesap);
            // Yazı tipi verilmeyen analiz tabloları rakamlarıyla çizilir
            Bl.Bilanço_Tasarla();
            // In the vertical view, cash 1000 against 1000 in total gives group 1 a share of 100.
            Bl.RakamlariAktar(new[] { "100", "320" }, new double[,] { { 0, 1000 }, { 0, 1000 } });
            Assert.Equal(100, Bl.RakamÖğren("1", 0));
            Gt.GelirTablosu_Tasarla();
            // Account 632 at 250 against sales of 1000 gives group 63 a share of 25.
            Gt.RakamlariAktar(new[] { "600", "632" }, new double[,] { { 0, 1000 }, { 0, 250 } });
            Assert.Equal(25, Gt.RakamÖğren("63", 0));
        }
    }

    /// <summary>Yeni projenin veri ekranı, lisans denetiminin arkasından.</summary>
    static FrmVeri Veri()
    {
        Ortam.Hazirla();
        // Shown at once so the controls have handles before the facts click them.
        FrmVeri F = new FrmVeri(null, "Deneme");
        F.Show();
        return F;
    }
}
