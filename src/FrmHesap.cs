/*
 * Picks one of three panels from the shared subscriber state in PrgA.Abone and drives the account
 * and rental flow against the Dradeto_Adres web endpoints. With no device id set, the verification
 * panel looks the device up and, if nothing is found, shows e-mail and password fields whose
 * successful login repeats the lookup. A found device loads the subscriber record into PrgA.Abone
 * and re-runs the panel choice. A negative remaining-day count leads to the rental panel, which
 * opens a browser and polls the account every five seconds until the count is zero or more.
 * Closing the form ends the process unless the final panel's button is used.
 */
using System;
using System.Drawing;
using System.Net;
using System.Windows.Forms;

public partial class FrmHesap : Form
{
    /// <summary>
    /// Stays true until BtnKapat_Click clears it; while true, FrmHesap_FormClosing exits the whole
    /// process.
    /// </summary>
    bool Kapat = true;

    public FrmHesap()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Moves the three panels out of their tab pages onto the form at one spot, so the TabControl,
    /// hidden in the designer, is never shown. Setting SelectedIndex to 1 raises
    /// Cmb_Gezgin_SelectedIndexChanged, and stacking all browser icons on Lbl_Gezgin_0's position
    /// means only the visible icon shows.
    /// </summary>
    void EkranDizayn()
    {
        Lbl_Uygulama.Text = Uygulama();
        Pnl_1.Parent = this;
        Pnl_1.Location = new Point(8, 34);
        Pnl_2.Parent = this;
        Pnl_2.Location = new Point(8, 34);
        Pnl_3.Parent = this;
        Pnl_3.Location = new Point(8, 34);
        Cmb_Gezgin.SelectedIndex = 1;
        Lbl_Gezgin_1.Location = Lbl_Gezgin_0.Location;
        Lbl_Gezgin_2.Location = Lbl_Gezgin_0.Location;
        Lbl_Gezgin_3.Location = Lbl_Gezgin_0.Location;
        BringToFront();
    }

    /// <summary>
    /// Hides the other two panels, sizes the form around P, shows the form, and only then runs P's
    /// activation step, so the network checks in Panel_2_Aktif run with the form already visible.
    /// </summary>
    void PanelGöster(Panel P)
    {
        if (!P.Equals(Pnl_1)) Pnl_1.Visible = false;
        if (!P.Equals(Pnl_2)) Pnl_2.Visible = false;
        if (!P.Equals(Pnl_3)) Pnl_3.Visible = false;
        P.Visible = true;
        P.BringToFront();
        // The form gets 43 px of height and 14 px of width beyond the panel; for Pnl_1 (466×331)
        // that gives a 480×374 form.
        Height = P.Height + 43;
        Width = P.Width + 14;
        Genel.FormuOrtala(this);
        Başlik.Başlat(this.Icon, Text, false);
        Show();
        if (P.Equals(Pnl_1)) Panel_1_Aktif();
        else if (P.Equals(Pnl_2)) Panel_2_Aktif();
        else if (P.Equals(Pnl_3)) Panel_3_Aktif();
    }

    void FrmHesap_Load(object sender, EventArgs e)
    {
        EkranDizayn();
        DurumaGöreEkran();
    }

    /// <summary>
    /// The order of the checks matters: an empty device id always wins, then Lisans_Kalan below
    /// zero selects rental, and zero or more selects the final panel. BilgileriÖğren and Saat_Tick
    /// call this again once the data changes.
    /// </summary>
    void DurumaGöreEkran()
    {
        if (string.IsNullOrEmpty(PrgA.Abone.Cihaz)) PanelGöster(Pnl_2);
        else if (PrgA.Abone.Lisans_Kalan < 0) PanelGöster(Pnl_1);
        else PanelGöster(Pnl_3);
    }

    /// <summary>
    /// Closing the form by any route other than BtnKapat_Click terminates the application with exit
    /// code 0.
    /// </summary>
    void FrmHesap_FormClosing(object sender, FormClosingEventArgs e)
    {
        if (Kapat) Environment.Exit(0);
    }

