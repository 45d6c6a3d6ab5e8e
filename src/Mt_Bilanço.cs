/*
 * Shows a balance sheet inside a WinForms panel. The rows come from MaliTablo.BilançoHesapAdlari,
 * and the amounts sit in a rows-by-columns array whose width depends on the display mode; each
 * visible row is painted onto a bitmap that becomes the inner panel's background. Callers set the
 * properties, call Bilanço_Tasarla once, load figures with RakamlariAktar and draw with
 * BilançoyuGöster. Totals are rebuilt from the three-digit accounts after every load, reset or
 * keyboard edit, and a single TextBox moves over the amount cells for editing. The same arrays
 * fill Excel templates through ClsExcel, which are then shown, printed or saved as PDF.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Diagnostics;

/// <summary>
/// The control has four parts: a 36-pixel header panel (title bar plus column captions), an inner
/// panel holding the rows at 21 pixels each, a vertical scrollbar that moves the inner panel, and
/// one floating edit box.
/// </summary>
public class Mt_Bilanço : Panel
{

    /// <summary>
    /// Values are cast to and from the int field _Tipi. KolonSayi, ÖncekiVar and YüzdeVar decide
    /// the columns for each mode; Beş_Dönem and Trend_Analizi get no columns from KolonSayi.
    /// </summary>
    public enum Gösterim_Modu : int
    {
        Cari_Dönem = 1,
        Önceki_Cari = 2,
        Beş_Dönem = 3,
        Yatay_Analiz = 4,
        Dikey_Analiz = 5,
        Trend_Analizi = 6,
        Enflasyon = 7,
        Denetim = 8
    }

    /// <summary>
    /// Backing store for Görünüm. Every layout, drawing and export method tests this int directly
    /// instead of going through the property.
    /// </summary>
    private int _Tipi = (int)Gösterim_Modu.Cari_Dönem;
    public string Unvan { get; set; }
    public string VKN { get; set; }
    public DateTime Tarih { get; set; }
    public bool VeriGirilebilir { get; set; }
    public bool BoşlariGöster { get; set; }
    /// <summary>
    /// A stored 0 reads back as Cari_Dönem. Set this before Bilanço_Tasarla, because Tutar's column
    /// count is fixed there from KolonSayi and is not resized when the mode changes later.
    /// </summary>
    public Gösterim_Modu Görünüm
    {
        get
        {
            if (_Tipi == 0)
                return Gösterim_Modu.Cari_Dönem;
            else
                return (Gösterim_Modu)_Tipi;
        }
        set
        {
            _Tipi = (short)value;
        }
    }
    /// <summary>
    /// When left null, these fonts get defaults in OnHandleCreated. Main rows use Font_Ana,
    /// two-digit group rows use Font_Grup and accounts use Font_Hesap.
    /// </summary>
    public Font Font_Ana { get; set; }
    public Font Font_Grup { get; set; }
    public Font Font_Hesap { get; set; }

    private Panel Pnl_Üst;
    private Panel Pnl_Iç;
    /// <summary>
    /// Progress control that is visible inside the header only while an export walks the rows. Its
    /// Maximum is the row count and its Value is the current row index.
    /// </summary>
    private Ex_Süreç Süreç = new Ex_Süreç();
    /// <summary>
    /// Shared drawing surface. HesaplariNoktala points it at the inner panel for measuring text,
    /// then BilançoyuGöster and TKutuyaRakamÇiz point it at a fresh bitmap. Each replacement
    /// disposes the previous surface.
    /// </summary>
    private Graphics Gr;
    private ToolTip TBilgi = new ToolTip();
    /// <summary>
    /// Row labels, each a code followed by a space and a name. The index of the first space gives
    /// the level: 1 for main rows, 2 for groups, 3 for accounts, and 5 for the AKTİF and PASİF
    /// total rows.
    /// </summary>
    private string[] HesapAd;
    /// <summary>
    /// Display text for each row, built by HesaplariNoktala with numbering and dot padding; the
    /// exports strip the dots again.
    /// </summary>
    private string[] GörAd;
    /// <summary>
    /// Amounts indexed as [row, column], with column 0 drawn rightmost. In two-period modes column
    /// 1 is the earlier period. In Dikey_Analiz column 0 is the percentage of column 1. In
    /// Yatay_Analiz columns 2 and 3 are current and previous, and column 0 is their percentage
    /// change.
    /// </summary>
    private double[,] Tutar;
    /// <summary>
    /// Per-row state: 0 hidden, 1 shown collapsed, 2 shown with its children. The +/- icon and
    /// GösterilecekleriAyarla both depend on the difference between 1 and 2.
    /// </summary>
    private byte[] Göster;
    private VScrollBar VScDikey = new VScrollBar();
    private TextBox TKutu = new TextBox();
    private Brush YFirça = Brushes.Navy;
    private Brush TFirça = Brushes.Purple;
    private Font YFnt = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
    /// <summary>
    /// Pixel width of each amount column and of the edit box; YüzdeGenişlik is the narrower
    /// percentage column.
    /// </summary>
    private int KutuGenişlik = 120;
    private int YüzdeGenişlik = 60;
    /// <summary>
    /// True only while the edit box has focus. TKutu_TextChanged writes into Tutar only when this
    /// is set, so text assigned from code is never parsed back as an edit.
    /// </summary>
    private bool KutuAktif;
    /// <summary>
    /// HesapAd index of the account row the edit box currently sits on.
    /// </summary>
    private int AktifHs;

    private ContextMenuStrip PopUp = new ContextMenuStrip();
    private ToolStripMenuItem MnKlavyeden = new ToolStripMenuItem();
    private ToolStripMenuItem MnSifirla = new ToolStripMenuItem();
    private ToolStripMenuItem MnDişVeri = new ToolStripMenuItem();
    private ToolStripMenuItem MnAnaHesaplar = new ToolStripMenuItem();
    private ToolStripMenuItem MnAnaveGruplar = new ToolStripMenuItem();
    private ToolStripMenuItem MnHesaplar = new ToolStripMenuItem();
    private ToolStripMenuItem MnBoşlariGizle = new ToolStripMenuItem();
    private ToolStripMenuItem MnExceleVer = new ToolStripMenuItem();
    private ToolStripMenuItem MnPdfOlarakKaydet = new ToolStripMenuItem();
    private ToolStripMenuItem MnYazdir = new ToolStripMenuItem();
    private ToolStripSeparator MnAyraç = new ToolStripSeparator();

    /// <summary>
    /// Raised with null EventArgs after a keyboard edit or a reset. DişVeri is raised only from its
    /// menu item.
    /// </summary>
    public event EventHandler Değişti;
    public event EventHandler DişVeri;

    /// <summary>
    /// Fonts get their defaults here, and the context menu is built and wired here. The menu Click
    /// handlers, including the ones BoşlarinGösterimi triggers through PerformClick, therefore
    /// exist only after the handle has been created.
    /// </summary>
    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
        if (Font_Ana == null)
            Font_Ana = new Font("Microsoft Sans Serif", 9f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
        if (Font_Grup == null)
            Font_Grup = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
        if (Font_Hesap == null)
            Font_Hesap = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        PopUpMenüOluştur();
    }

    /// <summary>
    /// The order of calls matters. The panels must exist before SüreçTasarla, which sizes the
    /// progress bar from HesapAdGenişlik and therefore from Pnl_Iç.Width. Tutar, Göster and GörAd
    /// are sized to the row count of HesapAd, and Tutar also to the current mode's column count.
    /// </summary>
    public void Bilanço_Tasarla()
    {
        ÜstPaneliTasarla();
        DikeyKaydirmaTasarla();
        KutuTasarla();
        IçPaneliTasarla();
        SüreçTasarla();
        HesapAd = MaliTablo.BilançoHesapAdlari(false, true);
        Tutar = new double[HesapAd.Length, KolonSayi()];
        Göster = new byte[HesapAd.Length];
        GörAd = new string[HesapAd.Length];
        // Keyboard editing can only be enabled in single-period mode.
        MnKlavyeden.Enabled = _Tipi == (int)Gösterim_Modu.Cari_Dönem && VeriGirilebilir;
        VeriGirilebilirDurumu(VeriGirilebilir);
        // This ends in MnHesaplar.PerformClick, which expands every row and redraws when the
        // control is visible.
        BoşlarinGösterimi(BoşlariGöster);
    }

    /// <summary>
    /// The inner panel starts below the 36-pixel header. BilançoyuGöster later sets its height to
    /// the content height, so scrolling works by moving its Top.
    /// </summary>
    private void IçPaneliTasarla()
    {
        Panel P = new Panel();
        P.Parent = this;
        P.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        P.Location = new Point(0, 36);
        P.Size = new Size(this.Width, this.Height - P.Top);
        P.MouseDown += P_MouseDown;
        P.MouseMove += P_MouseMove;
        P.MouseWheel += P_MouseWheel;
        Pnl_Iç = P;
    }

    /// <summary>
    /// Background color for the drawn bitmaps, so they match what is behind the control. It is the
    /// parent's back color, or the grandparent's when the parent is transparent.
    /// </summary>
    private Color ArkaRengiÖğren()
    {
        Color Arka = this.Parent.BackColor;
        if (Arka.Equals(Color.Transparent))
            Arka = this.Parent.Parent.BackColor;
        return Arka;
    }

    private void ÜstPaneliTasarla()
    {
        Panel P = new Panel();
        P.Parent = this;
        P.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        P.Location = new Point(0, 0);
        P.Size = new Size(this.Width, 36);
        Pnl_Üst = P;
    }

    /// <summary>
    /// Redraws the header bitmap: a centered title bar on the top 17 pixels and, below it, one
    /// caption box per column, placed right-to-left to match HesapGöster. X holds the distance from
    /// the right edge; in Yatay_Analiz it becomes 60, 181, 302 and 423 for percentage, change,
    /// current and previous.
    /// </summary>
    public void ÜstLabeliTasarla()
    {
        Bitmap bmp = new Bitmap(Pnl_Üst.Width, Pnl_Üst.Height);
        using Graphics g = Graphics.FromImage(bmp);
        g.Clear(ArkaRengiÖğren());
        Rectangle Rct = new Rectangle(0, 0, this.Width, 17);
        g.FillRectangle(YFirça, Rct);
        string Tip = Unvan;
        // Names longer than 65 characters are cut to 62 plus an ellipsis, so the shortened name is
        // still at most 65 characters.
        if (Tip != null && Tip.Length > 65)
            Tip = Tip.Substring(0, 62) + "...";
        Tip = Tip + " (" + Tarih.ToString("dd MMMM yyyy") + " Tarihli) Bilanço";
        float Konum = (this.Width - g.MeasureString(Tip, YFnt).Width) / 2F;
        g.DrawString(Tip, YFnt, Brushes.White, Konum, 2);
        int X = 0;
        // Captions use the inner panel's width, which is 16 pixels narrower when the scrollbar
        // shows, so they stay above the drawn columns.
        int ÜstGenişlik = Pnl_Iç.Width;
        if (YüzdeVar())
        {
            Rct = new Rectangle(ÜstGenişlik - YüzdeGenişlik, 18, YüzdeGenişlik, 17);
            g.FillRectangle(TFirça, Rct);
            Konum = ÜstGenişlik - YüzdeGenişlik + (YüzdeGenişlik - g.MeasureString("Yüzde(%)", YFnt).Width) / 2F;
            g.DrawString("Yüzde(%)", YFnt, Brushes.White, Konum, 19);
            X = YüzdeGenişlik;
        }
        if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz)
        {
            X += KutuGenişlik + 1;
            Rct = new Rectangle(ÜstGenişlik - X, 18, KutuGenişlik, 17);
            g.FillRectangle(TFirça, Rct);
            Konum = ÜstGenişlik - X + (KutuGenişlik - g.MeasureString("Değişim (+ veya -)", YFnt).Width) / 2F;
            g.DrawString("Değişim (+ veya -)", YFnt, Brushes.White, Konum, 19);
        }
        X += KutuGenişlik + 1;
        Rct = new Rectangle(ÜstGenişlik - X, 18, KutuGenişlik, 17);
        g.FillRectangle(TFirça, Rct);
        // The same column is relabeled for the inflation and audit modes, and the earlier-period
        // column below is relabeled the same way.
        string Etiket = "Cari Dönem";
        if (_Tipi == (int)Gösterim_Modu.Enflasyon)
            Etiket = "Düzeltme Sonrası";
        else if (_Tipi == (int)Gösterim_Modu.Denetim)
            Etiket = "Dönem Sonu";
        Konum = ÜstGenişlik - X + (KutuGenişlik - g.MeasureString(Etiket, YFnt).Width) / 2F;
        g.DrawString(Etiket, YFnt, Brushes.White, Konum, 19);
        if (ÖncekiVar())
        {
            X += KutuGenişlik + 1;
            Rct = new Rectangle(ÜstGenişlik - X, 18, KutuGenişlik, 17);
            g.FillRectangle(TFirça, Rct);
            Etiket = "Önceki Dönem";
            if (_Tipi == (int)Gösterim_Modu.Enflasyon)
                Etiket = "Düzeltme Öncesi";
            else if (_Tipi == (int)Gösterim_Modu.Denetim)
                Etiket = "Dönem Başı";
            Konum = ÜstGenişlik - X + (KutuGenişlik - g.MeasureString(Etiket, YFnt).Width) / 2F;
            g.DrawString(Etiket, YFnt, Brushes.White, Konum, 19);
        }
        // The new bitmap is swapped in before the old one is disposed, so the panel never holds a
        // disposed image.
        Image Eski = Pnl_Üst.BackgroundImage;
        Pnl_Üst.BackgroundImage = bmp;
        Eski?.Dispose();
    }

    /// <summary>
    /// The progress bar sits at the left of the caption row. Its width is the name area minus 25
    /// pixels, but never less than one column width (120).
    /// </summary>
    private void SüreçTasarla()
    {
        Süreç.Parent = Pnl_Üst;
        Süreç.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Süreç.Location = new Point(0, 18);
        int YeniGenişlik = HesapAdGenişlik() - 25;
        if (YeniGenişlik < KutuGenişlik)
            YeniGenişlik = KutuGenişlik;
        Süreç.Size = new Size(YeniGenişlik, 17);
        Süreç.Visible = false;
    }

    /// <summary>
    /// The scrollbar runs from below the header to the bottom edge. It stays hidden until
    /// BilançoyuGöster finds the rows taller than the available space.
    /// </summary>
    private void DikeyKaydirmaTasarla()
    {
        VScrollBar V = VScDikey;
        V.Parent = this;
        V.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
        V.Location = new Point(this.Width - 16, 36);
        V.Size = new Size(16, this.Height - V.Top);
        V.BringToFront();
        V.Visible = false;
        VScDikey.ValueChanged += VScDikey_ValueChanged;
    }

    /// <summary>
    /// Scrolling moves the whole inner panel. A Value of 105 gives Top -69, which hides five
    /// 21-pixel rows under the header.
    /// </summary>
    private void VScDikey_ValueChanged(object sender, EventArgs e)
    {
        Pnl_Iç.Top = 36 - VScDikey.Value;
    }

    /// <summary>
    /// Finds a row by code by matching the code plus a space as a prefix, so "10" matches "10 ..."
    /// but not "100 ...". Returns the first match, or -1 when there is none.
    /// </summary>
    public int SatirÖğren(string HsNo)
    {
        int Siniri = HesapAd.Length;
        for (int Sy = 0; Sy < Siniri; Sy++)
            if (HesapAd[Sy].StartsWith(HsNo + " "))
                return Sy;
        return -1;
    }

    /// <summary>
    /// Rebuilds the totals in three passes over all columns. First main and group rows are zeroed,
    /// then accounts are added into their two-digit group, then groups into their one-digit main.
    /// Finally AKTİF becomes mains 1 plus 2 and PASİF becomes mains 3, 4 and 5. The method relies
    /// on every account's group row and every group's main row being present in HesapAd.
    /// </summary>
    private void ToplamlariAl()
    {
        int Sn = HesapAd.Length;
        int AktifSatir;
        int PasifSatir;
        for (int Sy = 0; Sy < Sn; Sy++)
        {
            // Only main and group rows are cleared; account amounts are the inputs and are kept.
            int H = HesapAd[Sy].IndexOf(" ");
            if (((H == 1) | (H == 2)))
            {
                for (int Z = 0; Z < KolonSayi(); Z++)
                    Tutar[Sy, Z] = 0;
            }
        }

        for (int Sy = 0; Sy < Sn; Sy++)
        {
            int H = HesapAd[Sy].IndexOf(" ");
            if (H == 3)
            {
                // Accounts whose name contains "(-)" are subtracted. For example, account 100 at
                // 500 and a (-) account 103 at 200 leave group 10 at 300. Each signed amount is
                // rounded to two decimals before it is added.
                int Ga = SatirÖğren(HesapAd[Sy].Substring(0, 2));
                int Çarpan = 1;
                if (HesapAd[Sy].IndexOf("(-)") > -1)
                    Çarpan = -1;
                for (int Z = 0; Z < KolonSayi(); Z++)
                    Tutar[Ga, Z] += Math.Round((Tutar[Sy, Z] * Çarpan), 2);
            }
        }

        for (int Sy = 0; Sy < Sn; Sy++)
        {
            int H = HesapAd[Sy].IndexOf(" ");
            // Groups add into their main without a sign, because the sign was already applied at
            // the account step.
            if (H == 2)
            {
                int Ga = SatirÖğren(HesapAd[Sy].Substring(0, 1));
                for (int Z = 0; Z < KolonSayi(); Z++)
                    Tutar[Ga, Z] += Math.Round(Tutar[Sy, Z], 2);
            }
        }
        // The grand totals are assigned rather than summed, so they do not depend on the zeroing
        // pass above.
        AktifSatir = SatirÖğren("AKTİF");
        PasifSatir = SatirÖğren("PASİF");
        for (int Z = 0; Z < KolonSayi(); Z++)
        {
            Tutar[AktifSatir, Z] = Tutar[SatirÖğren("1"), Z] + Tutar[SatirÖğren("2"), Z];
            Tutar[PasifSatir, Z] = Tutar[SatirÖğren("3"), Z] + Tutar[SatirÖğren("4"), Z] + Tutar[SatirÖğren("5"), Z];
        }
    }

    /// <summary>
    /// Content height is 21 pixels per visible row, so 40 visible rows give 840.
    /// </summary>
    private int BoyÖğren()
    {
        int Ys = 0;
        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
            if (Göster[Sy] > 0)
                Ys += 21;
        return Ys;
    }

    /// <summary>
    /// Turns the stored expand states into visibility in one top-down pass. A main row keeps its
    /// own state and sets DA when expanded. A group is shown, at least collapsed, only under an
    /// expanded main, and sets DG when it is expanded itself. An account is shown only under an
    /// expanded group, and total rows are always shown. Rows failing HesapGösterilsin become 0. For
    /// example, main 1 at 2 and group 10 at 1 show both rows but hide accounts 100 to 109.
    /// </summary>
    private void GösterilecekleriAyarla()
    {
        byte G = 0;
        bool DA = false;
        bool DG = false;

        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            G = 0;
            if (HesapGösterilsin(Sy))
            {
                int Sm = HesapAd[Sy].IndexOf(" ");
                if (Sm == 1)
                {
                    G = Göster[Sy];
                    if (Göster[Sy] > 1)
                        DA = true;
                    else
                        DA = false;
                }
                else if (Sm == 2)
                {
                    // DG is reset at every group that passes, so accounts never inherit the
                    // previous group's expanded state.
                    DG = false;
                    if (DA)
                    {
                        G = Göster[Sy];
                        if (G == 0)
                            G = 1;
                        if (Göster[Sy] > 1)
                            DG = true;
                    }
                }
                else if (Sm == 3)
                {
                    if (DG)
                        G = 1;
                }
                else if (Sm == 5)
                    G = 1;
            }
            Göster[Sy] = G;
        }
    }

    /// <summary>
    /// Full redraw in this order: visibility, then labels, then panel height, then each visible row
    /// painted into a new bitmap in 21-pixel steps. The bitmap then replaces the background, and
    /// the header is redrawn to match the current column layout.
    /// </summary>
    public void BilançoyuGöster()
    {
        GösterilecekleriAyarla();
        HesaplariNoktala();
        Pnl_Iç.Height = BoyÖğren();
        // When the rows do not fit below the header, the panel narrows by the scrollbar's 16
        // pixels. Maximum is the content height plus 36 and LargeChange is the control height, so
        // the highest reachable Value shows the last rows.
        if (Pnl_Iç.Height > (this.Height - 36))
        {
            Pnl_Iç.Width = this.Width - 16;
            VScDikey.Visible = true;
            VScDikey.Maximum = Pnl_Iç.Height + 36;
            VScDikey.LargeChange = this.Height;
        }
        else
        {
            // Without a scrollbar the panel must sit directly under the header, even if it was
            // scrolled before.
            Pnl_Iç.Top = 36;
            Pnl_Iç.Width = this.Width;
            VScDikey.Visible = false;
        }

        // Any child controls, including the edit box when MouseMove has parented it here, are
        // removed before redrawing.
        Pnl_Iç.Controls.Clear();
        Bitmap bmp = new Bitmap(Pnl_Iç.Width, Pnl_Iç.Height);
        Gr?.Dispose();
        Gr = Graphics.FromImage(bmp);

        Gr.Clear(ArkaRengiÖğren());
        int Ys = 0;
        int DY = 0;
        // DY is the text indent: 18 for mains, 35 for groups, 36 for accounts, and 0 for totals,
        // which HesapGöster right-aligns instead.
        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            if (Göster[Sy] > 0)
            {
                int Sm = HesapAd[Sy].IndexOf(" ");
                if (Sm == 1)
                    DY = 18;
                else if (Sm == 2)
                    DY = 35;
                else if (Sm == 3)
                    DY = 36;
                else if (Sm == 5)
                    DY = 0;
                HesapGöster(Sy, DY, Ys);
                Ys += 21;
            }
        }
        Image Eski = Pnl_Iç.BackgroundImage;
        Pnl_Iç.BackgroundImage = bmp;
        Eski?.Dispose();
        ÜstLabeliTasarla();
    }

    /// <summary>
    /// Only the two analysis modes have a leading percentage column.
    /// </summary>
    private bool YüzdeVar()
    {
        return _Tipi == (int)Gösterim_Modu.Yatay_Analiz | _Tipi == (int)Gösterim_Modu.Dikey_Analiz;
    }

    /// <summary>
    /// Modes showing an earlier period beside the current one; ÜstLabeliTasarla draws an extra
    /// caption for them.
    /// </summary>
    private bool ÖncekiVar()
    {
        return _Tipi == (int)Gösterim_Modu.Önceki_Cari | _Tipi == (int)Gösterim_Modu.Yatay_Analiz | _Tipi == (int)Gösterim_Modu.Enflasyon | _Tipi == (int)Gösterim_Modu.Denetim;
    }

    /// <summary>
    /// Width left for names after the amount columns, plus one pixel per column. At width 600 in
    /// Önceki_Cari this gives 600 - 240 - 2 = 358. In Dikey_Analiz one column is the 60-pixel
    /// percentage column, giving 600 - 180 - 2 = 418.
    /// </summary>
    private int HesapAdGenişlik()
    {
        int HAWidth = Pnl_Iç.Width;
        if (YüzdeVar())
            HAWidth -= YüzdeGenişlik + KutuGenişlik * KolonSayi() - KutuGenişlik;
        else
            HAWidth -= KutuGenişlik * KolonSayi();
        HAWidth -= KolonSayi();
        return HAWidth;
    }

    /// <summary>
    /// Paints one row at height YKonum. DKonum selects the font and cell color by level, and main
    /// and group rows get a +/- icon 14 pixels left of the text. The amount cells are then drawn
    /// right-to-left, starting two pixels inside the right edge.
    /// </summary>
    private void HesapGöster(int Konum, int DKonum, int YKonum)
    {
        Font Fnt = Font_Hesap;
        Brush Frç = Brushes.White;
        if (DKonum == 18 | DKonum == 0)
        {
            Fnt = Font_Ana;
            Frç = Brushes.Azure;
        }
        else if (DKonum == 35)
        {
            Fnt = Font_Grup;
            Frç = Brushes.SeaShell;
        }
        if (DKonum == 18 | DKonum == 35)
        {
            Image Img;
            // Collapsed rows (1) get the + image and expanded rows get the - image.
            if (Göster[Konum] == 1)
                Img = Imaj.ImgAl("+");
            else
                Img = Imaj.ImgAl("-");
            Gr.DrawImage(Img, DKonum - 14, YKonum + 4);
        }
        // Total rows end 4 pixels before the amount area; all other rows start at their indent.
        if (DKonum != 0)
            Gr.DrawString(GörAd[Konum], Fnt, Brushes.DarkBlue, DKonum, YKonum);
        else
        {
            float W = Gr.MeasureString(GörAd[Konum], Fnt).Width;
            Gr.DrawString(GörAd[Konum], Fnt, Brushes.DarkBlue, HesapAdGenişlik() - W - 4, YKonum + 4);
        }
        Rectangle R = new Rectangle(0, 0, 0, 0);
        int Konumu = Pnl_Iç.Width - 2;
        for (int Sy = 0; Sy < KolonSayi(); Sy++)
        {
            int KW;
            // In the analysis modes, column 0 is the 59-pixel percentage box. The other boxes are
            // 119 pixels wide, with two pixels between boxes.
            if (Sy == 0 && YüzdeVar())
                KW = YüzdeGenişlik - 1;
            else
                KW = KutuGenişlik - 1;
            R = new Rectangle((Konumu - KW), YKonum, KW, 19);
            Gr.FillRectangle(Frç, R);
            Gr.DrawRectangle(Pens.Gray, R);

            string Tip = "";
            if (Sy == 0 && (_Tipi == (int)Gösterim_Modu.Yatay_Analiz || _Tipi == (int)Gösterim_Modu.Dikey_Analiz))
            {
                // In Yatay_Analiz the percentage shows as undefined when the current figure is
                // positive and the previous one is zero, or when the computed percentage exceeds
                // 99999.
                if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz && (Tutar[Konum, 2] > 0 && (Tutar[Konum, 3] == 0 || Tutar[Konum, 0] > 99999)))
                    Tip = "(Tanımsız)";
                else
                    Tip = "% " + Tutar[Konum, Sy];
            }
            else
                Tip = Genel.RakamYaz(Tutar[Konum, Sy], true, _Tipi == (int)Gösterim_Modu.Cari_Dönem);
            float KW2 = Gr.MeasureString(Tip, Fnt).Width;
            // Bold widths are scaled by 1.056 before right-aligning, which moves bold figures a
            // little further left than regular ones.
            if (Fnt.Bold)
                KW2 *= 1.056f;
            Gr.DrawString(Tip, Fnt, Brushes.DarkBlue, (Konumu - KW2), YKonum + 3);
            Konumu -= (KW + 2);
        }
    }

    /// <summary>
    /// Decides whether a row may show when rows without figures are hidden. A row passes if it has
    /// any nonzero column or is an AKTİF/PASİF row. A group also passes if any of the ten possible
    /// account codes under it has a positive figure in any column; group "10" checks "100" to
    /// "109".
    /// </summary>
    private bool HesapGösterilsin(int Konum)
    {
        if (BoşlariGöster)
            return true;
        for (int Sy = 0; Sy < KolonSayi(); Sy++)
            if (!(Tutar[Konum, Sy] == 0))
                return true;

        if (HesapAd[Konum].StartsWith("AKTİF") || HesapAd[Konum].StartsWith("PASİF"))
            return true;

        int H = HesapAd[Konum].IndexOf(" ");
        if (H == 2)
        {
            int DHesap = Genel.SayiDeğeri(HesapAd[Konum].Substring(0, 2)) * 10;
            for (int S = DHesap; S < DHesap + 10; S++)
            {
                for (int Z = 0; Z < KolonSayi(); Z++)
                    if (RakamÖğren(S.ToString(), Z) > 0)
                        return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Column count for each mode: 1, 2 or 4, and 0 for any other mode.
    /// </summary>
    private int KolonSayi()
    {
        if (_Tipi == (int)Gösterim_Modu.Cari_Dönem)
            return 1;
        else if (_Tipi == (int)Gösterim_Modu.Önceki_Cari | _Tipi == (int)Gösterim_Modu.Dikey_Analiz | _Tipi == (int)Gösterim_Modu.Enflasyon | _Tipi == (int)Gösterim_Modu.Denetim)
            return 2;
        else if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz)
            return 4;
        return 0;
    }

    /// <summary>
    /// Builds GörAd for the visible rows. Main rows are uppercased and numbered I-, II- on the
    /// asset side (codes 1 and 2) and I-, II-, III- on the liability side. Groups are lettered from
    /// A), restarting under each main, and accounts are numbered 1-, 2- and so on, restarting under
    /// each group. For example, "10 HAZIR DEĞERLER" as the first group under a main becomes "A)
    /// HAZIR DEĞERLER" before dot padding.
    /// </summary>
    private void HesaplariNoktala()
    {
        Gr?.Dispose();
        // Gr is pointed at the inner panel here only so NoktalamaylaUzat can measure text;
        // BilançoyuGöster replaces it with a bitmap surface afterwards.
        Gr = Pnl_Iç.CreateGraphics();

        int En = HesapAdGenişlik();
        int M = 0;
        Font Fnt = Font_Hesap;
        int NoAna = -1;
        int NoGrup = 0;
        string AktifNo = "";
        string PasifNo = "";

        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            if (Göster[Sy] > 0)
            {
                string S = HesapAd[Sy];
                string Ad = "";
                int Sn = S.IndexOf(" ");
                if (Sn == 1)
                {
                    Fnt = Font_Ana;
                    S = S.ToUpper();
                    // The side counters only move forward, so numbering follows HesapAd's order:
                    // the first asset main is I- and the next is II-.
                    if (S.Substring(0, 1) == "1" | S.Substring(0, 1) == "2")
                    {
                        if (AktifNo == "")
                            AktifNo = "I-";
                        else
                            AktifNo = "II-";
                        S = AktifNo + S.Substring(1);
                    }
                    else
                    {
                        if (PasifNo == "")
                            PasifNo = "I-";
                        else if (PasifNo == "I-")
                            PasifNo = "II-";
                        else
                            PasifNo = "III-";
                        S = PasifNo + S.Substring(1);
                    }
                    NoAna = -1;
                }
                else if (Sn == 2)
                {
                    Fnt = Font_Grup;
                    M = 17;
                    NoAna++;
                    // Letters come from a ten-character string, so a main row can have at most ten
                    // visible groups.
                    Ad = "ABCDEFGHIJ".Substring(NoAna, 1) + ")";
                    S = Ad + S.Substring(2);
                    NoGrup = 0;
                }
                else if (Sn == 3)
                {
                    Fnt = Font_Hesap;
                    M = 18;
                    NoGrup++;
                    S = NoGrup.ToString() + "-" + S.Substring(3);
                }
                // Names are padded to the name area minus the indent (17 for groups, 18 for
                // accounts). Total rows keep their text without padding.
                if (!(Sn == 5)) NoktalamaylaUzat(Sy, S, En - M, Fnt); else GörAd[Sy] = S;
            }
        }
    }
    /// <summary>
    /// Appends a space and then "..." repeatedly until the measured width exceeds En, so the result
    /// is the first version wider than En. A name that is already wider is kept as it is. The loop
    /// stops after at most 1000 rounds.
    /// </summary>
    private void NoktalamaylaUzat(int Konum, string Ad, int En, Font Fnt)
    {
        for (int Sy = 0; Sy < 1000; Sy++)
        {
            float W = Gr.MeasureString(Ad, Fnt).Width;
            if (W > En)
            {
                break;
            }
            if (Sy == 0)
                Ad += " ";
            Ad += "...";
        }
        GörAd[Konum] = Ad;
    }

    /// <summary>
    /// Amount by code and column. Unknown codes give 0, so callers can add up codes without
    /// checking that each one exists.
    /// </summary>
    public double RakamÖğren(string HsNo, int Konum)
    {
        int Sy = SatirÖğren(HsNo);
        if (Sy > -1)
            return Tutar[Sy, Konum];

        return 0;
    }

    /// <summary>
    /// Returns the account amounts in a fixed 500-row array indexed by three-digit code minus 100,
    /// so account 100 lands in row 0 and 599 in row 499. Main, group and total rows are left out.
    /// </summary>
    public double[,] RakamlariÖğren()
    {
        double[,] V = new double[500, KolonSayi()];
        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            int Sn = HesapAd[Sy].IndexOf(" ");
            if (Sn == 3)
            {
                int Sat = Genel.SayiDeğeri(HesapAd[Sy].Substring(0, 3)) - 100;
                for (int Z = 0; Z < KolonSayi(); Z++)
                    V[Sat, Z] = Tutar[Sy, Z];
            }
        }
        return V;
    }

    /// <summary>
    /// Maps a visible row number (mouse Y / 21) to its HesapAd index by counting rows with Göster
    /// above 0. A number past the last visible row returns the count of visible rows minus one.
    /// </summary>
    private int KonumÖğren(int Konum)
    {
        int Y = -1;
        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            if (Göster[Sy] > 0)
                Y += 1;
            if (Y == Konum)
                return Sy;
        }
        return Y;
    }

    /// <summary>
    /// Scrolls only while the bar is visible. One notch (Delta 120) moves 21 pixels, one row, and
    /// scrolling up gives a negative step. Integer division turns deltas under 120 into 0. The
    /// result is clamped between 0 and Maximum - LargeChange.
    /// </summary>
    private void P_MouseWheel(object sender, MouseEventArgs e)
    {
        if (VScDikey.Visible)
        {
            int D = (e.Delta / 120 * -21);
            if (D > 0)
                if (VScDikey.Value < VScDikey.Maximum - VScDikey.LargeChange - D)
                    VScDikey.Value += D;
                else
                    VScDikey.Value = VScDikey.Maximum - VScDikey.LargeChange;
            else if (VScDikey.Value > -D)
                VScDikey.Value += D;
            else
                VScDikey.Value = 0;
        }
    }

    /// <summary>
    /// Any click hides the edit box. The left button acts only when MouseMove has set the hand
    /// cursor over a +/- icon. The tooltip text MouseMove stored decides which way to toggle, and
    /// the whole view is then redrawn.
    /// </summary>
    private void P_MouseDown(object sender, MouseEventArgs e)
    {
        TKutu.Visible = false;
        if (e.Button == MouseButtons.Right)
            PopUp.Show(Cursor.Position);
        else if (e.Button == MouseButtons.Left)
        {
            if (Pnl_Iç.Cursor == Cursors.Hand)
            {
                int N = KonumÖğren(e.Y / 21);
                string Tip = TBilgi.GetToolTip(Pnl_Iç);
                if (Tip == "Detayları Gizle")
                    Göster[N] = 1;
                else
                    Göster[N] = 2;
                BilançoyuGöster();
            }
        }
    }

    /// <summary>
    /// Hit-tests the row under the mouse. Over the icon of a main row (x 4 to 13) or a group row
    /// (17 pixels further right), within y 3 to 13 of the row, the tooltip offers to show or hide
    /// details. Over an account name the full label becomes the tooltip. Over an account's amounts,
    /// when editing is allowed and no edit is in progress, the edit box moves to that row.
    /// </summary>
    private void P_MouseMove(object sender, MouseEventArgs e)
    {
        int N = KonumÖğren(e.Y / 21);
        // Oy is the top of the hovered row; Y 50 gives row 2, whose top is 42.
        int Oy = (e.Y / 21) * 21;
        string Tip = "";
        int Sec = HesapAd[N].IndexOf(" ");
        if (Sec == 1 | Sec == 2)
        {
            int M = 3;
            int M2 = 14;
            if (Sec == 2)
            {
                M += 17;
                M2 += 17;
            }
            if (e.X > M && e.X < M2 && e.Y > Oy + 2 && e.Y < Oy + 14)
                if (Göster[N] > 1)
                    Tip = "Detayları Gizle";
                else
                    Tip = "Detayları Göster";
        }
        else if (Sec == 3)
        {
            if (e.X < HesapAdGenişlik())
                Tip = HesapAd[N];
            else
            {
                if (VeriGirilebilir && !KutuAktif)
                {
                    Point K = new Point(HesapAdGenişlik(), Oy);
                    // The text is reloaded only when the box moves to a new row. KutuAktif is
                    // false at this point, so assigning the text does not write back into Tutar.
                    if (TKutu.Location != K)
                    {
                        TKutu.Text = Genel.RakamYaz(Tutar[N, 0], true, true);
                        TKutu.Parent = Pnl_Iç;
                        TKutu.Location = K;
                        TKutu.Visible = true;
                        AktifHs = N;
                    }
                }
            }
        }

        // Accounts never get the hand cursor, so clicking an account name does not toggle
        // anything.
        if (string.IsNullOrEmpty(Tip))
            Pnl_Iç.Cursor = Cursors.Default;
        else if (!(Sec == 3))
            Pnl_Iç.Cursor = Cursors.Hand;
        TBilgi.SetToolTip(Pnl_Iç, Tip);
    }

    /// <summary>
    /// The edit box is one column wide and right-aligned to match the drawn cells. Its handlers
    /// drive editing and arrow-key movement.
    /// </summary>
    private void KutuTasarla()
    {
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

    /// <summary>
    /// Each keystroke while the box has focus parses the text into column 0, rebuilds all totals
    /// and raises Değişti. Instead of a full redraw, only the affected cells are repainted: the
    /// account's main row, its group row, AKTİF, PASİF and the account itself.
    /// </summary>
    private void TKutu_TextChanged(object sender, EventArgs e)
    {
        if (KutuAktif)
        {
            Tutar[AktifHs, 0] = Genel.RakamDeğeri(TKutu.Text);
            ToplamlariAl();
            Değişti_Tetikle();
            TKutuyaRakamÇiz(SatirÖğren(HesapAd[AktifHs].Substring(0, 1)));
            TKutuyaRakamÇiz(SatirÖğren(HesapAd[AktifHs].Substring(0, 2)));
            TKutuyaRakamÇiz(SatirÖğren("AKTİF"));
            TKutuyaRakamÇiz(SatirÖğren("PASİF"));
            TKutuyaRakamÇiz(AktifHs);
        }
    }

    /// <summary>
    /// Top pixel of a row: 21 times the number of visible rows before it. An index that is not
    /// found, such as -1, gives 0.
    /// </summary>
    private int ÇizgiKonumÖğren(int Konum)
    {
        int YTop = 0;
        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            if (Sy == Konum)
                return YTop;
            if (Göster[Sy] > 0)
                YTop += 21;
        }
        return 0;
    }

    /// <summary>
    /// Repaints one column-0 cell on a copy of the current background, at the edit box's X
    /// position, then swaps the copy in. Hidden rows are skipped because they have no cell to
    /// repaint.
    /// </summary>
    private void TKutuyaRakamÇiz(int Konum)
    {
        if (Göster[Konum] == 0)
            return;
        Bitmap bmp = new Bitmap(Pnl_Iç.BackgroundImage);
        Gr?.Dispose();
        Gr = Graphics.FromImage(bmp);
        Font Fnt = Font_Hesap;
        Brush Frç = Brushes.White;
        int SH = HesapAd[Konum].IndexOf(" ");
        if (SH == 1 | SH == 5)
        {
            Fnt = Font_Ana;
            Frç = Brushes.Azure;
        }
        else if (SH == 2)
        {
            Fnt = Font_Grup;
            Frç = Brushes.SeaShell;
        }
        int CK = ÇizgiKonumÖğren(Konum);
        Rectangle R = new Rectangle(TKutu.Left, CK, TKutu.Width - 1, 19);
        Gr.FillRectangle(Frç, R);
        Gr.DrawRectangle(Pens.Gray, R);
        string Tip = Genel.RakamYaz(Tutar[Konum, 0], true, true);
        float KW = Gr.MeasureString(Tip, Fnt).Width;
        if (Fnt.Bold)
            KW *= 1.056f;
        Gr.DrawString(Tip, Fnt, Brushes.DarkBlue, TKutu.Left + TKutu.Width - KW, CK + 3);
        Image Eski = Pnl_Iç.BackgroundImage;
        Pnl_Iç.BackgroundImage = bmp;
        Eski?.Dispose();
    }

    /// <summary>
    /// Leaving the box passes it to Genel.MetinRakamsal and ends the edit state, so later text
    /// changes are not treated as edits.
    /// </summary>
    private void T_Leave(object sender, EventArgs e)
    {
        Genel.MetinRakamsal(TKutu);
        KutuAktif = false;
    }

    private void T_Enter(object sender, EventArgs e)
    {
        KutuAktif = true;
    }

    /// <summary>
    /// Down or Enter moves the edit box to the next visible account, and Up moves it to the
    /// previous one. The new row's text is assigned with KutuAktif off, so TextChanged does not
    /// write it back as an edit.
    /// </summary>
    private void T_KeyDown(object sender, KeyEventArgs e)
    {
        int Konum = 0;
        int YGenis = 0;
        if (e.KeyCode == Keys.Down | e.KeyCode == Keys.Return)
            YGenis = 1;
        else if (e.KeyCode == Keys.Up)
            YGenis = -1;

        if (YGenis == 1 | YGenis == -1)
        {
            Konum = YatayÖğren(YGenis);
            // When there is no further account, YatayÖğren returns the current Top, so nothing
            // moves.
            if (!(Konum == TKutu.Top))
            {
                KutuAktif = false;
                TKutu.Text = Genel.RakamYaz(Tutar[AktifHs, 0], true, true);
                KutuAktif = true;
                Point K = new Point(HesapAdGenişlik(), Konum);
                TKutu.Location = K;
                if (YGenis == 1)
                {
                    // Scrolls down when the row's bottom passes the visible area. With Height 400,
                    // Value 0 and Konum 420, 441 is greater than 364, so Value becomes 420 + 42 +
                    // 15 - 400 = 77, clamped near Maximum - LargeChange.
                    if (Konum + 21 > (VScDikey.Value + this.Height - 36))
                    {
                        int SY = 0;
                        SY = Konum + (2 * 21) + 15 - this.Height;
                        if (SY > VScDikey.Maximum - VScDikey.LargeChange - 22)
                            SY = VScDikey.Maximum - VScDikey.LargeChange;
                        VScDikey.Value = SY;
                    }
                }
                else if (YGenis == -1)
                {
                    // Near the top, Up scrolls fully back to 0; otherwise it scrolls only when the
                    // row has gone above the view.
                    if (Konum < this.Height - (2 * 21) - 15)
                        VScDikey.Value = 0;
                    else if (Konum < VScDikey.Value)
                        VScDikey.Value = Konum;
                }
            }
        }
    }

    /// <summary>
    /// Walks from AktifHs in the given direction, adding or removing 21 pixels for each visible row
    /// it passes. It stops at the first visible account, makes it AktifHs and returns that row's
    /// Top. Main, group and total rows are passed over but still counted for the position.
    /// </summary>
    private int YatayÖğren(int Ekle)
    {
        int KA = AktifHs;
        int YTop = TKutu.Top;
        if (Ekle > 0)
        {
            for (int Sy = KA + 1; Sy < HesapAd.Length; Sy++)
            {
                int Sn = HesapAd[Sy].IndexOf(" ");
                switch (Sn)
                {
                    case 1:
                    case 5:
                        if (Göster[Sy] > 0)
                            YTop += 21;
                        break;
                    case 2:
                        if (Göster[Sy] > 0)
                            YTop += 21;
                        break;
                    case 3:
                        if (Göster[Sy] > 0)
                        {
                            YTop += 21;
                            KA = Sy;
                            AktifHs = KA;
                            return YTop;
                        }
                        break;
                }
            }
        }
        else
        {
            for (int Sy = KA - 1; Sy > -1; Sy += -1)
            {
                int Sn = HesapAd[Sy].IndexOf(" ");
                switch (Sn)
                {
                    case 1:
                    case 5:
                        if (Göster[Sy] > 0)
                            YTop -= 21;
                        break;
                    case 2:
                        if (Göster[Sy] > 0)
                            YTop -= 21;
                        break;
                    case 3:
                        if (Göster[Sy] > 0)
                        {
                            YTop -= 21;
                            KA = Sy;
                            AktifHs = KA;
                            return YTop;
                        }
                        break;
                }
            }
        }
        if (KA == AktifHs)
            return TKutu.Top;
        else
            return 0;
    }

    /// <summary>
    /// Raises Değişti with null EventArgs; handlers should not read the arguments.
    /// </summary>
    private void Değişti_Tetikle()
    {
        Değişti?.Invoke(this, null);
    }

    /// <summary>
    /// After the user confirms with Yes, zeros every column of every account row, rebuilds the
    /// totals, redraws and raises Değişti. Returns whether the reset ran.
    /// </summary>
    public bool Sifirla()
    {
        string M = "Bilançodaki tüm rakamlar sıfırlanacaktır.";
        if (MessageBox.Show(M + "\n Emin misiniz?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
        {
            for (int Sy = 0; Sy < HesapAd.Length; Sy++)
                if (HesapAd[Sy].IndexOf(" ") == 3)
                {
                    for (int Z = 0; Z < KolonSayi(); Z++)
                        Tutar[Sy, Z] = 0;
                }
            ToplamlariAl();
            BilançoyuGöster();
            Değişti_Tetikle();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Loads figures: Hs holds the codes and row i of Rakam holds their values, copied for as many
    /// columns as the mode has, so Rakam needs at least that many columns. Unknown codes are
    /// skipped. Totals are rebuilt before the percentages, so group and main percentages come from
    /// their own totals rather than from summed percentages. It finishes by reapplying the
    /// empty-row setting, which expands and redraws, and by moving the panel back under the header.
    /// </summary>
    public void RakamlariAktar(string[] Hs, double[,] Rakam)
    {
        int Siniri = Hs.Length;
        for (int Sy = 0; Sy < Siniri; Sy++)
        {
            int Y = SatirÖğren(Hs[Sy]);
            if (Y > -1)
            {
                for (int Z = 0; Z < KolonSayi(); Z++)
                    Tutar[Y, Z] = Rakam[Sy, Z];
            }
        }
        ToplamlariAl();
        if (_Tipi == (int)Gösterim_Modu.Yatay_Analiz)
            Yatay_YüzdeHesapla();
        else if (_Tipi == (int)Gösterim_Modu.Dikey_Analiz)
            Dikey_YüzdeHesapla();
        BoşlarinGösterimi(BoşlariGöster);
        Pnl_Iç.Top = 36;
    }

    /// <summary>
    /// Percentage change for each row from previous (column 3) to current (column 2): 150 over 100
    /// gives (1.5 - 1) * 100 = 50. A positive previous figure with a zero current figure gives
    /// -100; any other zero gives 0.
    /// </summary>
    private void Yatay_YüzdeHesapla()
    {
        int Siniri = HesapAd.Length;
        for (int Sy = 0; Sy < Siniri; Sy++)
        {
            if (Tutar[Sy, 3] > 0 && Tutar[Sy, 2] == 0)
                Tutar[Sy, 0] = -100;
            else
                Tutar[Sy, 0] = ((Tutar[Sy, 2] == 0) | (Tutar[Sy, 3] == 0)) ? 0 : Math.Round(((Tutar[Sy, 2] / Tutar[Sy, 3] - 1) * 100), 2);
        }
    }

    /// <summary>
    /// Column 0 becomes column 1 as a share of total assets (mains 1 and 2): 500 out of 2000 gives
    /// 25. A zero asset total gives 0 for every row.
    /// </summary>
    private void Dikey_YüzdeHesapla()
    {
        double A = RakamÖğren("1", 1) + RakamÖğren("2", 1);
        int Siniri = HesapAd.Length;
        for (int Sy = 0; Sy < Siniri; Sy++)
        {
            Tutar[Sy, 0] = A == 0 ? 0 : Math.Round(Tutar[Sy, 1] / A * 100d, 2);
        }
    }

    /// <summary>
    /// When the product name equals the literal checked here, the Excel, PDF and print items are
    /// left out. Check states and visibility follow VeriGirilebilir and BoşlariGöster as they are
    /// when the handle is created.
    /// </summary>
    private void PopUpMenüOluştur()
    {
        PopUp.Name = "PopUp";
        if (Application.ProductName == "EnfJust")
            PopUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            MnKlavyeden,
            MnSifirla,
            MnDişVeri,
            MnAyraç,
            MnAnaHesaplar,
            MnAnaveGruplar,
            MnHesaplar,
            MnBoşlariGizle });
        else
            PopUp.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            MnKlavyeden,
            MnSifirla,
            MnDişVeri,
            MnAyraç,
            MnAnaHesaplar,
            MnAnaveGruplar,
            MnHesaplar,
            MnBoşlariGizle,
            new System.Windows.Forms.ToolStripSeparator(),
            MnExceleVer,
            MnPdfOlarakKaydet,
            MnYazdir });

        MnKlavyeden.Text = "&Değiştirilebilir";
        MnKlavyeden.Checked = VeriGirilebilir;
        MnKlavyeden.Click += MnKlavyeden_Click;

        MnSifirla.Text = "Hepsini Sıfırla";
        MnSifirla.Visible = VeriGirilebilir;
        MnSifirla.Click += MnSifirla_Click;

        MnDişVeri.Text = "Dış Veri Alma Aracı";
        MnDişVeri.Visible = VeriGirilebilir;
        MnDişVeri.Click += MnDişVeri_Click;

        MnAnaHesaplar.Text = "Ü&st Grupları Göster";
        MnAnaHesaplar.Click += MnAnaHesaplar_Click;

        MnAnaveGruplar.Text = "&Grupları Göster";
        MnAnaveGruplar.Click += MnAnaveGruplar_Click;

        MnHesaplar.Text = "&Hesapları Göster";
        MnHesaplar.Click += MnHesaplar_Click;
        MnHesaplar.Checked = true;

        if (BoşlariGöster)
            MnBoşlariGizle.Text = "&Rakamsızları Gizle";
        else
            MnBoşlariGizle.Text = "&Rakamsızları Göster";
        MnBoşlariGizle.Click += MnBoşlariGizle_Click;

        MnExceleVer.Text = "Excel'e &Ver";
        MnExceleVer.Click += MnExceleVer_Click;

        MnPdfOlarakKaydet.Text = "&Pdf Olarak Kaydet";
        MnPdfOlarakKaydet.Click += MnPdfOlarakKaydet_Click;

        MnYazdir.Text = "&Yazdır";
        MnYazdir.Click += MnYazdir_Click;
    }
    /// <summary>
    /// The three view items show mains only (all collapsed), mains with groups, or everything
    /// expanded. Each one checks itself after TümDetaylar has cleared all three checks.
    /// </summary>
    private void MnAnaHesaplar_Click(object sender, EventArgs e)
    {
        TümDetaylar(1, false);
        TümDetaylar(2, false);
        BilançoyuGöster();
        MnAnaHesaplar.Checked = true;
    }
    private void MnAnaveGruplar_Click(object sender, EventArgs e)
    {
        TümDetaylar(1, true);
        TümDetaylar(2, false);
        BilançoyuGöster();
        MnAnaveGruplar.Checked = true;
    }
    private void MnHesaplar_Click(object sender, EventArgs e)
    {
        TümDetaylar(1, true);
        TümDetaylar(2, true);
        MnHesaplar.Checked = true;
        // The redraw is skipped while the control is hidden, which is the case when
        // BoşlarinGösterimi reaches this handler during setup.
        if (this.Visible)
            BilançoyuGöster();
    }

    /// <summary>
    /// Sets Göster for every row at level Tip (1 for main, 2 for group) to 2 when expanded or 1
    /// when collapsed. Accounts are not touched; their visibility follows from
    /// GösterilecekleriAyarla.
    /// </summary>
    private void TümDetaylar(int Tip, bool Detay)
    {
        MnAnaHesaplar.Checked = false;
        MnAnaveGruplar.Checked = false;
        MnHesaplar.Checked = false;
        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            int Sm = HesapAd[Sy].IndexOf(" ");
            if (Sm == Tip)
                if (Detay)
                    Göster[Sy] = 2;
                else
                    Göster[Sy] = 1;
        }
    }

    /// <summary>
    /// Accepts "Ana", "Grup" or "Hesap" and triggers the matching view item; any other value does
    /// nothing.
    /// </summary>
    public void GrupGösterimi(string Tip)
    {
        if (Tip == "Ana")
            MnAnaHesaplar.PerformClick();
        else if (Tip == "Grup")
            MnAnaveGruplar.PerformClick();
        else if (Tip == "Hesap")
            MnHesaplar.PerformClick();
    }

    /// <summary>
    /// Also resets the view to fully expanded through MnHesaplar, so any collapse the user made is
    /// lost.
    /// </summary>
    public void BoşlarinGösterimi(bool Göster)
    {
        BoşlariGöster = Göster;
        MnBoşlariGizle.Text = BoşlariGöster ? "&Rakamsızları Gizle" : "&Rakamsızları Göster";
        MnHesaplar.PerformClick();
    }

    private void MnBoşlariGizle_Click(object sender, EventArgs e)
    {
        BoşlarinGösterimi(!BoşlariGöster);
    }
    private void MnDişVeri_Click(object sender, EventArgs e)
    {
        DişVeri?.Invoke(this, null);
    }

    private void MnSifirla_Click(object sender, EventArgs e)
    {
        Sifirla();
    }

    /// <summary>
    /// When editing is off, the editing-related items are hidden, including the toggle itself and
    /// the separator after them.
    /// </summary>
    public void VeriGirilebilirDurumu(bool Editlenebilir)
    {
        VeriGirilebilir = Editlenebilir;
        MnKlavyeden.Checked = VeriGirilebilir;
        MnKlavyeden.Visible = VeriGirilebilir;
        MnSifirla.Visible = VeriGirilebilir;
        MnDişVeri.Visible = VeriGirilebilir;
        MnAyraç.Visible = VeriGirilebilir;
    }

    /// <summary>
    /// The toggle is shown again right away, so editing can be switched back on from the menu.
    /// </summary>
    private void MnKlavyeden_Click(object sender, EventArgs e)
    {
        VeriGirilebilirDurumu(!VeriGirilebilir);
        MnKlavyeden.Visible = true;
    }

    /// <summary>
    /// Passing "-.-" as the output makes the export methods print instead of showing Excel or
    /// saving a PDF.
    /// </summary>
    private void MnYazdir_Click(object sender, EventArgs e)
    {
        ExceleVer("-.-");
    }
    /// <summary>
    /// An empty file name from the save prompt cancels the export.
    /// </summary>
    private void MnPdfOlarakKaydet_Click(object sender, EventArgs e)
    {
        string DosyaAdı = Genel.KaydedilecekDosyaAdiÖğren("Pdf", "Bilanço Çıktısı");
        if (!string.IsNullOrEmpty(DosyaAdı))
            ExceleVer(DosyaAdı);
    }

    /// <summary>
    /// Writes into a workbook already open in ClsExcel, since it never opens a template. The
    /// single-period layout targets sheet 2 and the two-period layout sheet 3, calling
    /// SayfalarSilBiriKalsin or SayfaSeç with that number depending on DiğerSayfalariSil. The
    /// progress bar is visible while it runs.
    /// </summary>
    public void ExceleVer_ED(bool ÖnBilanço, bool DiğerSayfalariSil = true, string Tip = "Ayrıntılı Bilanço")
    {
        Süreç.Visible = true;
        Süreç.BringToFront();

        if (ÖnBilanço)
        {
            if (DiğerSayfalariSil)
                ClsExcel.SayfalarSilBiriKalsin(2);
            else
                ClsExcel.SayfaSeç(2);
            Excele_Cari_Ortak(Tip);
        }
        else
        {
            if (DiğerSayfalariSil)
                ClsExcel.SayfalarSilBiriKalsin(3);
            else
                ClsExcel.SayfaSeç(3);
            Excele_Önceki_Cari_Ortak(Tip);
        }

        Süreç.Visible = false;
    }

    /// <summary>
    /// Chooses a template under PrgA.ÇalişmaKlasörü\Belge by mode. An empty Çikti shows Excel,
    /// "-.-" prints, and anything else is used as a PDF path. BankaFormat affects only the
    /// two-period modes, and Beş_Dönem and Trend_Analizi write nothing.
    /// </summary>
    public void ExceleVer(string Çikti = "", bool BankaFormat = false, string Dil = "Tr")
    {
        switch (_Tipi)
        {
            case (int)Gösterim_Modu.Cari_Dönem:
                Excele_Cari(PrgA.ÇalişmaKlasörü + @"\Belge\Bl_Cari.xltx", Çikti);
                break;
            case (int)Gösterim_Modu.Önceki_Cari:
            case (int)Gösterim_Modu.Enflasyon:
            case (int)Gösterim_Modu.Denetim:
                if (BankaFormat)
                    Excele_Önceki_Cari_Banka(PrgA.ÇalişmaKlasörü + @"\Belge\Tablo.xltx", Çikti);
                else
                    Excele_Önceki_Cari(PrgA.ÇalişmaKlasörü + @"\Belge\Bl_Onceki.xltx", Çikti);
                break;
            case (int)Gösterim_Modu.Dikey_Analiz:
                Excele_Dikey_Analiz(PrgA.ÇalişmaKlasörü + @"\Belge\Bl_Dikey.xltx", Çikti);
                break;
            case (int)Gösterim_Modu.Yatay_Analiz:
                Excele_Yatay_Analiz(PrgA.ÇalişmaKlasörü + @"\Belge\Bl_Yatay.xltx", Çikti);
                break;
        }
    }

    private void MnExceleVer_Click(object sender, EventArgs e)
    {
        ExceleVer();
    }

    /// <summary>
    /// Fills the single-period template: the title, the side totals in row 8, then each nonzero
    /// main, group and account row in order. Assets go to A:B and liabilities to D:E, each side
    /// starting at row 5, with groups indented 4 spaces and accounts 9. Finally the widths of
    /// columns A and D are made equal and the panes are frozen.
    /// </summary>
    private void Excele_Cari_Ortak(string BilançoTip = "Ayrıntılı Bilanço")
    {
        ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
        ClsExcel.xlSheet.Cells[2, 1].Value = BilançoTip + " (" + Tarih.ToString("dd MMMM yyyy") + ")";
        double Toplam = RakamÖğren("1", 0) + RakamÖğren("2", 0);
        ClsExcel.xlSheet.Range["B8"].Value = Toplam;
        Toplam = RakamÖğren("3", 0) + RakamÖğren("4", 0) + RakamÖğren("5", 0);
        ClsExcel.xlSheet.Range["E8"].Value = Toplam;

        Süreç.Maximum = HesapAd.Length;
        int AktifSatir = 4;
        int PasifSatir = 4;
        int SonSatir = 7;

        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            Süreç.Value = Sy;
            if ((!HesapAd[Sy].StartsWith("AKTİF") && !HesapAd[Sy].StartsWith("PASİF")))
            {
                int H = HesapAd[Sy].IndexOf(" ");
                string K = HesapAd[Sy].Substring(0, H);
                double Cari = RakamÖğren(K, 0);
                if (!(Cari == 0))
                {
                    string AH = GörAdKisalt(GörAd[Sy]);
                    if (H == 2)
                        AH = new string(' ', 4) + AH;
                    else if (H == 3)
                        AH = new string(' ', 9) + AH;
                    // A blank row is left before main 2 on the asset side and before mains 4 and 5
                    // on the liability side.
                    if (K.Substring(0, 1) == "1" | K.Substring(0, 1) == "2")
                    {
                        AktifSatir += 1;
                        if (K == "2")
                            AktifSatir += 1;
                        // SonSatir is the last row reached so far, starting at 7; once a side goes
                        // past it, rows are inserted. Row 8 with SonSatir 7 inserts one row at 8
                        // through SatirEkle and sets SonSatir to 8. The other side then reuses the
                        // inserted rows.
                        if (AktifSatir > SonSatir)
                        {
                            SatirEkle(AktifSatir, AktifSatir - SonSatir);
                            SonSatir = AktifSatir;
                        }
                        SatirFontAyar("A" + AktifSatir + ":B" + AktifSatir, K);
                        ClsExcel.xlSheet.Range["A" + AktifSatir].Value = AH;
                        ClsExcel.xlSheet.Range["B" + AktifSatir].Value = Cari;
                    }
                    else if ((K.Substring(0, 1) == "3" | K.Substring(0, 1) == "4" | K.Substring(0, 1) == "5"))
                    {
                        PasifSatir += 1;
                        if ((K == "4" | K == "5"))
                            PasifSatir += 1;
                        if (PasifSatir > SonSatir)
                        {
                            SatirEkle(PasifSatir, PasifSatir - SonSatir);
                            SonSatir = PasifSatir;
                        }
                        SatirFontAyar("D" + PasifSatir + ":E" + PasifSatir, K);
                        ClsExcel.xlSheet.Range["D" + PasifSatir].Value = AH;
                        ClsExcel.xlSheet.Range["E" + PasifSatir].Value = Cari;
                    }
                }
            }
        }
        ClsExcel.EnUygunGenişlik("A:B");
        ClsExcel.EnUygunGenişlik("D:E");
        double A = ClsExcel.SütunGenişliğiÖğren("A");
        double A2 = ClsExcel.SütunGenişliğiÖğren("D");
        if (A2 > A)
            ClsExcel.SütunGenişliğiAyarla("A", A2);
        else
            ClsExcel.SütunGenişliğiAyarla("D", A);

        ClsExcel.BölmeleriDondur("A5");
        ClsExcel.Konumlan("A6");
        ClsExcel.xlSheet.PageSetup.PrintTitleRows = "$4:$1";
    }

    /// <summary>
    /// A missing template shows a message and nothing else happens. The PDF is started with
    /// Process.Start only when PdfOlarakKaydet reports success.
    /// </summary>
    private void Excele_Cari(string Şablon, string Çikti)
    {
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();

            ClsExcel.Aç(Şablon);
            Excele_Cari_Ortak();

            Süreç.Visible = false;

            if (string.IsNullOrEmpty(Çikti))
                ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                if (ClsExcel.PdfOlarakKaydet(Çikti, false, false))
                    Process.Start(Çikti);
                ClsExcel.Kapat();
            }
        }
        else
            MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    /// <summary>
    /// Inserts Adet rows that end at Satir; for example, Satir 10 with Adet 2 inserts at row 9.
    /// </summary>
    private void SatirEkle(int Satir, int Adet)
    {
        ClsExcel.SatirEkle(Satir - Adet + 1, Adet);
    }

    /// <summary>
    /// Bold is applied to mains and groups (codes under three digits), and underline to mains only.
    /// </summary>
    private void SatirFontAyar(string Hücre, string HsNo)
    {
        ClsExcel.xlSheet.Range[Hücre].Select();
        ClsExcel.xlApp.Selection.Font.Bold = HsNo.Length < 3;
        ClsExcel.xlApp.Selection.Font.Underline = HsNo.Length < 2;
    }

    /// <summary>
    /// Same layout as the single-period export, but with two amount columns per side: previous in B
    /// and F, current in C and G, and totals in row 8. The row 4 headers are relabeled for the
    /// inflation and audit modes. A row is written when either period is nonzero, and zero cells
    /// stay blank through HücreyeRakamYaz.
    /// </summary>
    private void Excele_Önceki_Cari_Ortak(string BilançoTip = "Ayrıntılı Bilanço")
    {
        ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
        ClsExcel.xlSheet.Cells[2, 1].Value = BilançoTip + " (" + Tarih.ToString("dd MMMM yyyy") + ")";
        if (_Tipi == (int)Gösterim_Modu.Enflasyon)
        {
            ClsExcel.xlSheet.Range["B4"].Value = "Düzeltme Öncesi";
            ClsExcel.xlSheet.Range["C4"].Value = "Düzeltme Sonrası";
            ClsExcel.xlSheet.Range["F4"].Value = "Düzeltme Öncesi";
            ClsExcel.xlSheet.Range["G4"].Value = "Düzeltme Sonrası";
        }
        else if (_Tipi == (int)Gösterim_Modu.Denetim)
        {
            ClsExcel.xlSheet.Range["B4"].Value = "Dönem Başı";
            ClsExcel.xlSheet.Range["C4"].Value = "Dönem Sonu";
            ClsExcel.xlSheet.Range["F4"].Value = "Dönem Başı";
            ClsExcel.xlSheet.Range["G4"].Value = "Dönem Sonu";
        }
        double Toplam = RakamÖğren("1", 0) + RakamÖğren("2", 0);
        ClsExcel.xlSheet.Range["C8"].Value = Toplam;
        Toplam = RakamÖğren("1", 1) + RakamÖğren("2", 1);
        ClsExcel.xlSheet.Range["B8"].Value = Toplam;
        Toplam = RakamÖğren("3", 0) + RakamÖğren("4", 0) + RakamÖğren("5", 0);
        ClsExcel.xlSheet.Range["G8"].Value = Toplam;
        Toplam = RakamÖğren("3", 1) + RakamÖğren("4", 1) + RakamÖğren("5", 1);
        ClsExcel.xlSheet.Range["F8"].Value = Toplam;

        Süreç.Maximum = HesapAd.Length;
        int AktifSatir = 4; int PasifSatir = 4; int SonSatir = 7;

        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            Süreç.Value = Sy;
            if (!(HesapAd[Sy].StartsWith("AKTİF") || HesapAd[Sy].StartsWith("PASİF")))
            {
                int H = HesapAd[Sy].IndexOf(" ");
                double Cari = Tutar[Sy, 0];
                double Önceki = Tutar[Sy, 1];
                if (!(Cari == 0) || !(Önceki == 0))
                {
                    string AH = GörAdKisalt(GörAd[Sy]);
                    if (H == 2)
                        AH = new string(' ', 4) + AH;
                    else if (H == 3)
                        AH = new string(' ', 9) + AH;
                    string N = HesapAd[Sy].Substring(0, H);
                    if (N.Substring(0, 1) == "1" | N.Substring(0, 1) == "2")
                    {
                        AktifSatir += 1;
                        if (N == "2")
                            AktifSatir += 1;
                        if (AktifSatir > SonSatir)
                        {
                            SatirEkle(AktifSatir, AktifSatir - SonSatir);
                            SonSatir = AktifSatir;
                        }
                        SatirFontAyar("A" + AktifSatir + ":C" + AktifSatir, N);
                        ClsExcel.xlSheet.Range["A" + AktifSatir].Value = AH;
                        HücreyeRakamYaz("B" + AktifSatir, Önceki);
                        HücreyeRakamYaz("C" + AktifSatir, Cari);
                    }
                    else
                    {
                        PasifSatir += 1;
                        if (N == "4" | N == "5")
                            PasifSatir += 1;
                        if (PasifSatir > SonSatir)
                        {
                            SatirEkle(PasifSatir, PasifSatir - SonSatir);
                            SonSatir = PasifSatir;
                        }
                        SatirFontAyar("E" + PasifSatir + ":G" + PasifSatir, N);
                        ClsExcel.xlSheet.Range["E" + PasifSatir].Value = AH;
                        HücreyeRakamYaz("F" + PasifSatir, Önceki);
                        HücreyeRakamYaz("G" + PasifSatir, Cari);
                    }
                }
            }
        }
        ClsExcel.EnUygunGenişlik("A:C");
        ClsExcel.EnUygunGenişlik("E:G");
        double Sa;
        double Sd;
        Sa = ClsExcel.SütunGenişliğiÖğren("A");
        Sd = ClsExcel.SütunGenişliğiÖğren("E");
        if (Sd > Sa)
            ClsExcel.SütunGenişliğiAyarla("A", Sd);
        else
            ClsExcel.SütunGenişliğiAyarla("E", Sa);
        ClsExcel.BölmeleriDondur("A5");
        ClsExcel.Konumlan("A3");
        ClsExcel.xlSheet.PageSetup.PrintTitleRows = "$4:$1";
    }
    /// <summary>
    /// Excel is closed before the saved PDF is started.
    /// </summary>
    private void Excele_Önceki_Cari(string Şablon, string Çikti)
    {
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);
            Excele_Önceki_Cari_Ortak();
            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti))
                ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                bool Kaydedildi = ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
                if (Kaydedildi)
                    Process.Start(Çikti);
            }
        }
        else
            MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    /// <summary>
    /// Searches column Sütun from Satir down to row 122 for a cell whose text equals the code, and
    /// returns Satir when nothing matches. Because each search starts at the last match, the
    /// template must list the codes in the same order as HesapAd.
    /// </summary>
    private int SatirKonumÖğren(int Satir, string HsNo, int Sütun)
    {
        for (int i = Satir; i < 123; i++)
        {
            var hDeger = ClsExcel.xlSheet.Cells[i, Sütun].Value;
            if ((hDeger != null) && (hDeger.ToString() == HsNo))
                return i;
        }
        return Satir;
    }

    /// <summary>
    /// Fills a template that already lists account codes. Sheet 1 gets the name, the year before
    /// Tarih's year and Tarih's year. Only three-digit accounts with a figure are then placed, by
    /// finding their code: assets in column B with amounts in D and E, liabilities in column H with
    /// amounts in J and K.
    /// </summary>
    private void Excele_Önceki_Cari_Ortak_Banka()
    {
        ClsExcel.SayfaSeç(1);
        ClsExcel.xlSheet.Cells[1, 2].Value = Unvan;
        ClsExcel.xlSheet.Cells[2, 2].Value = (Tarih.Year - 1).ToString();
        ClsExcel.xlSheet.Cells[3, 2].Value = Tarih.Year.ToString();
        // The header cells are written before SayfalarSilBiriKalsin(2) is called; the figures
        // after it go through xlSheet.
        ClsExcel.SayfalarSilBiriKalsin(2);

        Süreç.Maximum = HesapAd.Length;
        int AktifSatir = 5; int PasifSatir = 5;
        for (int Sy = 0; Sy < HesapAd.Length; Sy++)
        {
            Süreç.Value = Sy;
            int H = HesapAd[Sy].IndexOf(" ");
            string K = HesapAd[Sy].Substring(0, H);
            if (K.Length == 3)
            {
                double Cari = Tutar[Sy, 0];
                double Önceki = Tutar[Sy, 1];
                if (!(Cari == 0) || !(Önceki == 0))
                {
                    if (K.Substring(0, 1) == "1" | K.Substring(0, 1) == "2")
                    {
                        AktifSatir = SatirKonumÖğren(AktifSatir, K, 2);
                        HücreyeRakamYaz("D" + AktifSatir, Önceki);
                        HücreyeRakamYaz("E" + AktifSatir, Cari);
                    }
                    else
                    {
                        PasifSatir = SatirKonumÖğren(PasifSatir, K, 8);
                        HücreyeRakamYaz("J" + PasifSatir, Önceki);
                        HücreyeRakamYaz("K" + PasifSatir, Cari);
                    }
                }
            }
        }
        ClsExcel.EnUygunGenişlik("D:E");
        ClsExcel.EnUygunGenişlik("J:K");
        double Sd;
        double Si;
        Sd = ClsExcel.SütunGenişliğiÖğren("C");
        Si = ClsExcel.SütunGenişliğiÖğren("I");
        if (Si > Sd)
            ClsExcel.SütunGenişliğiAyarla("C", Si);
        else
            ClsExcel.SütunGenişliğiAyarla("I",  Sd) ;
        ClsExcel.BölmeleriDondur("A3");
        ClsExcel.Konumlan("A2");
        ClsExcel.xlSheet.PageSetup.PrintTitleRows = "$2:$1";
    }
    /// <summary>
    /// Same open, fill, then show, print or PDF sequence as the other exports, but with the bank
    /// layout filler.
    /// </summary>
    private void Excele_Önceki_Cari_Banka(string Şablon, string Çikti)
    {
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();
            ClsExcel.Aç(Şablon);

            Excele_Önceki_Cari_Ortak_Banka();

            Süreç.Visible = false;
            if (string.IsNullOrEmpty(Çikti))
                ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                bool Kaydedildi = ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
                if (Kaydedildi)
                    Process.Start(Çikti);
            }
        }
        else
            MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    /// <summary>
    /// A zero leaves the cell untouched, so whatever the template holds there stays.
    /// </summary>
    private void HücreyeRakamYaz(string Hücre, double Rakam)
    {
        if (!(Rakam == 0))
            ClsExcel.xlSheet.Range[Hücre].Value = Rakam;
    }

    /// <summary>
    /// Removes the dot padding from a display name. The space before the dots stays, and any "..."
    /// inside the name itself is removed as well.
    /// </summary>
    private string GörAdKisalt(string Gelen)
    {
        return Gelen.Replace("...", "");
    }

    /// <summary>
    /// Same two-column layout, with the amount (column 1) in B and F and its percentage (column 0)
    /// in C and G. C8 gets the asset-side main percentages added together, which is 100 whenever
    /// total assets are nonzero. G8 is the liability side's share of total assets.
    /// </summary>
    private void Excele_Dikey_Analiz(string Şablon, string Çikti)
    {
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();

            ClsExcel.Aç(Şablon);
            ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
            ClsExcel.xlSheet.Cells[2, 1].Value = "Ayrıntılı Bilanço" + " (" + Tarih.ToString("dd MMMM yyyy") + ")";
            double Toplam = RakamÖğren("1", 0) + RakamÖğren("2", 0);
            ClsExcel.xlSheet.Range["C8"].Value = Toplam;
            ClsExcel.xlSheet.Range["B8"].Value = RakamÖğren("1", 1) + RakamÖğren("2", 1);
            Toplam = RakamÖğren("3", 0) + RakamÖğren("4", 0) + RakamÖğren("5", 0);
            ClsExcel.xlSheet.Range["G8"].Value = Toplam;
            ClsExcel.xlSheet.Range["F8"].Value = RakamÖğren("3", 1) + RakamÖğren("4", 1) + RakamÖğren("5", 1);

            Süreç.Maximum = HesapAd.Length;
            int AktifSatir = 4; int PasifSatir = 4; int SonSatir = 7;

            for (int Sy = 0; Sy < HesapAd.Length; Sy++)
            {
                Süreç.Value = Sy;
                if (!(HesapAd[Sy].StartsWith("AKTİF") || HesapAd[Sy].StartsWith("PASİF")))
                {
                    int H = HesapAd[Sy].IndexOf(" ");
                    double Yüzde = Tutar[Sy, 0];
                    double Rakam = Tutar[Sy, 1];
                    if (!(Yüzde == 0) || !(Rakam == 0))
                    {
                        string AH = GörAdKisalt(GörAd[Sy]);
                        if (H == 2)
                            AH = new string(' ', 4) + AH;
                        else if (H == 3)
                            AH = new string(' ', 9) + AH;
                        string HM = HesapAd[Sy].Substring(0, H);
                        if (HM.Substring(0, 1) == "1" | HM.Substring(0, 1) == "2")
                        {
                            AktifSatir += 1;
                            if (HM == "2")
                                AktifSatir += 1;
                            if (AktifSatir > SonSatir)
                            {
                                SatirEkle(AktifSatir, AktifSatir - SonSatir);
                                SonSatir = AktifSatir;
                            }
                            SatirFontAyar("A" + AktifSatir + ":C" + AktifSatir, HM);
                            ClsExcel.xlSheet.Range["A" + AktifSatir].Value = AH;
                            HücreyeRakamYaz("B" + AktifSatir, Rakam);
                            HücreyeRakamYaz("C" + AktifSatir, Yüzde);
                        }
                        else
                        {
                            PasifSatir += 1;
                            if (HM == "4" | HM == "5")
                                PasifSatir += 1;
                            if (PasifSatir > SonSatir)
                            {
                                SatirEkle(PasifSatir, PasifSatir - SonSatir);
                                SonSatir = PasifSatir;
                            }
                            SatirFontAyar("E" + PasifSatir + ":G" + PasifSatir, HM);
                            ClsExcel.xlSheet.Range["E" + PasifSatir].Value = AH;
                            HücreyeRakamYaz("F" + PasifSatir, Rakam);
                            HücreyeRakamYaz("G" + PasifSatir, Yüzde);
                        }
                    }
                }
            }

            ClsExcel.EnUygunGenişlik("A:C");
            ClsExcel.EnUygunGenişlik("E:G");
            double A;
            double A2;
            A = ClsExcel.SütunGenişliğiÖğren("A");
            A2 = ClsExcel.SütunGenişliğiÖğren("E");
            if (A2 > A)
                ClsExcel.SütunGenişliğiAyarla("A", A2);
            else
                ClsExcel.SütunGenişliğiAyarla("E", A);
            ClsExcel.BölmeleriDondur("A5");
            ClsExcel.Konumlan("A3");
            ClsExcel.xlSheet.PageSetup.PrintTitleRows = "$4:$1";
            Süreç.Visible = false;

            if (string.IsNullOrEmpty(Çikti))
                ClsExcel.Göster();
            else if (Çikti == "-.-")
            {
                ClsExcel.Yazdir(1, false);
                ClsExcel.Kapat();
            }
            else
            {
                // Here the PDF is saved but not opened afterwards.
                ClsExcel.PdfOlarakKaydet(Çikti, false, false);
                ClsExcel.Kapat();
            }
        }
        else
            MessageBox.Show("Şablon dosyası bulunamadı!");
    }

    /// <summary>
    /// Four amount columns per side: previous (column 3), current (column 2), column 1, and the
    /// percentage (column 0). Assets go to A to E and liabilities to G to K. Rows and totals are
    /// read by code through RakamÖğren, and the row 8 totals cover only the previous and current
    /// columns.
    /// </summary>
    private void Excele_Yatay_Analiz(string Şablon, string Çikti)
    {
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.BringToFront();

            ClsExcel.Aç(Şablon);
            ClsExcel.xlSheet.Cells[1, 1].Value = Unvan;
            ClsExcel.xlSheet.Cells[2, 1].Value = "Ayrıntılı Bilanço / Yatay Analiz" + " (" + Tarih.ToString("dd MMMM yyyy") + ")";
            double Toplam = RakamÖğren("1", 2) + RakamÖğren("2", 2);
            ClsExcel.xlSheet.Range["C8"].Value = Toplam;
            Toplam = RakamÖğren("1", 3) + RakamÖğren("2", 3);
            ClsExcel.xlSheet.Range["B8"].Value = Toplam;
            Toplam = RakamÖğren("3", 2) + RakamÖğren("4", 2) + RakamÖğren("5", 2);
            ClsExcel.xlSheet.Range["I8"].Value = Toplam;
            Toplam = RakamÖğren("3", 3) + RakamÖğren("4", 3) + RakamÖğren("5", 3);
            ClsExcel.xlSheet.Range["H8"].Value = Toplam;

            Süreç.Maximum = HesapAd.Length;
            int AktifSatir = 4; int PasifSatir = 4; int SonSatir = 7;

            for (int Sy = 0; Sy < HesapAd.Length; Sy++)
            {
                Süreç.Value = Sy;
                if (!(HesapAd[Sy].StartsWith("AKTİF") || HesapAd[Sy].StartsWith("PASİF")))
                {
                    int H = HesapAd[Sy].IndexOf(" ");
                    string N = HesapAd[Sy].Substring(0, H);
                    double Cari = RakamÖğren(N, 2);
                    double Önceki = RakamÖğren(N, 3);
                    if (!(Cari == 0) || !(Önceki == 0))
                    {
                        string AH = GörAdKisalt(GörAd[Sy]);
                        if (H == 2)
                            AH = new string(' ', 4) + AH;
                        else if (H == 3)
                            AH = new string(' ', 9) + AH;
                        if (N.Substring(0, 1) == "1" | N.Substring(0, 1) == "2")
                        {
                            AktifSatir += 1;
                            if (N == "2")
                                AktifSatir += 1;
                            if (AktifSatir > SonSatir)
                            {
                                SatirEkle(AktifSatir, AktifSatir - SonSatir);
                                SonSatir = AktifSatir;
                            }
                            SatirFontAyar("A" + AktifSatir + ":E" + AktifSatir, N);
                            ClsExcel.xlSheet.Range["A" + AktifSatir].Value = AH;
                            HücreyeRakamYaz("B" + AktifSatir, Önceki);
                            HücreyeRakamYaz("C" + AktifSatir, Cari);
                            HücreyeRakamYaz("D" + AktifSatir, RakamÖğren(N, 1));
                            HücreyeRakamYaz("E" + AktifSatir, RakamÖğren(N, 0));
                        }
                        else
                        {
                            PasifSatir += 1;
                            if (N == "4" | N == "5")
                                PasifSatir += 1;
                            if (PasifSatir > SonSatir)
                            {
                                SatirEkle(PasifSatir, PasifSatir - SonSatir);
                                SonSatir = PasifSatir;
                            }
                            SatirFontAyar("G" + PasifSatir + ":K" + PasifSatir, N);
                            ClsExcel.xlSheet.Range["G" + PasifSatir].Value = AH;
                            HücreyeRakamYaz("H" + PasifSatir, Önceki);
                            HücreyeRakamYaz("I" + PasifSatir, Cari);
                            HücreyeRakamYaz("J" + PasifSatir, RakamÖğren(N, 1));
                            HücreyeRakamYaz("K" + PasifSatir, RakamÖğren(N, 0));
                        }
                    }
                }
            }

            ClsExcel.EnUygunGenişlik("A:E");
            ClsExcel.EnUygunGenişlik("G:K");
            double A;
            double A2;
            A = ClsExcel.SütunGenişliğiÖğren("A");
            A2 = ClsExcel.SütunGenişliğiÖğren("G");
            if (A2 > A)
                ClsExcel.SütunGenişliğiAyarla("A", A2);
            else
                ClsExcel.SütunGenişliğiAyarla("G", A);
            ClsExcel.BölmeleriDondur("A5");
            ClsExcel.Konumlan("A3");
            ClsExcel.xlSheet.PageSetup.PrintTitleRows = "$4:$1";
            Süreç.Visible = false;

            if (string.IsNullOrEmpty(Çikti))
                ClsExcel.Göster();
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
        else
            MessageBox.Show("Şablon dosyası bulunamadı!");
    }
}
