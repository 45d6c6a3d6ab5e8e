/*
 * Downloads one file from the remote server, shows its progress, and for standalone programs
 * installs the extracted executable. The constructor stores the name and the mode. Load picks the
 * local and remote paths, clears the old local file, makes sure its folder exists and starts an
 * async WebClient download. That download's progress and completion events drive Yükleme_Süreci
 * and Yükleme_Bitti. Dradeto_Adres holds the static server addresses that those paths are built
 * from.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public class FrmIndir : Form
{
    private string Uygulama;
    private string UzakDosya;
    private string YerelDosya;

    private bool BağimsizProgram;

    private Label LblBekle;
    private Label label1;
    private Label LblDosya;
    private Ex_Süreç Süreç;
    private System.ComponentModel.IContainer components = null;

    public FrmIndir(string Dosya, bool Bağimsiz = true)
    {
        InitializeComponent();
        Uygulama = Dosya;
        BağimsizProgram = Bağimsiz;
    }

    private void FrmIndir_Load(object sender, EventArgs e)
    {
        LblDosya.Text = Uygulama;
        if (BağimsizProgram)
        {
            // Standalone mode derives both paths from the name, e.g. "A" gives KökÖğren() +
            // "A\\Indirilen\\Paket.zip" locally and UrlKök + "Dradeto_Tools/Yavru/A.zip" remotely.
            YerelDosya = Harici_Program.KökÖğren() + Uygulama + "\\Indirilen\\Paket.zip";
            UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/" + Uygulama + ".zip";
        }
        else
        {
            // Only these three names have known data-file paths; each maps a display name to its
            // own local file and remote file.
            switch (Uygulama)
            {
                case "Döviz Dosyası":
                    YerelDosya = PrgA.ÇalişmaKlasörü + "Veri\\Y_Doviz.Hlp";
                    UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/Y_Doviz.Hlp";
                    break;
                case "Endeks Dosyası":
                    YerelDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Atc\\Dradeto_Tools\\Yavru\\Endeks\\Veri\\YIUfe.Mrb";
                    UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/YIUfe.Hlp";
                    break;
                case "Endeks Dosyası-2":
                    YerelDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Dradeto\\Dradeto_Tools\\Yavru\\Endeks\\Veri\\Tufe.Tmg";
                    UzakDosya = Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/Tufe.Hlp";
                    break;
            }
        }
        // The old file is deleted first so no earlier copy stays in place, and the download writes
        // into this folder, so the folder must exist.
        Genel.DosyaSil(YerelDosya);
        Genel.KlasörOluştur(Path.GetDirectoryName(YerelDosya));

        System.Net.WebClient İndir = new System.Net.WebClient();
        try
        {
            Süreç.Visible = true;
            İndir.DownloadProgressChanged += new System.Net.DownloadProgressChangedEventHandler(Yükleme_Süreci);
            İndir.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Yükleme_Bitti);

            İndir.DownloadFileAsync(new Uri(UzakDosya), YerelDosya);
        }
        catch
        {
            // If starting the download throws, for example while building the Uri, the form closes
            // without waiting for any event.
            Close();
        }
    }

    private void FrmIndir_Shown(object sender, System.EventArgs e)
    {
        TopMost = true;
    }

    private void Yükleme_Süreci(object sender, System.Net.DownloadProgressChangedEventArgs e)
    {
        // The progress bar's range is reset on every event from the byte totals reported so far.
        Süreç.Maximum = int.Parse(e.TotalBytesToReceive.ToString());
        Süreç.Value = int.Parse(e.BytesReceived.ToString());
    }

    private void Yükleme_Bitti(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
        // Only a standalone download that finished without error or cancellation is unpacked;
        // every other outcome just closes the form.
        if (BağimsizProgram && e.Error == null && !e.Cancelled)
        {
            string İndirilen = Harici_Program.KökÖğren() + Uygulama + "\\Indirilen\\" + Uygulama + ".exe";
            Zip.ZipiAç(YerelDosya, İndirilen, "");

            String Hedef = Harici_Program.KökÖğren() + Uygulama + "\\" + Uygulama + ".exe";
            // A running executable cannot be deleted on Windows, so it is closed first. File.Copy
            // without overwrite fails on an existing file, so the target is deleted before the
            // copy.
            Genel.ÇalişiyorsaKapat(Hedef);

            Genel.DosyaSil(Hedef);

            File.Copy(İndirilen, Hedef);
        }
        Close();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        LblBekle = new Label();
        label1 = new Label();
        LblDosya = new Label();
        Süreç = new Ex_Süreç();
        SuspendLayout();
        // LblBekle
        LblBekle.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        LblBekle.BackColor = Color.DarkRed;
        LblBekle.BorderStyle = BorderStyle.Fixed3D;
        LblBekle.Font = new Font("Microsoft Sans Serif", 20.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        LblBekle.ForeColor = Color.White;
        LblBekle.Location = new Point(6, 6);
        LblBekle.Name = "LblBekle";
        LblBekle.Size = new Size(282, 38);
        LblBekle.TabIndex = 0;
        LblBekle.Text = "Lütfen bekleyiniz...";
        LblBekle.TextAlign = ContentAlignment.MiddleCenter;
        // label1
        label1.BackColor = Color.DarkGreen;
        label1.BorderStyle = BorderStyle.Fixed3D;
        label1.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        label1.ForeColor = Color.White;
        label1.Location = new Point(6, 69);
        label1.Name = "label1";
        label1.Size = new Size(102, 28);
        label1.TabIndex = 1;
        label1.Text = "Yüklenen :";
        label1.TextAlign = ContentAlignment.MiddleLeft;
        // LblDosya
        LblDosya.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        LblDosya.BackColor = Color.DarkBlue;
        LblDosya.BorderStyle = BorderStyle.Fixed3D;
        LblDosya.Font = new Font("Microsoft Sans Serif", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        LblDosya.ForeColor = Color.White;
        LblDosya.Location = new Point(114, 69);
        LblDosya.Name = "LblDosya";
        LblDosya.Size = new Size(174, 28);
        LblDosya.TabIndex = 2;
        LblDosya.Text = "Dosya";
        LblDosya.TextAlign = ContentAlignment.MiddleLeft;
        // Süreç
        Süreç.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Süreç.GösterimModu = GModu.Metin;
        Süreç.Location = new Point(114, 48);
        Süreç.Metin = "İndiriliyor...";
        Süreç.Name = "Süreç";
        Süreç.Size = new Size(174, 18);
        Süreç.TabIndex = 3;
        Süreç.Visible = false;
        // FrmIndir
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        ClientSize = new Size(294, 103);
        Controls.Add(Süreç);
        Controls.Add(LblDosya);
        Controls.Add(label1);
        Controls.Add(LblBekle);
        FormBorderStyle = FormBorderStyle.None;
        Name = "FrmIndir";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "İndirme Formu";
        Load += new EventHandler(FrmIndir_Load);
        Shown += new EventHandler(FrmIndir_Shown);
        ResumeLayout(false);
    }
}

class Dradeto_Adres
{
    public static string Şirket = "" +
                         "Örnek Yazılım Danışmanlık ve Ticaret A.Ş." + "";
    public static string Şirket_k = "Örnek Yazılım A.Ş.";

    public static string ŞirketRating = "https://www.google.com.tr/search?q=site:ornekyazilim.example";

    /// <summary>
    /// Read once when the type initializes, falling back to a fixed default when the variable is
    /// unset.
    /// </summary>
    public static string Url = Environment.GetEnvironmentVariable("ANALIZ_SUNUCU") ?? "https://ornekyazilim.example/";
    public static string UrlKök = "";
    public static string UzakIp = Url + "bilgi.aspx?t=Ip";

    public static string GeriBildirimMailAdres = "yazilim@ornekyazilim.example";
    public static string VeriGöndermeMailAdres = "yazilim@ornekyazilim.example";
    public static string UrlDosya = "";
    public static string UrlFilm = "";
    public static string MB_Data = "";
    /// <summary>
    /// Rebuilds every derived address from Url, e.g. Url "X/" gives UrlKök "X/assets/program/".
    /// FrmIndir_Load reads UrlKök, so this must run before that form loads.
    /// </summary>
    public static void AdresleriÖğren()
    {
        UrlKök = Url + "assets/program/";
        UrlDosya = Url + "assets/belge/";
        UrlFilm = Url + "prog-video/";

        UzakIp = Url + "bilgi.aspx?t=Ip";

        MB_Data = Url + "assets/program/analiz/MB_Data.Zip";
    }
}