    /// <summary>
    /// Maps Application.ProductName to the header title; both "EnfJust" and "Enflasyon" give the
    /// same title, and an unknown product gives an empty header.
    /// </summary>
    string Uygulama()
    {
        switch (Application.ProductName)
        {
            case "Dradeto_Tools":
                return "Dradeto Tools";
            case "EnfJust":
                return "Enflasyon Düzeltmesi";
            case "Enflasyon":
                return "Enflasyon Düzeltmesi";
            case "Analiz":
                return "Mali Tablo Analizleri";
            case "Denetim":
                return "e-Defter Denetimi";
            case "Degerleme":
                return "Yeniden Değerleme";
            case "ReCorTa":
                return "İndirimli Kurumlar Vergisi";
            default:
                return "";
        }
    }

    #region Kira 3. Panel

    /// <summary>
    /// Stops the rental polling timer and moves the docked header label from Pnl_1 into Pnl_3 so
    /// the final panel shows the product title.
    /// </summary>
    void Panel_3_Aktif()
    {
        Saat.Enabled = false;
        Lbl_Uygulama.Parent = Pnl_3;
    }

    /// <summary>
    /// Kapat is cleared before Close so FormClosing does not exit the process, and settings are
    /// saved before the form goes away.
    /// </summary>
    void BtnKapat_Click(object sender, EventArgs e)
    {
        Kapat = false;
        PrgA.AyarDosyasiniKaydet();
        Close();
    }

    #endregion

    #region Giriş 2. Panel

    void Panel_2_Aktif()
    {
        Text = "\"Dradeto Universe\" Hesap Bilgileri Doğrulama";
        Dradeto_HesapTest();
    }

    /// <summary>
    /// Shared by both text boxes; any edit hides the previous login result, and the button is
    /// enabled only when the password has at least 4 characters and Ek accepts the e-mail text.
    /// </summary>
    void Txt_M1_TextChanged(object sender, EventArgs e)
    {
        Lbl_Test5.Visible = false;
        Lbl_Test5l.Visible = false;
        bool Geçerli = Txt_Şifre.TextLength > 3 && Ek.EPostaAdresiGeçerli(Txt_M1.Text);
        Btn_Giriş.Enabled = Geçerli;
    }

    /// <summary>
    /// Setting the colour to DimGray makes Lbl_Test4_BackColorChanged show the "in progress" text;
    /// the result colour then sets success or error text. On success the device lookup is repeated,
    /// which leads on to loading the account details.
    /// </summary>
    void Btn_Giriş_Click(object sender, EventArgs e)
    {
        Lbl_Test5.Visible = true;
        Lbl_Test5l.Visible = true;
        Lbl_Test5.BackColor = Color.DimGray;
        bool Sonuç = MaileGöreHesapAra();
        Genel.Bekle(10);
        Lbl_Test5.BackColor = Sonuç ? Color.DarkGreen : Color.Crimson;
        if (Sonuç) Dradeto_HesapTest();
    }

    /// <summary>
    /// Sends the product name, the encoded password and e-mail, and the device id; the result is
    /// true only when the response text is exactly "Buldu", so any other reply or exception gives
    /// false.
    /// </summary>
    bool MaileGöreHesapAra()
    {
        string M = Secret.BasitŞifrele(Txt_M1.Text, "+");
        string S = Secret.BasitŞifrele(Txt_Şifre.Text, "+");
        string C = Ek2.CihazTanim();
        string URL = "bilgi.aspx?t=Ara&u=" + Application.ProductName + "&s=" + S + "&m=" + M + "&c=" + C;
        WebClient wc = new WebClient();
        try
        {
            byte[] Veri = wc.DownloadData(Dradeto_Adres.Url + URL);
            if (Veri != null)
            {
                string Yanıt = Genel.ByteMetneÇevir(Veri);
                if (Yanıt == "Buldu") return true;
            }
        }
        catch { }
        return false;
    }

