using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Analiz.Properties;
using System.Diagnostics;
using System.IO.Compression;

public partial class FrmHakkinda : Form
{
    /// <summary>
    /// Grab point in client coordinates, recorded on the first left-button move; zero means no drag
    /// is in progress.
    /// </summary>
    private int FareX;
    private int FareY;
    internal Label LblKredi;
    internal Label LblUnvan;
    internal Label LblAd;
    internal Label LblLisans;
    internal PictureBox PicLogo;
    internal GroupBox GrpBilgi;
    internal Label Label1;
    internal Label Label3;
    internal Label Label2;
    internal Label Lbl1;
    internal Label LblCopyRight;
    internal Label LblProg;
    internal Label label4;
    internal ToolTip TBilgi;
    private Ex_RichTextBox Rtf_1;
    private Label Lbl_Lisans;
    private Label Lbl_Abone;
    private Label Lbl_Profil;
    private IContainer components = null;

    public FrmHakkinda()
    {
        // Yön formunda tasarlanan nesneleri ilklendirmek için kullanılır
        InitializeComponent();
    }

    private void FrmHakkinda_Load(object sender, EventArgs e)
    {
        Icon = Resources.analiz_2_64x64;
        LblAd.Text = PrgA.Abone.AdSoyad;
        LblUnvan.Text = PrgA.Abone.Unvan;
        // For one fixed user domain, the days-remaining label and the licence and subscription
        // links are hidden.
        if (Environment.UserDomainName.ToLower() == "selvezo")
        {
            LblKredi.Visible = false;
            Lbl_Lisans.Visible = false;
            Lbl_Abone.Visible = false;
        }
        else
        {
            LblKredi.Text = "Kalan (" + PrgA.Abone.Lisans_Kalan + " Gün)";
        }
        // Drops the first two characters of the product version and parses the rest as a date; a
        // value that does not parse throws here.
        Label2.Text = Convert.ToDateTime(Application.ProductVersion.Substring(2)).ToString("dd.MM.yyyy");
        LblCopyRight.Text = "Her Hakkı Saklıdır © 2003-" + DateTime.Now.Year + ", " + Dradeto_Adres.Şirket_k + ", ®" + Genel.SağdanAl(Application.ProductVersion, 4);
        Rtf_1.Text = "Uyarı: Bu bilgisayar programı telif hakkı yasası tarafından korunmuştur. Bu programın tamamen veya bir bölümünün program sahibinin (" + Dradeto_Adres.Şirket + ") izni olmaksızın değiştirilmesi, üretilmesi ve dağıtılması suçtur. Bunu yapanlar hakkında, kanunun yasal ve cezai hükümleri geçerli olacaktır.";
        Label1.Text = Application.ProductVersion;
        if (Environment.Is64BitProcess)
            LblProg.Text = "64 Bit";
        else
            LblProg.Text = "32 Bit";
    }

    private void FrmHakkinda_Shown(object sender, EventArgs e)
    {
        Lbl_Abone.Focus();
    }

    private void FrmHakkinda_KeyPress(object sender, KeyPressEventArgs e)
    {
        // KeyPreview is set in the designer, so Escape reaches the form even when a child control
        // has focus.
        if (e.KeyChar == (char)Keys.Escape)
            Close();
    }

    private void PicLogo_MouseMove(object sender, MouseEventArgs e)
    {
        // The hotspot is x 294–396 and y 46–54 inside the logo; the click handler depends on the
        // cursor set here.
        if (e.X > 293 & e.X < 397 & e.Y > 45 & e.Y < 55)
            PicLogo.Cursor = Cursors.Hand;
        else
            PicLogo.Cursor = Cursors.Default;
    }

    private void PicLogo_MouseClick(object sender, MouseEventArgs e)
    {
        // Uses the cursor as state, so a click only opens the site when the last move was inside
        // the hotspot.
        if (PicLogo.Cursor == Cursors.Hand)
            Process.Start(Dradeto_Adres.Url);
    }

    private void Lbl_Lisans_Click(object sender, EventArgs e)
    {
        Harici_Belge.Dosya("uyelik_sozlesme.pdf", "Pdf");
    }

    private void Lbl_Abone_Click(object sender, EventArgs e)
    {
        // The query carries the user id both as-is and passed through Secret.BasitŞifrele with
        // "+".
        Process.Start(Dradeto_Adres.Url + "rent?Id=" + PrgA.Abone.User_Id + "&CId=" + Secret.BasitŞifrele(PrgA.Abone.User_Id.ToString(), "+"));
    }

    private void FrmHakkinda_Deactivate(object sender, EventArgs e)
    {
        // Any loss of activation, such as a click on another window, closes the form.
        Close();
    }

    private void Lbl_Profil_Click(object sender, EventArgs e)
    {
        Process.Start(Dradeto_Adres.Url + "edit-profile?Id=" + PrgA.Abone.User_Id + "&CId=" + Secret.BasitŞifrele(PrgA.Abone.User_Id.ToString(), "+"));
    }

    private void FrmHakkinda_MouseMove(object sender, MouseEventArgs e)
    {
        if (e.Button == MouseButtons.Left)
        {
            // A grab point at X = 0 looks the same as no drag, so it is simply recorded again on
            // the next move.
            if (FareX == 0)
            {
                FareX = e.X;
                FareY = e.Y;
            }
            else
            {
                // Moves by the cursor's offset from the grab point; for example, with Left 100,
                // FareX 20 and e.X 35, Left becomes 115, then it is clamped to the primary screen.
                Left = Left + e.X - FareX;
                if (Left < 0)
                    Left = 0;
                else if (Left + Width > Screen.PrimaryScreen.Bounds.Width)
                    Left = Screen.PrimaryScreen.Bounds.Width - Width;
                Top = Top + e.Y - FareY;
                if (Top < 0)
                    Top = 0;
                else if (Top + Height > Screen.PrimaryScreen.Bounds.Height)
                    Top = Screen.PrimaryScreen.Bounds.Height - Height;
            }
        }
        else if (e.Button == MouseButtons.None)
        {
            // Releasing the button clears the grab point so the next drag starts fresh.
            FareX = 0;
            FareY = 0;
        }
    }
}
