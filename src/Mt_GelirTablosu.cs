/*
 * Draws an income statement as a scrollable WinForms panel and exports it to Excel, a printer or
 * PDF through ClsExcel templates. GelirTablosu_Tasarla must run first. It builds the header panel,
 * row panel, scroll bar, edit box and menu, and sizes the shared arrays HesapAd, Tutar, Göster and
 * GörAd from MaliTablo.GtHesapAdlari. Amounts come in through RakamlariAktar or the edit box,
 * ToplamlariAl rolls sub-accounts into their groups and fixed result rows, and
 * GelirTablosunuGöster repaints everything into a background bitmap. Rows are 21 pixels high, and
 * a row's kind is read from where the first space falls in its text: index 2 for group rows, index
 * 3 for sub-accounts.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

class Mt_GelirTablosu : Panel
{
    private int _Tipi = 1; // 1:Cari, 2:Önceki Dönem, 3:Yatay Analiz, 4:Dikey Analiz, 5: Dört Dönem, 6: Beş Dönem, 7: Trend Analizi
    private Panel Pnl_Üst, Pnl_Iç;
    /// <summary>
    /// Drawing surface shared by the paint methods; each one disposes the previous object before
    /// replacing it, and between calls it may point at a bitmap or at the panel itself.
    /// </summary>
    private Graphics Gr;
    /// <summary>
    /// Shown in the column-header band of Pnl_Üst only while an Excel export runs.
    /// </summary>
    private Ex_Süreç Süreç = new Ex_Süreç();
    private ToolTip TBilgi = new ToolTip();
    private VScrollBar VScDikey = new VScrollBar();
    private TextBox TKutu = new TextBox();
    private Brush YFirça = Brushes.Navy;
    private Brush TFirça = Brushes.Purple;
    private Font YFnt = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
    /// <summary>
    /// Width of one amount column. It is set to 95 in four-period mode before any layout is built,
    /// because every column position is derived from it.
    /// </summary>
    private int KutuGenişlik = 120;
    /// <summary>
    /// Width of the percentage column, which in analysis modes takes the place of the rightmost
    /// amount column.
    /// </summary>
    private int YüzdeGenişlik = 60;
    /// <summary>
    /// HesapAd holds the raw account lines, GörAd the numbered, dot-padded text actually drawn, and
    /// Tutar one row per account with KolonSayi columns; all of them share row indexes.
    /// </summary>
    private string[] HesapAd;
    private string[] GörAd;
    private double[,] Tutar;
    private Byte[] Göster; // 0: Gizli, 1: Görünür, 2: Detaylar açık
    /// <summary>
    /// True only while the edit box has focus. TKutu_TextChanged writes back to Tutar only then, so
    /// Text assignments made by the code are not taken as input.
    /// </summary>
    private bool KutuAktif;
    /// <summary>
    /// Row index in HesapAd of the sub-account the edit box currently sits on.
    /// </summary>
    private int AktifHs;

    private ContextMenuStrip PopUp = new ContextMenuStrip();
    private ToolStripMenuItem MnKlavyeden = new ToolStripMenuItem();
    private ToolStripMenuItem MnSifirla = new ToolStripMenuItem();
    private ToolStripMenuItem MnDişVeri = new ToolStripMenuItem();
    private ToolStripMenuItem MnAltlariGöster = new ToolStripMenuItem();
    private ToolStripMenuItem MnBoşlariGizle = new ToolStripMenuItem();
    private ToolStripMenuItem MnExceleVer = new ToolStripMenuItem();
    private ToolStripMenuItem MnPdfOlarakKaydet = new ToolStripMenuItem();
    private ToolStripMenuItem MnYazdir = new ToolStripMenuItem();
    private ToolStripSeparator MnAyraç = new ToolStripSeparator();

    public event EventHandler Değişti;
    /// <summary>
    /// Raised from the external data menu item with this control as sender and null args.
    /// </summary>
    public event EventHandler DişVeri;

    public string Unvan { get; set; }
    public string VKN { get; set; }
    public string Dönem { get; set; }
    public bool VeriGirilebilir { get; set; }
    public bool AltlariGöster { get; set; }
    /// <summary>
    /// When false, rows whose columns are all zero are hidden by GösterilecekleriAyarla.
    /// </summary>
    public bool BoşlariGöster { get; set; }

    public enum Gösterim_Modu
    {
        Cari_Dönem = 1, Önceki_Cari = 2, Yatay_Analiz = 3, Dikey_Analiz = 4, Dört_Dönem = 5, Beş_Dönem = 6, Trend_Analizi = 7
    }

    /// <summary>
    /// Reading a stored mode of 0 yields Cari_Dönem, and the setter stores the enum's number
    /// unchanged. Set it before GelirTablosu_Tasarla, since array sizes and column widths are taken
    /// from it there.
    /// </summary>
    public Gösterim_Modu Görünüm
    {
        get { if (_Tipi == 0) return Gösterim_Modu.Cari_Dönem; else return (Gösterim_Modu)_Tipi; }
        set { _Tipi = (short)value; }
    }

    public Font Font_Grup { get; set; }

    public Font Font_Hesap { get; set; }

    /// <summary>
    /// Supplies default fonts only when none were assigned. KutuTasarla and the paint code read
    /// Font_Hesap and Font_Grup, so they must be set by this point or by the caller.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        if (Font_Grup == null) Font_Grup = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
        if (Font_Hesap == null) Font_Hesap = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
    }

    // Genel

    public void GelirTablosu_Tasarla()
    {
        // Four-period mode shows four amount columns side by side, so each box is narrowed before
        // any control is sized from KutuGenişlik.
        if (_Tipi == (int)Gösterim_Modu.Dört_Dönem) KutuGenişlik = 95;
        ÜstPaneliTasarla();
        DikeyKaydirmaTasarla();
        KutuTasarla();
        IçPaneliTasarla();
        // SüreçTasarla must follow IçPaneliTasarla, because its width comes from HesapAdGenişlik,
        // which reads Pnl_Iç.Width.
        SüreçTasarla();

        HesapAd = MaliTablo.GtHesapAdlari();
        // Column count depends on the mode; modes without a case in KolonSayi get zero columns.
        Tutar = new double[HesapAd.Length, KolonSayi()];
        Göster = new Byte[HesapAd.Length];
        GörAd = new string[HesapAd.Length];
        PopUpMenüOluştur();
        MnKlavyeden.Enabled = (_Tipi == (int)Gösterim_Modu.Cari_Dönem) & VeriGirilebilir;
        // Menu items must exist before VeriGirilebilirDurumu toggles their visibility.
        // BoşlarinGösterimi marks every group expanded and paints. The PerformClick then flips the
        // menu text to its hide form and expands the groups again, so the control starts with all
        // details open.
        VeriGirilebilirDurumu(VeriGirilebilir);
        BoşlarinGösterimi(BoşlariGöster);
        MnAltlariGöster.PerformClick();
    }

    /// <summary>
    /// The row panel sits below the 36-pixel header and is shifted up by the scroll bar rather than
    /// scrolling itself; all mouse handling for rows is wired here.
    /// </summary>
    private void IçPaneliTasarla()
    {
        Panel P = new Panel();
        P.Parent = this;
        P.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        P.Location = new Point(0, 36);
        P.Size = new Size(Width, Height - P.Top);
        P.MouseDown += P_MouseDown;
        P.MouseMove += P_MouseMove;
        P.MouseWheel += P_MouseWheel;
        Pnl_Iç = P;
    }

    /// <summary>
    /// When the parent is transparent, the grandparent's colour is used for the bitmaps painted
    /// with it, so the control needs a parent at this point.
    /// </summary>
    private Color ArkaRengiÖğren()
    {
        Color Rnk = Parent.BackColor;
        if (Rnk.Equals(Color.Transparent)) Rnk = Parent.Parent.BackColor;
        return Rnk;
    }

    /// <summary>
    /// The header panel is 36 pixels high: a title band in pixels 0 to 16 and the column header
    /// band from pixel 18.
    /// </summary>
    void ÜstPaneliTasarla()
    {
        Panel P = new Panel();
        P.Parent = this;
        P.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        P.Location = new Point(0, 0);
        P.Size = new Size(Width, 36);
        Pnl_Üst = P;
    }

    /// <summary>
    /// Renders the title and column captions into a new bitmap and swaps it in as the header
    /// background. Captions are laid out from the right edge of Pnl_Iç in the same order
    /// HesapGöster uses for columns: percent, change, current, previous and, in four-period mode,
    /// three earlier periods.
    /// </summary>
    public void ÜstLabeliTasarla()
    {
        Bitmap Bmp = new Bitmap(Pnl_Üst.Width, Pnl_Üst.Height);
        using Graphics G = Graphics.FromImage(Bmp);
        G.Clear(ArkaRengiÖğren());
        Rectangle Br = new Rectangle(0, 0, Width, 17);
        G.FillRectangle(YFirça, Br);
        string Baslik = Unvan;
        // Titles longer than 65 characters are cut to 62 plus an ellipsis, so a 70-character title
        // becomes 65 characters long. A null Unvan adds nothing before the period text.
        if (Baslik != null && Baslik.Length > 65) Baslik = Baslik.Substring(0, 62) + "...";
        Baslik += " (" + Dönem + ") Gelir Tablosu";
        float Konum = (Width - G.MeasureString(Baslik, YFnt).Width) / 2;
        G.DrawString(Baslik, YFnt, Brushes.White, Konum, 2f);

        // R is the running distance from the right edge to the left side of the caption just
        // placed; each amount column adds its width plus one separating pixel.
        int R = 0;
        int Gys = Pnl_Iç.Width;

        // Yüzde
        if (YüzdeVar())
        {
            Br = new Rectangle(Gys - YüzdeGenişlik, 18, YüzdeGenişlik, 17);
            G.FillRectangle(TFirça, Br);
            Konum = Gys - YüzdeGenişlik + (YüzdeGenişlik - G.MeasureString("Yüzde(%)", YFnt).Width) / 2;
            G.DrawString("Yüzde(%)", YFnt, Brushes.White, Konum, 19f);
            R = YüzdeGenişlik;
        }

        // Değişim
        if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz)
        {
            R += KutuGenişlik + 1;
            Br = new Rectangle(Gys - R, 18, KutuGenişlik, 17);
            G.FillRectangle(TFirça, Br);
            Konum = Gys - R + (KutuGenişlik - G.MeasureString("Değişim (+ veya -)", YFnt).Width) / 2;
            G.DrawString("Değişim (+ veya -)", YFnt, Brushes.White, Konum, 19f);
        }

        // Cari
        R += KutuGenişlik + 1;
        Br = new Rectangle(Gys - R, 18, KutuGenişlik, 17);
        G.FillRectangle(TFirça, Br);
        string Etiket = "Cari Dönem";
        if (_Tipi == (int)Gösterim_Modu.Dört_Dönem) Etiket = "IV. Dönem";
        Konum = Gys - R + (KutuGenişlik - G.MeasureString(Etiket, YFnt).Width) / 2;
        G.DrawString(Etiket, YFnt, Brushes.White, Konum, 19f);

        if (ÖncekiVar())
        {
            R += KutuGenişlik + 1;
            Br = new Rectangle(Gys - R, 18, KutuGenişlik, 17);
            G.FillRectangle(TFirça, Br);
            Etiket = "Önceki Dönem";
            Konum = Gys - R + (KutuGenişlik - G.MeasureString(Etiket, YFnt).Width) / 2;
            G.DrawString(Etiket, YFnt, Brushes.White, Konum, 19f);
        }

        if (_Tipi == (int)Gösterim_Modu.Dört_Dönem)
        {
            // Dört Dönem
            for (int i = 3; i > 0; i--)
            {
                R += KutuGenişlik + 1;
                Br = new Rectangle(Gys - R, 18, KutuGenişlik, 17);
                G.FillRectangle(TFirça, Br);
                Etiket = Ek.RomenRakami(i) + ". Dönem";
                Konum = Gys - R + (KutuGenişlik - G.MeasureString(Etiket, YFnt).Width) / 2;
                G.DrawString(Etiket, YFnt, Brushes.White, Konum, 19f);
            }
        }

        // The previous bitmap is disposed only after the new one is assigned, so the panel never
        // paints a disposed image.
        Image Eski = Pnl_Üst.BackgroundImage;
        Pnl_Üst.BackgroundImage = Bmp;
        Eski?.Dispose();
    }

    private void SüreçTasarla()
    {
        Süreç.Parent = Pnl_Üst;
        Süreç.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Süreç.Location = new Point(0, 18);
        // Example: a 479-pixel name column gives a 454-pixel bar, and any result below
        // KutuGenişlik is raised to it.
        int W = HesapAdGenişlik() - 25; // 5 karakter kadar payımız var
        if (W < KutuGenişlik) W = KutuGenişlik;
        Süreç.Size = new Size(W, 17);
        Süreç.Visible = false;
    }

    private void DikeyKaydirmaTasarla()
    {
        VScrollBar V = VScDikey;
        V.Parent = this;
        V.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        V.Location = new Point(Width - 16, 36);
        V.Size = new Size(16, Height - V.Top);
        V.BringToFront();
        V.Visible = false;
        VScDikey.ValueChanged += VScDikey_ValueChanged;
    }

    void VScDikey_ValueChanged(object sender, EventArgs e)
    {
        // Scrolling moves Pnl_Iç upward by the bar value. At 42 the panel top is -6, so the first
        // two 21-pixel rows sit under the header.
        Pnl_Iç.Top = 36 - VScDikey.Value;
    }

    public int SatirÖğren(string HsNo)
    {
        // Returns the first row whose text starts with the code followed by a space, or -1. The
        // space keeps a group code from matching its sub-accounts: "60" matches "60 ..." but not
        // "600 ...".
        int Boy = HesapAd.Length;
        for (int i = 0; i < Boy; i++)
            if (HesapAd[i].StartsWith(HsNo + " ")) return i;
        return -1;
    }

    private void ToplamlariAl()
    {
        // Recomputes every total from the sub-accounts. Group rows are zeroed first, then each
        // sub-account is added into the group named by its first two characters, and finally the
        // fixed result rows are derived. Pnl_Iç must already have a background image, because the
        // redraw calls copy it.
        int Boy = HesapAd.Length;
        // Toplamlari sıfırla
        for (int i = 0; i < Boy; i++)
        {
            int Yr = HesapAd[i].IndexOf(" ");
            if (Yr == 2) // Ana hesap
            {
                for (int j = 0; j < KolonSayi(); j++)
                    Tutar[i, j] = 0;
            }
        }
        // Toplamları hesapla
        for (int i = 0; i < Boy; i++)
        {
            int Yr = HesapAd[i].IndexOf(" ");
            if (Yr == 3) // Alt hesap
            {
                // Each sub-account needs a group row carrying its first two characters as code,
                // because the lookup result is used directly as an index.
                int Indx = SatirÖğren(HesapAd[i].Substring(0, 2));
                int Oz = 1;
                // A sub-account marked "(-)" under a group without that mark is subtracted, so 500
                // on such a line lowers the group by 500. When both carry the mark, the amounts
                // add.
                if ((HesapAd[Indx].IndexOf("(-)") == -1) && (HesapAd[i].IndexOf("(-)") > -1)) Oz = -1; // debet ya da alacak
                for (int j = 0; j < KolonSayi(); j++)
                    Tutar[Indx, j] += Tutar[i, j] * Oz;
            }
        }

        // Result rows are addressed by position and rely on the order from
        // MaliTablo.GtHesapAdlari. Row 8 is row 0 minus row 4, row 14 is row 8 minus row 9, row 19
        // is row 14 minus row 15, and row 42 is row 19 plus row 20 minus rows 31 and 39. Each one
        // uses results computed before it, so these steps must stay in this order.
        for (int J = 0; J < KolonSayi(); J++)
        {
            Tutar[8, J] = Tutar[0, J] - Tutar[4, J];
            // Only column 0 is repainted, at the edit box's horizontal position.
            TKutuyaRakamÇiz(8);
            Tutar[14, J] = Tutar[8, J] - (Tutar[9, J]);
            TKutuyaRakamÇiz(14);
            Tutar[19, J] = Tutar[14, J] - (Tutar[15, J]);
            TKutuyaRakamÇiz(19);
            Tutar[42, J] = Tutar[19, J] + Tutar[20, J] - Tutar[31, J] - Tutar[39, J];
            TKutuyaRakamÇiz(42);
        }
    }

    private int BoyÖğren()
    {
        // Height in pixels of the visible rows: 21 for each row whose Göster is above zero.
        int B = 0;
        for (int i = 0; i < HesapAd.Length; i++)
            if (Göster[i] > 0) B += 21;
        return B;
    }

    private void GösterilecekleriAyarla()
    {
        // Turns group expand states into row visibility. A sub-account is shown only if the last
        // shown group row before it is expanded (Göster 2), and any row that fails
        // HesapGösterilsin is hidden. Group rows that pass keep their current state.
        bool J = false;
        for (int i = 0; i < HesapAd.Length; i++)
        {
            if (HesapGösterilsin(i))
            {
                int Yr = HesapAd[i].IndexOf(" ");
                if (Yr == 2) // Ana hesaplar
                    J = (Göster[i] > 1);
                else if (Yr == 3)
                {
                    if (J) Göster[i] = 1;
                    else Göster[i] = 0;
                }
            }
            else Göster[i] = 0; // Boşları gösterme
        }
    }

    public void GelirTablosunuGöster()
    {
        // Full repaint. Visibility, display names, panel height and scroll bar are settled first,
        // then each visible row is drawn into a fresh bitmap and the header is redrawn to match
        // the new width.
        GösterilecekleriAyarla();
        HesaplariNoktala();
        int Boy = BoyÖğren();
        // With no visible rows, the panel still fills the client area so its background colour
        // covers it.
        if (Boy == 0) Pnl_Iç.Height = Height - 36;
        else Pnl_Iç.Height = Boy;

        // Example: 15 visible rows make the panel 315 high. On a 300-pixel control that exceeds
        // 264, so the panel narrows by the 16-pixel bar and the bar's Maximum becomes 351.
        if (Pnl_Iç.Height > Height - 36)
        {
            Pnl_Iç.Width = Width - 16;
            VScDikey.Visible = true;
            VScDikey.Maximum = Pnl_Iç.Height + 36;
            VScDikey.LargeChange = Height;
        }
        else
        {
            Pnl_Iç.Top = 36;
            Pnl_Iç.Width = Width;
            VScDikey.Visible = false;
        }

        // Removes the edit box from the panel; P_MouseMove re-parents it when needed.
        Pnl_Iç.Controls.Clear();

        Bitmap Bmp = new Bitmap(Pnl_Iç.Width, Pnl_Iç.Height);
        Gr?.Dispose();
        Gr = Graphics.FromImage(Bmp);
        Gr.Clear(ArkaRengiÖğren());
        int R = 0;
        int D = 0;
        for (int i = 0; i < HesapAd.Length; i++)
        {
            if (Göster[i] > 0)
            {
                int Yr = HesapAd[i].IndexOf(" ");
                // Group rows are indented 18 pixels, leaving room for the +/- image, and
                // sub-accounts 35 pixels; any other row reuses the previous indent.
                if (Yr == 2) D = 18; else if (Yr == 3) D = 35;
                HesapGöster(i, D, R);
                R += 21;
            }
        }
        Image Eski = Pnl_Iç.BackgroundImage;
        Pnl_Iç.BackgroundImage = Bmp;
        Eski?.Dispose();
        ÜstLabeliTasarla();
    }

    // Hesap Gösterimi

    bool YüzdeVar()
    {
        // The percentage column appears in horizontal and vertical analysis only.
        return _Tipi == (int)Gösterim_Modu.Yatay_Analiz | _Tipi == (int)Gösterim_Modu.Dikey_Analiz;
    }

    bool ÖncekiVar()
    {
        // The previous-period column appears in previous/current mode and in horizontal analysis.
        return _Tipi == (int)Gösterim_Modu.Önceki_Cari | _Tipi == (int)Gösterim_Modu.Yatay_Analiz;
    }

    private int HesapAdGenişlik()
    {
        // Width left for the account name after the amount columns and their one-pixel separators.
        // Example: a 600-pixel panel in vertical analysis with 120-pixel boxes gives 600 - (60 +
        // 240 - 120) - 2 = 418, with the percent column replacing one box.
        int W = Pnl_Iç.Width;
        if (YüzdeVar()) W -= YüzdeGenişlik + KutuGenişlik * KolonSayi() - KutuGenişlik; else W -= KutuGenişlik * KolonSayi();
        W -= KolonSayi(); // Çizgi kendisi +1 den
        return W;
    }

    private void HesapGöster(int Konum, int DKonum, int YKonum)
    {
        // Draws one row at height YKonum: the name at indent DKonum, then KolonSayi boxes from the
        // right edge leftward, with column 0 rightmost. A DKonum of 18 marks a group row, which
        // gets the group font, a tinted box fill and, unless its text starts with "--", a + or -
        // image according to its expand state.
        Font Fnt = Font_Hesap;
        Brush DFircasi = Brushes.White;
        if (DKonum == 18)
        {
            if (!HesapAd[Konum].StartsWith("--"))
            {
                Image I = null;
                // Göster 1 means collapsed, so the + image is shown; 2 shows the - image.
                if (Göster[Konum] == 1) I = Imaj.ImgAl("+");
                else I = Imaj.ImgAl("-");
                Gr.DrawImage(I, DKonum - 14, YKonum + 4);
            }
            Fnt = Font_Grup;
            DFircasi = Brushes.Azure;
            Gr.DrawString(GörAd[Konum], Fnt, Brushes.DarkBlue, DKonum, YKonum + 2);
        }
        else Gr.DrawString(GörAd[Konum], Fnt, Brushes.DarkBlue, DKonum, YKonum);

        Rectangle Rct = new Rectangle(0, 0, 0, 0);

        int X = Pnl_Iç.Width - 2;
        int R;
        for (int J = 0; J < KolonSayi(); J++)
        {
            // In analysis modes column 0 holds the percentage and uses the narrower width.
            if (J == 0 && YüzdeVar()) R = YüzdeGenişlik - 1; else R = KutuGenişlik - 1;
            Rct = new Rectangle(X - R, YKonum, R, 19);
            Gr.FillRectangle(DFircasi, Rct);
            Gr.DrawRectangle(Pens.Gray, Rct);
            string Ky = "";
            // In horizontal analysis column 0 is shown as a raw percentage, except for rows with a
            // current amount above zero and no previous amount, which read "(Tanımsız)".
            if (J == 0 && _Tipi == (int)Gösterim_Modu.Yatay_Analiz)
            {
                if ((Tutar[Konum, 2] > 0) & (Tutar[Konum, 3] == 0)) Ky = "(Tanımsız)";
                else Ky = "% " + Tutar[Konum, J];
            }
            else
                Ky = Genel.RakamYaz(Tutar[Konum, J], true, true);
            float Gys = Gr.MeasureString(Ky, Fnt).Width;
            // For bold fonts the measured width is scaled by 1.056 before right-aligning against
            // the box edge.
            if (Fnt.Bold) Gys *= 1.056f;
            Gr.DrawString(Ky, Fnt, Brushes.DarkBlue, X - Gys, YKonum + 3);
            // Each column takes its width plus two pixels, so 119 + 2 = 121 for a 120-pixel box.
            X -= R + 2; // Çizgi kendisi +2 den
        }
    }

    private bool HesapGösterilsin(int Konum)
    {
        // With empty rows hidden, a row is shown only if at least one of its columns is non-zero.
        if (BoşlariGöster) return true; // Boşları Göster
        else
        {
            for (int i = 0; i < KolonSayi(); i++)
                if (Tutar[Konum, i] != 0) return true;
            return false;
        }
    }

    private int KolonSayi()
    {
        //Cari: 1
        //Önceki: 2
        //Yatay: 4
        //Dikey: 2

        if (_Tipi == (int)Gösterim_Modu.Cari_Dönem) return 1;
        else if (_Tipi == (int)Gösterim_Modu.Önceki_Cari || _Tipi == (int)Gösterim_Modu.Dikey_Analiz) return 2;
        else if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz || _Tipi == (int)Gösterim_Modu.Dört_Dönem) return 4;
        else return 0;
    }

    private void HesaplariNoktala()
    {
        // Builds GörAd for the visible rows. Groups are lettered A) to N) in display order,
        // sub-accounts are numbered from 1 within each group, and each text is then padded with
        // dots to the name column width. Only fourteen letters exist, so at most fourteen group
        // rows may be visible.
        Gr?.Dispose();
        // Used for measuring only; GelirTablosunuGöster replaces it with a bitmap surface before
        // drawing.
        Gr = Pnl_Iç.CreateGraphics();
        int Gnl = HesapAdGenişlik();
        Font Fnt = Font_Hesap;
        int A = -1;
        int S = 0;

        for (int i = 0; i < HesapAd.Length; i++)
        {
            if (Göster[i] > 0)
            {
                string Soz = HesapAd[i];
                string No = "";
                int Yr = Soz.IndexOf(" ");
                if (Yr == 2)
                {
                    Fnt = Font_Grup;
                    A++;
                    No = "ABCDEFGHIJKLMN".Substring(A, 1) + ")";
                    // The two-character code is replaced by the letter, so the third visible group
                    // starts with "C)" followed by the rest of its text.
                    Soz = No + Soz.Substring(2);
                    S = 0;
                }
                else if (Yr == 3)
                {
                    Fnt = Font_Hesap;
                    S++;
                    Soz = S.ToString() + "-" + Soz.Substring(3);
                }
                NoktalamaylaUzat(i, Soz, Gnl, Fnt);
            }
        }
    }

    private void NoktalamaylaUzat(int Konum, string Ad, int En, Font Fnt)
    {
        // Appends a space and then "..." repeatedly until the measured text is wider than En,
        // stopping after 1000 rounds. Text that is already wider than En is kept unchanged.
        for (int i = 0; i < 1000; i++)
        {
            float Gys = Gr.MeasureString(Ad, Fnt).Width;
            if (Gys > En) break;
            if (i == 0) Ad += " ";
            Ad += "...";
        }
        GörAd[Konum] = Ad;
    }

    public double RakamÖğren(string HsNo, int Konum)
    {
        // Returns column Konum of the row with the given code, or 0 when no row has that code.
        int Indx = SatirÖğren(HsNo);
        if (Indx > -1) return Tutar[Indx, Konum];
        else return 0;
    }

    public double[,] RakamlariÖğren()
    {
        // Returns sub-account amounts in a 100-row array indexed by code minus 600, so a code
        // converting to 632 lands in row 32. Group rows are left out.
        double[,] R = new double[100, KolonSayi()];
        int Boy = HesapAd.Length;
        for (int i = 0; i < Boy; i++)
        {
            int Yr = HesapAd[i].IndexOf(" ");
            if (Yr == 3)
            {
                // Codes must convert to 600–699, or the index falls outside the 100 rows.
                int Yeri = Genel.SayiDeğeri(HesapAd[i].Substring(0, 3)) - 600;
                for (int j = 0; j < KolonSayi(); j++) R[Yeri, j] = Tutar[i, j];
            }
        }
        return R;
    }

    // Olaylar

    private int KonumÖğren(int Konum)
    {
        // Maps a visible-row ordinal, such as e.Y / 21, to the HesapAd index of that row by
        // counting rows whose Göster is above zero.
        int K = -1;
        for (int i = 0; i < HesapAd.Length; i++)
        {
            if (Göster[i] > 0) K++;
            if (K == Konum) return i;
        }
        return K; // Hata
    }

    void P_MouseWheel(object sender, MouseEventArgs e)
    {
        // Each wheel notch of 120 moves one 21-pixel row. Delta -240 gives D = 42, scrolling two
        // rows down, and the value is clamped between 0 and Maximum - LargeChange.
        if (VScDikey.Visible)
        {
            int D = (e.Delta / 120) * (-21);
            if (D > 0) if (VScDikey.Value < VScDikey.Maximum - VScDikey.LargeChange - D) VScDikey.Value += D; else VScDikey.Value = VScDikey.Maximum - VScDikey.LargeChange;
            else if (VScDikey.Value > -D) VScDikey.Value += D; else VScDikey.Value = 0;
        }
    }

    void P_MouseDown(object sender, MouseEventArgs e)
    {
        // Any click hides the edit box. A left click acts only when P_MouseMove has set the hand
        // cursor. The tooltip text set there decides whether the group collapses to 1 or expands
        // to 2 before the full repaint.
        TKutu.Visible = false;
        if (e.Button == MouseButtons.Right) PopUp.Show(Cursor.Position);
        else if (e.Button == MouseButtons.Left)
        {
            if (Pnl_Iç.Cursor == Cursors.Hand)
            {
                int Konum = KonumÖğren(e.Y / 21);
                string Ad = TBilgi.GetToolTip(Pnl_Iç);
                if (Ad == "Detayları Gizle") Göster[Konum] = 1; else Göster[Konum] = 2;
                GelirTablosunuGöster();
            }
        }
    }

    void P_MouseMove(object sender, MouseEventArgs e)
    {
        // Tracks the pointer to set the tooltip, the cursor and the edit box. Over a group's +/-
        // image (x 4 to 13, where the image is drawn at x 4) the tooltip offers to show or hide
        // details. Over a sub-account name it shows the raw account text. Over its amount area,
        // when editing is allowed and the box is not focused, the box moves onto that row.
        int Satir = KonumÖğren(e.Y / 21);

        if (Satir > -1)
        {
            // Top of the row under the pointer, snapped to the 21-pixel grid: e.Y 50 gives 42.
            int YKonum = (e.Y / 21) * 21;
            string Ac = "";
            int Yr = HesapAd[Satir].IndexOf(" ");
            if (Yr == 2)
            {
                int Yl = 3;
                int Yr2 = Yl + 11;
                if ((e.X > Yl) && (e.X < Yr2) && (e.Y > YKonum + 2) && (e.Y < YKonum + 14))
                    if (Göster[Satir] > 1) Ac = "Detayları Gizle"; else Ac = "Detayları Göster";
            }
            else if (Yr == 3)
            {
                if (e.X < HesapAdGenişlik()) Ac = HesapAd[Satir];
                
                // Kutu aktif edilir
                else if (VeriGirilebilir & !KutuAktif)
                {
                    Point A = new Point(HesapAdGenişlik(), YKonum);
                    // The box is moved and refilled only when it sits at a different point, so
                    // moving within the same cell does not reset its text. KutuAktif is false
                    // here, so setting Text does not write back.
                    if (TKutu.Location != A)
                    {
                        TKutu.Text = Genel.RakamYaz(Tutar[Satir, 0], true, true);
                        TKutu.Parent = Pnl_Iç;
                        TKutu.Location = A;
                        TKutu.Visible = true;
                        AktifHs = Satir;
                    }
                }
            }

            // Sub-account rows do not set the hand cursor themselves.
            if (string.IsNullOrEmpty(Ac)) Pnl_Iç.Cursor = Cursors.Default; else if (Yr != 3) Pnl_Iç.Cursor = Cursors.Hand;
            TBilgi.SetToolTip(Pnl_Iç, Ac);
        }
    }

    void KutuTasarla()
    {
        // The box is as wide as one amount column and is placed at the left edge of the amount
        // area.
        TKutu.Font = Font_Hesap;
        TKutu.ForeColor = Color.DarkBlue;
        TKutu.BackColor = Color.Bisque;
        TKutu.TextAlign = HorizontalAlignment.Right;
        TKutu.Width = KutuGenişlik;
        TKutu.TextChanged += TKutu_TextChanged;
        TKutu.KeyDown += T_KeyDown;
        TKutu.Enter += T_Enter;
        TKutu.Leave += T_Leave;
    }

    void TKutu_TextChanged(object sender, EventArgs e)
    {
        // Each text change while the box is focused parses the text into column 0, recomputes
        // totals, raises Değişti and repaints the group row and the edited row.
        if (KutuAktif)
        {
            Tutar[AktifHs, 0] = Genel.RakamDeğeri(TKutu.Text);
            ToplamlariAl();
            Değişti_Tetikle();
            TKutuyaRakamÇiz(SatirÖğren(HesapAd[AktifHs].Substring(0, 2)));
            TKutuyaRakamÇiz(AktifHs);
        }
    }

    private int ÇizgiKonumÖğren(int Konum)
    {
        // Pixel top of row Konum in the panel, 21 per visible row before it; returns 0 when Konum
        // is out of range.
        int YTop = 0;
        for (int i = 0; i < HesapAd.Length; i++)
        {
            if (i == Konum) return YTop;
            if (Göster[i] > 0) YTop += 21;
        }
        return 0; // Hata
    }

    void TKutuyaRakamÇiz(int Konum)
    {
        // Repaints a single column-0 cell of row Konum onto a copy of the panel background at the
        // edit box's x position, avoiding a full repaint on each change. Hidden rows are skipped,
        // and group rows use the group font.
        if (Göster[Konum] == 0) return; // Gizli satır çizilmez
        Bitmap Bmp = new Bitmap(Pnl_Iç.BackgroundImage);
        Gr?.Dispose();
        Gr = Graphics.FromImage(Bmp);
        Font Fnt = Font_Hesap;
        Brush DFircasi = Brushes.White;
        int Yr = HesapAd[Konum].IndexOf(" ");
        if (Yr == 2)
        {
            Fnt = Font_Grup;
            DFircasi = Brushes.SeaShell;
        }

        int Y1 = ÇizgiKonumÖğren(Konum);
        Rectangle R = new Rectangle(TKutu.Left, Y1, TKutu.Width - 1, 19);
        Gr.FillRectangle(DFircasi, R);
        Gr.DrawRectangle(Pens.Gray, R);
        string Ky = Genel.RakamYaz(Tutar[Konum, 0], true, true);
        float Gys = Gr.MeasureString(Ky, Fnt).Width;
        if (Fnt.Bold) Gys *= 1.056f;
        Gr.DrawString(Ky, Fnt, Brushes.DarkBlue, TKutu.Left + TKutu.Width - Gys, Y1 + 3);
        Image Eski = Pnl_Iç.BackgroundImage;
        Pnl_Iç.BackgroundImage = Bmp;
        Eski?.Dispose();
    }

    void T_Leave(object sender, EventArgs e)
    {
        // KutuAktif is cleared only after Genel.MetinRakamsal runs, so any Text change it makes is
        // still taken as input.
        Genel.MetinRakamsal(TKutu);
        KutuAktif = false;
    }

    void T_Enter(object sender, EventArgs e)
    {
        KutuAktif = true;
    }

    void T_KeyDown(object sender, KeyEventArgs e)
    {
        // Up and Down move the focused box to the previous or next visible sub-account, skipping
        // group rows, and scroll so the box stays in view. YatayÖğren has already moved AktifHs
        // when it returns a new top, so the box is refilled from the new row with KutuAktif
        // briefly cleared to avoid writing back.
        int Uzak = 0;

        int Oz = 0; // 1: Aşağı, -1: Yukarı
        if (e.KeyCode == Keys.Down) Oz = 1; else if (e.KeyCode == Keys.Up) Oz = -1;
        if (Oz == 1 | Oz == -1)
        {
            Uzak = YatayÖğren(Oz);
            if (Uzak != TKutu.Top)
            {
                KutuAktif = false;
                TKutu.Text = Genel.RakamYaz(Tutar[AktifHs, 0], true, true);
                KutuAktif = true;
                Point P = new Point(HesapAdGenişlik(), Uzak);
                TKutu.Location = P;
                if (Oz == 1) // Aşağı kaydırma
                {
                    // 57 is the 36-pixel header plus one 21-pixel row. Example: on a 300-pixel
                    // control with the bar at 0, a box at 273 ends at 294, past 264, so the bar
                    // moves to 273 + 57 - 300 = 30.
                    if (Uzak + 21 > VScDikey.Value + Height - 36)
                    {
                        int YT = 0;
                        YT = Uzak + 57 - Height;
                        if (YT > VScDikey.Maximum - VScDikey.LargeChange - 22) YT = VScDikey.Maximum - VScDikey.LargeChange;
                        VScDikey.Value = YT;
                    }
                }
                else if (Oz == -1) // Yukarı kaydırma
                {
                    // Near the top the view snaps back to 0; otherwise it scrolls up just enough
                    // to show the box's top.
                    if (Uzak < Height - 57) VScDikey.Value = 0;
                    else if (Uzak < VScDikey.Value) VScDikey.Value = Uzak;
                }
            }
        }
    }

    int YatayÖğren(int Ekle)
    {
        // Walks from AktifHs in direction Ekle and returns the new box top. Each visible row
        // passed, group rows included, shifts the top by 21, and the first visible sub-account
        // reached becomes AktifHs. If none is found, the current top is returned, which the caller
        // reads as no move.
        int Konum = AktifHs;
        int YTop = TKutu.Top;
        if (Ekle > 0)
        {
            for (int i = Konum + 1; i < HesapAd.Length; i++)
            {
                int Yr = HesapAd[i].IndexOf(" ");
                switch (Yr)
                {
                    case 2: // yy
                        if (Göster[i] > 0) YTop += 21;
                        break;
                    case 3: // xxx
                        if (Göster[i] > 0)
                        {
                            YTop += 21;
                            Konum = i;
                            AktifHs = Konum;
                            return YTop;
                        }
                        break;
                }
            }
        }
        else // Ekle<0
        {
            for (int i = Konum - 1; i > -1; i--)
            {
                int Yr = HesapAd[i].IndexOf(" ");
                switch (Yr)
                {
                    case 2: // yy
                        if (Göster[i] > 0) YTop -= 21;
                        break;
                    case 3: // xxx
                        if (Göster[i] > 0)
                        {
                            YTop -= 21;
                            Konum = i;
                            AktifHs = Konum;
                            return YTop;
                        }
                        break;
                }
            }
        }

        if (Konum == AktifHs) return TKutu.Top; else return 0;
    }

    // Genel

    void Değişti_Tetikle()
    {
        // Raised after typed changes and after Sifirla, with this control as sender and null args.
        if (Değişti != null) Değişti(this, null);
    }

    private void Sifirla()
    {
        // Asks first. On Yes, it zeroes every sub-account column and recomputes totals, which also
        // clears the group and result rows; the caller repaints.
        if (MessageBox.Show("Gelir tablosundaki tüm rakamlar sıfırlanacaktır.\n Emin misiniz?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            int Boy = HesapAd.Length;
            for (int i = 0; i < Boy; i++)
            {
                if (HesapAd[i].IndexOf(" ") == 3) // Alt Hesap
                {
                    for (int j = 0; j < KolonSayi(); j++) Tutar[i, j] = 0.0;
                }
            }
            ToplamlariAl();
            Değişti_Tetikle();
        }
    }

    // Rakamları al
    public void RakamlariAktar(string[] Hs, double[,] Rakam)
    {
        // Hs and Rakam are parallel: row i of Rakam holds the amounts for code Hs[i] and needs at
        // least KolonSayi columns. Unknown codes are skipped. Totals are then recomputed, the
        // mode's percentages derived, and the table repainted with all groups expanded.
        int Boy = Hs.Length;
        for (int i = 0; i < Boy; i++)
        {
            int Satır = SatirÖğren(Hs[i]);
            if (Satır > -1)
            {
                for (int j = 0; j < KolonSayi(); j++) Tutar[Satır, j] = Rakam[i, j];
            }
        }
        ToplamlariAl();
        if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz) Yatay_YüzdeHesapla();
        else if (_Tipi == (int)Gösterim_Modu.Dikey_Analiz) Dikey_YüzdeHesapla();

        BoşlarinGösterimi(BoşlariGöster);
    }

    void Yatay_YüzdeHesapla()
    {
        // % = (Dönem-Önceki/Önceki) * 100
        int Boy = HesapAd.Length;
        // Column 0 becomes the percent change of current (column 2) over previous (column 3),
        // rounded to two places, so 150 against 100 gives 50. A positive previous with no current
        // gives -100, and any other case with a zero on either side gives 0.
        for (int i = 0; i < Boy; i++)
        {
            if ((Tutar[i, 3] > 0) & (Tutar[i, 2] == 0)) Tutar[i, 0] = -100; // Cari dönemde rakam yok
            else Tutar[i, 0] = ((Tutar[i, 2] != 0) & (Tutar[i, 3] != 0)) ? Math.Round(((Tutar[i, 2] / Tutar[i, 3]) - 1) * 100, 2) : 0;
        }
    }

    void Dikey_YüzdeHesapla()
    {
        // % = (İnceleme Tutarı / Satış Hasılatı) * 100
        double B = RakamÖğren("60", 1) - RakamÖğren("61", 1);
        int Boy = HesapAd.Length;
        for (int i = 0; i < Boy; i++)
        {
            Tutar[i, 0] = (B == 0) ? 0 : Math.Round((Tutar[i, 1] / B) * 100, 2);
        }
    }

    // PopUp Menü
    private void PopUpMenüOluştur()
    {
        PopUp.Name = "PopUp";
        // Builds the context menu and wires its handlers. MnAyraç is the separator after the
        // editing items, so VeriGirilebilirDurumu can hide it along with them.
        PopUp.Items.AddRange(new ToolStripItem[] { MnKlavyeden, MnSifirla, MnDişVeri, MnAyraç, MnAltlariGöster, MnBoşlariGizle, new ToolStripSeparator(), MnExceleVer, MnPdfOlarakKaydet, MnYazdir });

        MnKlavyeden.Text = "&Değiştirilebilir";
        MnKlavyeden.Checked = VeriGirilebilir;
        MnKlavyeden.Click += MnKlavyeden_Click;

        MnSifirla.Text = "Hepsini Sıfırla";
        MnSifirla.Visible = VeriGirilebilir;
        MnSifirla.Click += MnSifirla_Click;

        MnDişVeri.Text = "Dış Veri Alma Aracı";
        MnDişVeri.Visible = VeriGirilebilir;
        MnDişVeri.Click += MnDişVeri_Click;

        MnAltlariGöster.Text = "&Detayları Göster";
        MnAltlariGöster.Click += MnAltlariGöster_Click;

        if (BoşlariGöster)
            MnBoşlariGizle.Text = "&Rakamsızları Gizle";
        else MnBoşlariGizle.Text = "&Rakamsızları Göster";
        MnBoşlariGizle.Click += MnBoşlariGizle_Click;

        MnExceleVer.Text = "Excel'e &Ver";
        MnExceleVer.Click += MnExceleVer_Click;

        MnPdfOlarakKaydet.Text = "&Pdf Olarak Kaydet";
        MnPdfOlarakKaydet.Click += MnPdfOlarakKaydet_Click;

        MnYazdir.Text = "&Yazdır";
        MnYazdir.Click += MnYazdir_Click;
    }

    private void TümDetaylar(int Tip, bool Detay)
    {
        // Sets each row whose first space is at index Tip to expanded (2) or collapsed (1). With
        // Tip 2 this covers the group rows, including ones hidden earlier as empty; the caller
        // repaints.
        AltlariGöster = Detay;
        int Boy = HesapAd.Length;
        for (int i = 0; i < Boy; i++)
        {
            int Yr = HesapAd[i].IndexOf(" ");
            if (Yr == Tip)
            {
                if (Detay) Göster[i] = 2;
                else Göster[i] = 1;
            }
        }
    }

    private void MnAltlariGöster_Click(object sender, EventArgs e)
    {
        // The item's own text holds the toggle state: after a click it reads "Detayları Gizle"
        // exactly when groups are expanded.
        if (MnAltlariGöster.Text == "&Detayları Göster") MnAltlariGöster.Text = "&Detayları Gizle";
        else MnAltlariGöster.Text = "&Detayları Göster";
        TümDetaylar(2, MnAltlariGöster.Text == "&Detayları Gizle");
        GelirTablosunuGöster();
    }

    public void BoşlarinGösterimi(bool Göster)
    {
        // Stores the flag, sets the menu text to offer the opposite, and repaints with every group
        // expanded. The parameter shadows the Göster array inside this method.
        BoşlariGöster = Göster;
        if (BoşlariGöster) MnBoşlariGizle.Text = "&Rakamsızları Gizle"; else MnBoşlariGizle.Text = "&Rakamsızları Göster";
        TümDetaylar(2, true);
        GelirTablosunuGöster();
    }

    void MnBoşlariGizle_Click(object sender, EventArgs e)
    {
        BoşlarinGösterimi(!BoşlariGöster);
    }

    void MnDişVeri_Click(object sender, EventArgs e)
    {
        if (DişVeri != null) DişVeri(this, null);
    }

    void MnSifirla_Click(object sender, EventArgs e)
    {
        Sifirla();
        GelirTablosunuGöster();
    }

    public void VeriGirilebilirDurumu(bool Editlenebilir)
    {
        // Only switches menu items; P_MouseMove checks VeriGirilebilir on each pointer move, so
        // the new state applies at once.
        VeriGirilebilir = Editlenebilir;
        MnKlavyeden.Checked = VeriGirilebilir;
        MnKlavyeden.Visible = VeriGirilebilir;
        MnSifirla.Visible = VeriGirilebilir;
        MnDişVeri.Visible = VeriGirilebilir;
        MnAyraç.Visible = VeriGirilebilir;
    }

    private void MnKlavyeden_Click(object sender, EventArgs e)
    {
        VeriGirilebilirDurumu(!VeriGirilebilir);
        // Keeps the toggle visible after editing is switched off, so it can be switched back on.
        MnKlavyeden.Visible = true;
    }

    void MnYazdir_Click(object sender, EventArgs e)
    {
        // The "-.-" marker makes the export print and close instead of showing or saving.
        ExceleVer("-.-"); // Direk Yazıcı
    }

    void MnPdfOlarakKaydet_Click(object sender, EventArgs e)
    {
        string Dsy = Genel.KaydedilecekDosyaAdiÖğren("Pdf", "Gelir Tablosu Çıktısı");
        // An empty name from the dialog cancels the export.
        if (!string.IsNullOrEmpty(Dsy)) ExceleVer(Dsy);
    }

    public void ExceleVer(string Çikti = "", bool BankaFormat = false, string Dil = "Tr")
    {
        // Picks the template for the current mode from the Belge folder under PrgA.ÇalişmaKlasörü
        // and passes Çikti through: empty shows the workbook, "-.-" prints, and anything else is a
        // PDF path. BankaFormat is checked only in previous/current mode.
        if (_Tipi == (int)Gösterim_Modu.Cari_Dönem) Excele_Cari(PrgA.ÇalişmaKlasörü + @"\Belge\Gt_Cari.xltx", Çikti);
        else if (_Tipi == (int)Gösterim_Modu.Önceki_Cari)
        {
            if (BankaFormat) Excele_Önceki_Cari_Banka(PrgA.ÇalişmaKlasörü + @"\Belge\Tablo.xltx", Çikti);
            else Excele_Önceki_Cari(PrgA.ÇalişmaKlasörü + @"\Belge\Gt_Onceki.xltx", Çikti);
        }
        else if (_Tipi == (int)Gösterim_Modu.Dikey_Analiz) Excele_Dikey_Analiz(PrgA.ÇalişmaKlasörü + @"\Belge\Gt_Dikey.xltx", Çikti);
        else if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz) Excele_Yatay_Analiz(PrgA.ÇalişmaKlasörü + @"\Belge\Gt_Yatay.xltx", Çikti);
        else if (_Tipi == (int)Gösterim_Modu.Dört_Dönem) Excele_Dört_Dönem(PrgA.ÇalişmaKlasörü + @"\Belge\Gt_Dort.xltx", Çikti);
    }

    void MnExceleVer_Click(object sender, EventArgs e)
    {
        ExceleVer();
    }

    private void Excele_Cari(string Şablon, string Çikti)
    {
        // Writes the title and period into A1 and A2 and inserts 100 blank rows at row 5. It then
        // fills one row from A4 downward for each account with a non-zero current amount,
        // indenting sub-accounts by five spaces. Leftover rows up to 105 are deleted before
        // output.
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);
            ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
            ClsExcel.xlSheet.Cells[2, 1].Value = "Ayrıntılı Gelir Tablosu (" + Dönem + ")";

            double Cari = 0;
            Süreç.Maximum = HesapAd.Length;

            SatirEkle(5, 100);

            int S = 3; // Satır
            for (int i = 0; i < HesapAd.Length; i++)
            {
                Süreç.Value = i;
                int Yr = HesapAd[i].IndexOf(" ");
                // For rows starting with "--" the code runs to the second space, otherwise to the
                // first, so RakamÖğren finds the row itself.
                string No = HesapAd[i].StartsWith("--") ? HesapAd[i].Substring(0, HesapAd[i].IndexOf(" ", Yr + 1)) : HesapAd[i].Substring(0, Yr);
                Cari = RakamÖğren(No, 0);
                if (Cari != 0)
                {
                    // Dot leaders from GörAd are stripped for the sheet.
                    string Ad = GörAdKisalt(GörAd[i]); // Dedirtme, ... la gidiyor.
                    if (Yr == 3) Ad = new string(' ', 5) + Ad;
                    S++;

                    SatirFontAyar("A" + S + ":B" + S, No);
                    ClsExcel.xlSheet.Range["A" + S].Value = Ad;
                    ClsExcel.xlSheet.Range["B" + S].Value = Cari;
                }
            }
            // S is the last row written, so everything below it up to the end of the inserted
            // block is removed.
            ClsExcel.SatirSil((S + 1) + ":105");

            ClsExcel.EnUygunGenişlik("A:B");
            ClsExcel.BölmeleriDondur("A4");
            ClsExcel.Konumlan("A4");
            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti)) ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
            }
        }
        else MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    private string GörAdKisalt(string Gelen)
    {
        return Gelen.Replace("...", "");
    }

    private void SatirEkle(int Satir, int Adet = 1)
    {
        ClsExcel.SatirEkle(Satir, Adet);
    }

    private void SatirFontAyar(string Hücre, string HsNo)
    {
        ClsExcel.xlSheet.Range[Hücre].Select();
        // Bolds the range for codes that are not three characters long (group and "--" rows), and
        // fills it for codes shorter than three.
        ClsExcel.xlApp.Selection.Font.Bold = (HsNo.Length < 3) | (HsNo.Length > 3);
        if (HsNo.Length < 3)
        {
            int[] W = { 226, 239, 218 };
            ClsExcel.Renklendir(Hücre, W);
        }
    }

    private void Excele_Önceki_Cari(string Şablon, string Çikti)
    {
        // Same flow as Excele_Cari, with previous amounts in B and current amounts in C. A row is
        // kept when either amount is non-zero, and zero cells stay blank.
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);
            ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
            ClsExcel.xlSheet.Cells[2, 1].Value = "Ayrıntılı Gelir Tablosu (" + Dönem + ")";

            double Cari = 0, Önceki = 0;
            Süreç.Maximum = HesapAd.Length;

            SatirEkle(5, 100);

            int S = 3; // Satır
            for (int i = 0; i < HesapAd.Length; i++)
            {
                Süreç.Value = i;
                int Yr = HesapAd[i].IndexOf(" ");
                string No = HesapAd[i].StartsWith("--") ? HesapAd[i].Substring(0, HesapAd[i].IndexOf(" ", Yr + 1)) : HesapAd[i].Substring(0, Yr);
                Cari = RakamÖğren(No, 0);
                Önceki = RakamÖğren(No, 1);
                if ((Cari != 0) | (Önceki != 0))
                {
                    string Ad = GörAdKisalt(GörAd[i]); // Dedirtme, ... la gidiyor.
                    if (Yr == 3) Ad = new string(' ', 5) + Ad;
                    S++;
                    SatirFontAyar("A" + S + ":C" + S, No);
                    ClsExcel.xlSheet.Range["A" + S].Value = Ad;
                    HücreyeRakamYaz("B" + S, Önceki);
                    HücreyeRakamYaz("C" + S, Cari);
                }
            }
            ClsExcel.SatirSil((S + 1) + ":106");

            ClsExcel.EnUygunGenişlik("A:C");
            ClsExcel.BölmeleriDondur("A4");
            ClsExcel.Konumlan("A4");
            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti)) ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
            }
        }
        else MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    private int SatirKonumÖğren(int Satir, string HsNo, int Sütun = 2)
    {
        // Scans column Sütun from row Satir to row 60 for a cell whose text equals HsNo. Searching
        // resumes from the last match, so the template must list codes in HesapAd order; when
        // nothing matches, Satir is returned unchanged.
        for (int i = Satir; i < 61; i++)
            if (ClsExcel.xlSheet.Cells[i, Sütun].Value != null && ClsExcel.xlSheet.Cells[i, Sütun].Value.ToString() == HsNo) return i;
        return Satir; // Bulamasa da sorun çıkmasın.
    }

    private void Excele_Önceki_Cari_Banka(string Şablon, string Çikti)
    {
        // Fills a fixed bank layout instead of building rows. The last ten characters of Dönem are
        // read as a date whose year and previous year head the columns. Each three-character code
        // with a non-zero amount is written to D (previous) and E (current) on the template row
        // that carries that code in column B.
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);
            ClsExcel.SayfaSeç(1);
            ClsExcel.xlSheet.Cells[1, 2].Value = Unvan;
            // Convert.ToDateTime throws if those ten characters do not parse as a date in the
            // current culture.
            DateTime Tarh = Convert.ToDateTime(Genel.SağdanAl(Dönem, 10));
            ClsExcel.xlSheet.Cells[2, 2].Value = (Tarh.Year - 1).ToString();
            ClsExcel.xlSheet.Cells[3, 2].Value = Tarh.Year.ToString();

            ClsExcel.SayfalarSilBiriKalsin(3);

            double Cari = 0, Önceki = 0;
            Süreç.Maximum = HesapAd.Length;
            int Satir = 4;

            for (int i = 0; i < HesapAd.Length; i++)
            {
                Süreç.Value = i;
                int Yr = HesapAd[i].IndexOf(" ");
                string No = HesapAd[i].Substring(0, Yr);
                if (No.Length == 3)
                {
                    Cari = RakamÖğren(No, 0);
                    Önceki = RakamÖğren(No, 1);
                    if ((Cari != 0) | (Önceki != 0))
                    {
                        Satir = SatirKonumÖğren(Satir, No);
                        HücreyeRakamYaz("D" + Satir, Önceki);
                        HücreyeRakamYaz("E" + Satir, Cari);
                    }
                }
            }

            ClsExcel.EnUygunGenişlik("D:E");
            ClsExcel.BölmeleriDondur("A3");
            ClsExcel.Konumlan("A4");
            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti)) ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
            }
        }
        else MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    void HücreyeRakamYaz(string Hücre, double Rakam)
    {
        // Zero amounts are skipped, so their cells stay empty.
        if (Rakam != 0)
            ClsExcel.xlSheet.Range[Hücre].Value = Rakam;
    }

    private void Excele_Dikey_Analiz(string Şablon, string Çikti)
    {
        // Vertical analysis: amounts (column 1) go to B and percentages (column 0) go to C.
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);
            ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
            ClsExcel.xlSheet.Cells[2, 1].Value = "Gelir Tablosu / Dikey Analiz (" + Dönem + ")";

            double Yüzde = 0, Rakam = 0;
            Süreç.Maximum = HesapAd.Length;

            SatirEkle(5, 100);

            int S = 3; // Satır
            for (int i = 0; i < HesapAd.Length; i++)
            {
                Süreç.Value = i;
                int Yr = HesapAd[i].IndexOf(" ");
                string No = HesapAd[i].StartsWith("--") ? HesapAd[i].Substring(0, HesapAd[i].IndexOf(" ", Yr + 1)) : HesapAd[i].Substring(0, Yr);
                Yüzde = RakamÖğren(No, 0);
                Rakam = RakamÖğren(No, 1);
                if ((Yüzde != 0) | (Rakam != 0))
                {
                    string Ad = GörAdKisalt(GörAd[i]); // Dedirtme, ... la gidiyor.
                    if (Yr == 3) Ad = new string(' ', 5) + Ad;
                    S++;

                    SatirFontAyar("A" + S + ":C" + S, No);
                    ClsExcel.xlSheet.Range["A" + S].Value = Ad;
                    HücreyeRakamYaz("B" + S, Rakam);
                    HücreyeRakamYaz("C" + S, Yüzde);
                }
            }
            ClsExcel.SatirSil((S + 1) + ":106");

            ClsExcel.EnUygunGenişlik("A:C");
            ClsExcel.BölmeleriDondur("A4");
            ClsExcel.Konumlan("A4");
            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti)) ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
            }
        }
        else MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    private void Excele_Yatay_Analiz(string Şablon, string Çikti)
    {
        // Horizontal analysis: previous (column 3) goes in B, current (column 2) in C, column 1 in
        // D and the percentage in E. A row is kept when current or previous is non-zero.
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);
            ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
            ClsExcel.xlSheet.Cells[2, 1].Value = "Gelir Tablosu / Yatay Analiz (" + Dönem + ")";

            double Cari = 0, Önceki = 0;
            Süreç.Maximum = HesapAd.Length;

            SatirEkle(5, 100);

            int S = 3; // Satır
            for (int i = 0; i < HesapAd.Length; i++)
            {
                Süreç.Value = i;
                int Yr = HesapAd[i].IndexOf(" ");
                string No = HesapAd[i].StartsWith("--") ? HesapAd[i].Substring(0, HesapAd[i].IndexOf(" ", Yr + 1)) : HesapAd[i].Substring(0, Yr);
                Cari = RakamÖğren(No, 2);
                Önceki = RakamÖğren(No, 3);
                if ((Cari != 0) | (Önceki != 0))
                {
                    string Ad = GörAdKisalt(GörAd[i]); // Dedirtme, ... la gidiyor.
                    if (Yr == 3) Ad = new string(' ', 5) + Ad;
                    S++;

                    SatirFontAyar("A" + S + ":E" + S, No);
                    ClsExcel.xlSheet.Range["A" + S].Value = Ad;
                    HücreyeRakamYaz("B" + S, Önceki);
                    HücreyeRakamYaz("C" + S, Cari);
                    HücreyeRakamYaz("D" + S, RakamÖğren(No, 1));
                    HücreyeRakamYaz("E" + S, RakamÖğren(No, 0));
                }
            }
            ClsExcel.SatirSil((S + 1) + ":106");

            ClsExcel.EnUygunGenişlik("A:E");
            ClsExcel.BölmeleriDondur("A4");
            ClsExcel.Konumlan("A4");
            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti)) ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
            }
        }
        else MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    private void Excele_Dört_Dönem(string Şablon, string Çikti)
    {
        // Four-period sheet: a row is kept when any of the four columns is non-zero, and the
        // columns are written in reverse, from column 3 in B through column 0 in E.
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);
            ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
            ClsExcel.xlSheet.Cells[2, 1].Value = "Gelir Tablosu (" + Dönem + ")";

            Süreç.Maximum = HesapAd.Length;

            SatirEkle(5, 100);

            int S = 3; // Satır
            for (int i = 0; i < HesapAd.Length; i++)
            {
                Süreç.Value = i;
                int Yr = HesapAd[i].IndexOf(" ");
                string No = HesapAd[i].StartsWith("--") ? HesapAd[i].Substring(0, HesapAd[i].IndexOf(" ", Yr + 1)) : HesapAd[i].Substring(0, Yr);
                if ((RakamÖğren(No, 0) != 0) | (RakamÖğren(No, 1) != 0) | (RakamÖğren(No, 2) != 0) | (RakamÖğren(No, 3) != 0))
                {
                    string Ad = GörAdKisalt(GörAd[i]); // Dedirtme, ... la gidiyor.
                    if (Yr == 3) Ad = new string(' ', 5) + Ad;
                    S++;

                    SatirFontAyar("A" + S + ":E" + S, No);
                    ClsExcel.xlSheet.Range["A" + S].Value = Ad;
                    HücreyeRakamYaz("B" + S, RakamÖğren(No, 3)); // IV. 
                    HücreyeRakamYaz("C" + S, RakamÖğren(No, 2)); // III.
                    HücreyeRakamYaz("D" + S, RakamÖğren(No, 1)); // II.
                    HücreyeRakamYaz("E" + S, RakamÖğren(No, 0)); // I.
                }
            }
            ClsExcel.SatirSil((S + 1) + ":106");

            ClsExcel.EnUygunGenişlik("A:E");
            ClsExcel.BölmeleriDondur("A4");
            ClsExcel.Konumlan("A4");
            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti)) ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
            }
        }
        else MessageBox.Show("Şablon dosyası bulunamadı!");
    }
}