    /// <summary>
    /// Looks the account up by device id alone. As a side effect, the login fields and the
    /// explanatory text become visible only when no account is found; showing Pnl_Giriş also moves
    /// focus to the e-mail box.
    /// </summary>
    bool Dradeto_HesapVar()
    {
        bool Sonuç = false;
        string URL = "";
        string C = Ek2.CihazTanim();
        URL = "bilgi.aspx?t=CAra&c=" + C;
        WebClient wc = new WebClient();
        try
        {
            byte[] Veri = wc.DownloadData(Dradeto_Adres.Url + URL);
            if (Veri != null)
            {
                string Yanıt = Genel.ByteMetneÇevir(Veri);
                if (Yanıt == "Buldu") Sonuç = true;
            }
        }
        catch { }
        Pnl_Giriş.Visible = !Sonuç;
        Rtf_1.Visible = !Sonuç;
        return Sonuç;
    }

    /// <summary>
    /// Hides the login fields first, so they reappear only if Dradeto_HesapVar finds nothing.
    /// Subscriber data is fetched only on a green result.
    /// </summary>
    void Dradeto_HesapTest()
    {
        Rtf_1.Visible = false;
        Pnl_Giriş.Visible = false;
        Lbl_Test4.BackColor = Color.DimGray;
        Genel.Bekle(10);
        Lbl_Test4.BackColor = Dradeto_HesapVar() ? Color.DarkGreen : Color.Crimson;
        if (Lbl_Test4.BackColor == Color.DarkGreen) BilgileriÖğren();
    }

    /// <summary>
    /// Serves both status badges: the sender selects its companion label and suffixes, and the
    /// companion text becomes its tooltip plus the suffix. For example, Lbl_Test4 turning DarkGreen
    /// sets Lbl_Test4l to "Dradeto Universe hesabı var.".
    /// </summary>
    void Lbl_Test4_BackColorChanged(object sender, EventArgs e)
    {
        Label Lbl = sender as Label;
        string ara = "", var = "", yok = "";
        // A throwaway label keeps Lbl_L non-null if the sender is neither badge.
        Label Lbl_L = new Label();
        if (Lbl.Equals(Lbl_Test4))
        {
            Lbl_L = Lbl_Test4l;
            ara = " araştırılıyor...";
            var = " var.";
            yok = " aktif değil!";
        }
        else if (Lbl.Equals(Lbl_Test5))
        {
            Lbl_L = Lbl_Test5l;
            ara = " yapılıyor...";
            var = " başarılı.";
            yok = ", hatalı veri!";
        }

        if (Lbl.BackColor == Color.DarkGreen) Lbl_L.ForeColor = Color.DarkBlue;
        else if (Lbl.BackColor == Color.Crimson) Lbl_L.ForeColor = Color.Red;
        else Lbl_L.ForeColor = Lbl.BackColor;

        // The green state draws its character in the Wingdings font; the other states use
        // Microsoft Sans Serif.
        Lbl.Font = Lbl.BackColor == Color.DarkGreen ?
            new Font("Wingdings", 8.25f) : new Font("Microsoft Sans Serif", 8.25f);
        if (Lbl.BackColor == Color.DimGray)
        {
            Lbl.Text = "?";
            Lbl_L.Text = TBilgi.GetToolTip(Lbl_L) + ara;
        }
        else if (Lbl.BackColor == Color.DarkGreen)
        {
            Lbl.Text = "ü";
            Lbl_L.Text = TBilgi.GetToolTip(Lbl_L) + var;
        }
        else if (Lbl.BackColor == Color.Crimson)
        {
            Lbl.Text = "X";
            Lbl_L.Text = TBilgi.GetToolTip(Lbl_L) + yok;
        }
    }

    void Txt_M1_Enter(object sender, EventArgs e)
    {
        TextBox T = sender as TextBox;
        // Clears the placeholder only for the e-mail box and only while it still holds the
        // placeholder text.
        if (T.Equals(Txt_M1) && T.Text == "e-Mail adresi")
        {
            T.Text = "";
            T.ForeColor = Color.Black;
        }
    }

    void Txt_M1_Leave(object sender, EventArgs e)
    {
        TextBox T = sender as TextBox;
        // Restores the placeholder when the box is left empty; that change also raises
        // TextChanged, which re-evaluates Btn_Giriş.
        if (T.Text == "")
        {
            if (T.Equals(Txt_M1)) T.Text = "e-Mail adresi";
            T.ForeColor = Color.DimGray;
        }
    }

    void Lbl_Parola_Click(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start(Dradeto_Adres.Url + "/sifrehatirlat");
    }

    void Pnl_Giriş_VisibleChanged(object sender, EventArgs e)
    {
        if (Pnl_Giriş.Visible) Txt_M1.Focus();
    }

    void Lbl_Gizle_Click(object sender, EventArgs e)
    {
        // '\0' turns off masking, so each click switches between plain text and '#'.
        Txt_Şifre.PasswordChar = Txt_Şifre.PasswordChar == '#' ? '\0' : '#';
    }

    void Txt_Şifre_Enter(object sender, EventArgs e)
    {
        Lbl_Gizle.Visible = true;
    }

    void Txt_Şifre_Leave(object sender, EventArgs e)
    {
        Lbl_Gizle.Visible = false;
    }

    void BilgileriÖğren()
    {
        // Reset to -1 first, so a reply that does not split into fields leaves the state counted
        // as unlicensed.
        PrgA.Abone.Lisans_Kalan = -1;
        string URL = "bilgi.aspx?t=CHesap&c=" + Ek2.CihazTanim() + "&u=" + Application.ProductName;
        WebClient wc = new WebClient();
        try
        {
            byte[] Veri = wc.DownloadData(Dradeto_Adres.Url + URL);
            if (Veri != null)
            {
                string Yanıt = Secret.Çevir(Genel.ByteMetneÇevir(Veri), false);
                // The decoded reply is '*'-separated: user id, name, title, first payment, start
                // date and end date.
                string[] Liste = Yanıt.Split('*');
                if (Liste.Length > 1)
                {
                    PrgA.Abone.User_Id = Convert.ToInt32(Liste[0]);
                    PrgA.Abone.AdSoyad = Liste[1];
                    PrgA.Abone.Unvan = Liste[2];
                    try
                    {
                        PrgA.Abone.IlkÖdeme = Convert.ToDateTime(Liste[3]);
                        PrgA.Abone.Başla_Tarih = Convert.ToDateTime(Liste[4]);
                        PrgA.Abone.Bitir_Tarih = Convert.ToDateTime(Liste[5]);
                    }
                    catch
                    {
                        // If any date fails to parse, all three dates fall back to now, with the
                        // end date 4 days ahead.
                        PrgA.Abone.IlkÖdeme = DateTime.Now;
                        PrgA.Abone.Başla_Tarih = DateTime.Now;
                        PrgA.Abone.Bitir_Tarih = DateTime.Now.AddDays(4);
                    }
                    PrgA.Abone.Lisans_Kalan = Genel.GünSayisi(DateTime.Today, PrgA.Abone.Bitir_Tarih);
                    // Storing the device id stops DurumaGöreEkran from choosing the verification
                    // panel again.
                    PrgA.Abone.Cihaz = Ek2.CihazTanim();
                    DurumaGöreEkran();
                }
            }
        }
        catch (Exception ex)
        {
            Genel.Uyar("Abone bilgileri öğrenilemedi!\n\n" + ex, "Dikkat", "");
        }
    }

    #endregion

    #region Kira 1. Panel

    void Panel_1_Aktif()
    {
        Text = "Kiralama İşlemleri";
        Lbl_L1.Text = PrgA.Abone.AdSoyad;
        Lbl_L2.Text = PrgA.Abone.Unvan;
        // Dates on or before 1 January 1900 are treated as absent and shown with placeholder text.
        Lbl_L3.Text = PrgA.Abone.IlkÖdeme > new DateTime(1900, 1, 1)
            ? PrgA.Abone.IlkÖdeme.ToString("d MMMM yyyy")
            : "Hiç kiralanmamış!";
        Lbl_L4.Text = PrgA.Abone.Başla_Tarih > new DateTime(1900, 1, 1)
            ? PrgA.Abone.Başla_Tarih.ToString("dd.MM.yyyy")
            : "- Yok -";
        Lbl_L5.Text = PrgA.Abone.Bitir_Tarih > new DateTime(1900, 1, 1)
            ? PrgA.Abone.Bitir_Tarih.ToString("dd.MM.yyyy")
            : "- Yok -";
        // Zero or negative days show "- Bitti -"; otherwise "#,#" groups digits, so 1234 becomes
        // "1,234 Gün" or "1.234 Gün" depending on the current culture.
        Lbl_L6.Text = PrgA.Abone.Lisans_Kalan > 0
            ? PrgA.Abone.Lisans_Kalan.ToString("#,#") + " Gün"
            : "- Bitti -";
    }

    void Cmb_Gezgin_SelectedIndexChanged(object sender, EventArgs e)
    {
        Lbl_Gezgin_0.Visible = Cmb_Gezgin.SelectedIndex == 0;
        Lbl_Gezgin_1.Visible = Cmb_Gezgin.SelectedIndex == 1;
        Lbl_Gezgin_2.Visible = Cmb_Gezgin.SelectedIndex == 2;
        Lbl_Gezgin_3.Visible = Cmb_Gezgin.SelectedIndex == 3;
    }

    void Btn_Kira_Click(object sender, EventArgs e)
    {
        // The timer starts before the browser is launched, so polling runs even if the launch
        // fails.
        Saat.Enabled = true;
        string URL = Dradeto_Adres.Url + "rent?Id=" + PrgA.Abone.User_Id + "&CId=" + Secret.BasitŞifrele(PrgA.Abone.User_Id.ToString(), "+");
        try
        {
            // Index 1 starts Chrome, 2 uses the Edge protocol, 3 starts Opera, and 0 or no
            // selection opens the URL with the system default handler.
            switch (Cmb_Gezgin.SelectedIndex)
            {
                case 1:
                    System.Diagnostics.Process.Start("chrome.exe", URL);
                    break;
                case 2:
                    System.Diagnostics.Process.Start("microsoft-edge:" + URL);
                    break;
                case 3:
                    System.Diagnostics.Process.Start("Opera.exe", URL);
                    break;
                default:
                    System.Diagnostics.Process.Start(URL);
                    break;
            }
        }
        catch
        {
            Genel.Uyar("Bir hata oluştu. Tarayıcınız kurulu mu? İnternetiniz var mı?", "Dikkat", "");
        }
    }

    /// <summary>
    /// Runs every 5000 ms; once the refreshed Lisans_Kalan is zero or more, the panel choice moves
    /// to Pnl_3, whose activation stops this timer.
    /// </summary>
    void Saat_Tick(object sender, EventArgs e)
    {
        KiraBilgileriÖğren();
        if (PrgA.Abone.Lisans_Kalan > -1) DurumaGöreEkran();
    }

    void KiraBilgileriÖğren()
    {
        // Queries by the stored user id rather than by device.
        string URL = "bilgi.aspx?t=IdHesap&u=" + Application.ProductName + "&id=" + PrgA.Abone.User_Id;
        WebClient wc = new WebClient();
        try
        {
            byte[] Veri = wc.DownloadData(Dradeto_Adres.Url + URL);
            if (Veri != null)
            {
                string Yanıt = Secret.Çevir(Genel.ByteMetneÇevir(Veri), false);
                string[] Liste = Yanıt.Split('*');
                if (Liste.Length > 1)
                {
                    PrgA.Abone.User_Id = Convert.ToInt32(Liste[0]);
                    PrgA.Abone.AdSoyad = Liste[1];
                    PrgA.Abone.Unvan = Liste[2];
                    // Unlike BilgileriÖğren, there is no date fallback: a parse error is swallowed
                    // after the earlier fields are assigned, so Lisans_Kalan keeps its previous
                    // value and the next tick tries again.
                    PrgA.Abone.IlkÖdeme = Convert.ToDateTime(Liste[3]);
                    PrgA.Abone.Başla_Tarih = Convert.ToDateTime(Liste[4]);
                    PrgA.Abone.Bitir_Tarih = Convert.ToDateTime(Liste[5]);
                    PrgA.Abone.Lisans_Kalan = Genel.GünSayisi(DateTime.Today, PrgA.Abone.Bitir_Tarih);
                }
            }
        }
        catch { }
    }

    void Lbl_Kilavuz_Click(object sender, EventArgs e)
    {
        Harici_Belge.Dosya("lisanslama.pdf", "Pdf");
    }
    #endregion
}
#pragma warning restore IDE1006
