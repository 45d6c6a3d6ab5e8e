/*
 * Builds and drives the financial-ratio tab of FrmVeri. EkraniTasarla_Rasyolar creates the tab's
 * rich-text box, balance-sheet and income-statement views and four result grids the first time the
 * tab is shown, then restores the saved period selections. When any period combo changes,
 * CmbYilÖR_SelectedIndexChanged loads the current and previous columns from Ana.BlHs and Ana.GtHs
 * into those views, loads the sector tables for the year and recomputes every ratio through
 * Rasyo_TümSonuçlar. The Aktif field is the shared guard: it is false while setup fills controls,
 * so change handlers skip recalculation until the form is ready.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Management;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Analiz;

public partial class FrmVeri : System.Windows.Forms.Form {
    #region Sabit Değişkenler

    /// <summary>
    /// These controls are created in code by EkraniTasarla_Rasyolar on the tab's first display; a
    /// null Bl_3 is what marks the tab as not yet built.
    /// </summary>
    Mt_Bilanço Bl_3;
    Mt_GelirTablosu Gt_3;
    Ex_RichTextBox Rtf_3;

    Mt_Bilanço Bl_2;
    Mt_GelirTablosu Gt_2;
    WebBrowser Web_2;
    Ex_RichTextBox Rtf_2;

    Mt_Bilanço Bl_1;
    Mt_GelirTablosu Gt_1;
    WebBrowser Web;
    Ex_RichTextBox Rtf_1;
    Uc_Mizan Uc_Mizan;
    Uc_EDBilançodan Uc_Enflasyon;
    Uc_Beyannameden Uc_Beyan;
    Uc_eYevmiyeden Uc_Defter;

    #endregion

    #region Genel Değişkenler

    /// <summary>
    /// Read by the change handlers: while false they return without recalculating, so setup code
    /// sets it false before filling combos and true once their values are in place.
    /// </summary>
    bool Aktif;
    Form FGiriş;

    #endregion

    #region Kontroller

    Başlik Başlik;
    MenuStrip MenuS;
    ToolStripMenuItem MnDosya;
    ToolStripMenuItem MnVeriler;
    Panel Pnl_Veri;
    Panel Pnl_Mn1;
    Label Lbl_Print;
    Label Lbl_Aç;
    Label label33;
    Label Lbl_Kaydet;
    Label Lbl_Yeni;
    Label label31;
    Label label2;
    Label Lbl_Kapat;
    ToolTip TBilgi;
    ToolStripMenuItem MnYatay;
    ToolStripMenuItem MnDikey;
    ToolStripMenuItem MnRasyo;
    ToolStripMenuItem MnTrend;
    ToolStripMenuItem MnUssal;
    ToolStripMenuItem MnZaman;
    ToolStripMenuItem MnYapaySinir;
    ToolStripMenuItem MnYardim;
    TabControl tabControl1;
    TabPage tabPage1;
    TabPage tabPage2;
    Panel Pnl_Yatay;
    Panel Pnl_Mn2;
    Label Lbl_Word_1;
    Label label8;
    Label label12;
    Label label13;
    ComboBox CmbÇeyrek;
    ComboBox CmbYil;
    Mt_Bilanço Bl;
    Mt_GelirTablosu Gt;
    Label label17;
    Label label1;
    Label label4;
    CheckBox Chk_Gt;
    CheckBox Chk_Bilanço;
    Label label22;
    Label label21;
    Label label20;
    RadioButton RB_Gt;
    RadioButton RB_Bilanço;
    Label Lbl_Pdf;
    Label Lbl_Excele;
    Label label23;
    CheckBox Chk_Rakamsiz;
    Label label26;
    Label Lbl_Firma;
    Label label28;
    CheckBox Chk_Kilit;
    Label label29;
    Label label27;
    TabPage tabPage3;
    Panel Pnl_Dikey;
    Label label6;
    ComboBox CmbÇeyrekÖ;
    ComboBox CmbYilÖ;
    RadioButton RB_12;
    RadioButton RB_11;
    RadioButton RB_10;
    RadioButton RB_13;
    Label Lbl_Pdf_1;
    Label Lbl_Excel_1;
    Label Lbl_Yazdir_1;
    Label Lbl_Var2;
    Label Lbl_Var1;
    Label label7;
    Ex_Süreç Süreç_1;
    Panel Pnl_Firma;
    Label Lbl_FirmaGüncelle;
    TextBox Txt_Firma;
    Label label15;
    Label label11;
    Label label5;
    PictureBox Pic_Kapat;
    TextBox Txt_VKN;
    Label Lbl_Oto;
    TabPage tabPage4;
    Panel Pnl_Rasyolar;
    Panel Pnl_Mn4;
    TabPage tabPage5;
    TabPage tabPage6;
    Label Lbl_Var4;
    Label Lbl_Var3;
    Label label39;
    ComboBox CmbÇeyrekC;
    ComboBox CmbYilC;
    Label label38;
    Panel Pnl_Mn3;
    Ex_Süreç Süreç_2;
    Label label3;
    Label Lbl_Var6;
    Label Lbl_Var5;
    Label Lbl_Pdf_2;
    Label Lbl_Excel_2;
    Label Lbl_Yazdir_2;
    RadioButton RB_23;
    RadioButton RB_20;
    RadioButton RB_21;
    RadioButton RB_22;
    Label label34;
    ComboBox CmbÇeyrekD;
    ComboBox CmbYilD;
    Label label37;
    Label Lbl_Word_2;
    Label label50;
    Label label51;
    Label label52;
    TextBox Txt_Sektör;
    Label label16;
    internal Button BtnSektör;
    ComboBox CmbÖlçek;
    Label Lbl_Ölçek;
    UcSektör ucSektör;
    Panel Pnl_Güncelle;
    Ex_Süreç Süreç_Sektör;
    Label label19;
    RadioButton RB_F2;
    RadioButton RB_F1;
    Panel Pnl_Trend;
    Panel Pnl_Mn5;
    Label label54;
    Label label9;
    Label Lbl_Var11;
    Label Lbl_Var9;
    Label Lbl_Var10;
    Label Lbl_Var8;
    Label label42;
    ComboBox CmbÇeyrekCR;
    ComboBox CmbYilCR;
    Label label43;
    ComboBox CmbÇeyrekÖR;
    ComboBox CmbYilÖR;
    Label label44;
    Label label24;
    ComboBox Cmb_AltTür;
    ComboBox Cmb_Tür;
    Ex_Süreç Süreç_3;
    Label Lbl_Pdf_3;
    Label Lbl_Yazdir_3;
    Label label32;
    Label Lbl_Word_3;
    Label label36;
    Label label45;
    Label Lbl_Sonuç;
    Label Lbl_Payda;
    Label Lbl_Pay;
    internal Label Lbl_Bölü;
    Label label47;
    Label Lbl_Ek;
    Label Lbl_B3;
    Label LblR_Nor;
    Label Lbl_B2;
    Label Lbl_B1;
    Label LblR_Hes;
    Label Lbl_RTür;
    Panel Pnl_R1;
    Ex_Grid Grid_R1;
    Label label10;
    Panel Pnl_R2;
    Ex_Grid Grid_R2;
    Label label14;
    Panel Pnl_R3;
    Ex_Grid Grid_R3;
    Label label25;
    Panel Pnl_R4;
    Ex_Grid Grid_R4;
    Label label30;
    internal Label Lbl_Seç_2;
    Label Lbl1Eksi;
    Label Lbl_Referans;
    RadioButton RB_R1;
    RadioButton RB_R4;
    RadioButton RB_R3;
    RadioButton RB_R2;
    Label label40;
    Label label35;
    Panel Pnl_Ussal;
    Panel Pnl_Mn6;
    Label label41;
    ToolStripMenuItem MnYiÜfe;
    ToolStripSeparator toolStripSeparator1;
    ToolStripMenuItem MnGeriBildirim;
    ToolStripSeparator toolStripSeparator2;
    Label Lbl_Beyandan;
    TabPage tabPage7;
    Label Lbl_Mizandan;
    Label Lbl_EDBilanço;
    Label Lbl_eYevmiyeden;
    TabPage tabPage8;
    ToolStripMenuItem MnHakkinda;
    ToolStripMenuItem MnFilm;
    Label label46;
    RadioButton RB_91;
    RadioButton RB_90;
    Label label18;
    Label Lbl_Pdf_R1;
    Label Lbl_Excel_R1;
    Label Lbl_Yazdir_R1;
    CheckBox Chk_BankaFormati;
    Panel Pnl_Dil;
    RadioButton RB_95;
    RadioButton RB_94;
    Panel Pnl_Mt;
    ComboBox Cmb_Mizan;

    #endregion

    #region Form İşlemleri

    void EkraniTasarla_Trend() {
        Pnl_Trend.Tag = "Yapıldı";
        Aktif = false;

        Aktif = true;
    }
    /// <summary>
    /// Prepares the ratio tab each time it is shown, but builds the controls only once. The code
    /// after the null check runs on every visit and re-fires the period selection, so the ratios
    /// are recomputed against the current year and quarter.
    /// </summary>
    void EkraniTasarla_Rasyolar() {
        Pnl_Rasyolar.Tag = "Yapıldı";
        Aktif = false;

        // Bl_3 is the first-build marker; Rtf_3, Gt_3 and the grid layouts are all created inside
        // this block, so later visits reuse them.
        if (Bl_3 == null) {
            this.Cursor = Cursors.WaitCursor;

            Rtf_3 = new Ex_RichTextBox();
            Rtf_3.Parent = Pnl_Rasyolar;
            // Rtf_3, Bl_3 and Gt_3 share the same 565 by 418 rectangle at (622, 173). They
            // overlap, and RB_R2_CheckedChanged switches which one is visible.
            Rtf_3.Location = new Point(622, 173);
            Rtf_3.Size = new Size(565, 418);
            Rtf_3.BackColor = Rtf_3.Parent.BackColor;
            Rtf_3.BorderStyle = BorderStyle.None;
            Rtf_3.SelectionAlignment = Hizala.IkiYana;
            // Processes pending window messages so the wait cursor and the new text box are
            // painted before the slower build of the two statement views starts.
            Application.DoEvents();

            Bl_3 = new Mt_Bilanço();
            Bl_3.Parent = Pnl_Rasyolar;
            Bl_3.Location = new Point(622, 173);
            Bl_3.Size = new Size(565, 418);
            Bl_3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Bl_3.BoşlariGöster = false;
            Bl_3.VeriGirilebilir = false;
            // Both views show two columns. CmbYilÖR_SelectedIndexChanged later fills column 0 with
            // the current period and column 1 with the previous one.
            Bl_3.Görünüm = Mt_Bilanço.Gösterim_Modu.Önceki_Cari;
            Bl_3.Unvan = Ana.Bilgi.Unvan;
            Bl_3.VKN = Ana.Bilgi.VergiNo;
            // Called after Unvan, VKN and the display flags are set, so the layout is built with
            // those values in place.
            Bl_3.Bilanço_Tasarla();
            // Bl_3 and Gt_3 reuse the VisibleChanged handlers of the other tab's views instead of
            // having their own.
            Bl_3.VisibleChanged += Bl_2_VisibleChanged;
            // Hidden until the RB_R3 option is chosen; Gt_3 below stays hidden until RB_R4.
            Bl_3.Visible = false;

            Gt_3 = new Mt_GelirTablosu();
            Gt_3.Parent = Pnl_Rasyolar;
            Gt_3.Size = Bl_3.Size;
            Gt_3.Location = Bl_3.Location;
            Gt_3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Gt_3.BoşlariGöster = false;
            Gt_3.VeriGirilebilir = false;
            Gt_3.Görünüm = Mt_GelirTablosu.Gösterim_Modu.Önceki_Cari;
            Gt_3.Unvan = Ana.Bilgi.Unvan;
            Gt_3.VKN = Ana.Bilgi.VergiNo;
            Gt_3.GelirTablosu_Tasarla();
            Gt_3.VisibleChanged += Gt_2_VisibleChanged;
            Gt_3.Visible = false;

            // Each grid gets the category name that Cmb_Tür shows. Their rows must exist in the
            // order used by Rasyo_GridSatirGöster: 8 for profitability, 3 for liquidity, 7 for
            // activity and 10 for financial structure.
            GridTasarla.Rasyo_Izgara(Grid_R1, "Karlılık");
            GridTasarla.Rasyo_Izgara(Grid_R2, "Likidite");
            GridTasarla.Rasyo_Izgara(Grid_R3, "Faaliyet");
            GridTasarla.Rasyo_Izgara(Grid_R4, "Mali Yapı");

            CmbYilÖR.Items.Clear();
            CmbYilCR.Items.Clear();
            // Lists years from the current year down to 2014, newest first, so index 0 is always
            // the current year. The saved indexes in Ana.Bilgi are positions in this list, not
            // year values.
            for (int i = DateTime.Today.Year; i > 2013; i--) {
                CmbYilÖR.Items.Add(i);
                CmbYilCR.Items.Add(i);
            }
            // Aktif is still false here, so restoring these indexes does not trigger a
            // recalculation yet.
            CmbYilÖR.SelectedIndex = Ana.Bilgi.Yatay_YilÖR;
            CmbYilCR.SelectedIndex = Ana.Bilgi.Yatay_YilCR;
            CmbÇeyrekÖR.SelectedIndex = Ana.Bilgi.Yatay_DönemÖR;
            TCMBVerileriIndir(Pnl_Mn4);

            this.Cursor = Cursors.Default;
        }

        // Runs on every visit. The current year combo's text is parsed to a number to look up the
        // reference sector caption.
        Lbl_Referans.Text = TCMB_Sektör.SektörBilgisi(Genel.SayiDeğeri(CmbYilCR.Text), 1);
        // Clearing the quarter first makes the next assignment a real index change even when the
        // saved quarter equals the one already shown. Because Aktif is set true between the two
        // steps, the change handler then recomputes everything.
        CmbÇeyrekCR.SelectedIndex = -1;
        Aktif = true;
        CmbÇeyrekCR.SelectedIndex = Ana.Bilgi.Yatay_DönemCR;
        // Starts on the first category, which refills Cmb_AltTür and moves the highlight frame.
        Cmb_Tür.SelectedIndex = 0;
    }

    /// <summary>
    /// Recomputes all 28 ratios in grid order: 8 profitability, 3 liquidity, 7 activity and 10
    /// financial structure, each with the flag false. A final call repeats the ratio selected in
    /// Cmb_AltTür with the flag true, so that ratio is processed last.
    /// </summary>
    void Rasyo_TümSonuçlar() {
        RasyoTürü("Brüt Kâr Oranı", false);
        RasyoTürü("Faaliyet Kârı Oranı", false);
        RasyoTürü("Net Kâr Oranı", false);
        RasyoTürü("Öz Kaynakların Amortisman Oranı", false);
        RasyoTürü("Vergi Öncesi Net Kâr / Öz Sermaye", false);
        RasyoTürü("Ekonomik Rantabilite", false);
        RasyoTürü("Aktif Kârlılığı", false);
        RasyoTürü("Finansal Giderleri Karşılama (Kez)", false);

        RasyoTürü("Cari Oran", false);
        RasyoTürü("Asit-Test", false);
        RasyoTürü("Nakit Oran", false);

        RasyoTürü("Mali Borçlanma Faiz Oranı", false);
        RasyoTürü("Alacak Devir Hızı (Kez)", false);
        RasyoTürü("Ticari Borçların Devir Hızı (Kez)", false);
        RasyoTürü("Net Çalışma Sermayesi Devir Hızı (Kez)", false);
        RasyoTürü("Stok Devir Hızı (Kez)", false);
        RasyoTürü("Duran Varlıklar Devir Hızı (Kez)", false);
        RasyoTürü("Maddi Duran Varlıklar Devir Hızı (Kez)", false);

        RasyoTürü("Finansal Kaldıraç", false);
        RasyoTürü("Finansman Oranı", false);
        RasyoTürü("Oto Finansman Oranı", false);
        RasyoTürü("Öz Kaynak Oranı", false);
        RasyoTürü("Duran Varlıklar / Devamlı Sermaye", false);
        RasyoTürü("Uzun Vadeli Y.K./Devamlı Sermaye", false);
        RasyoTürü("Öz Kaynaklar / Devamlı Sermaye", false);
        RasyoTürü("Duran Varlıklar / Öz Kaynaklar", false);
        RasyoTürü("Dönen Varlıklar / Aktif Toplamı", false);
        RasyoTürü("Dönen Varlıklar / Duran Varlıklar", false);

        RasyoTürü(Cmb_AltTür.Text, true);
    }
    /// <summary>
    /// Writes one ratio result, taken from Rasyo.Sonuç, into its grid row. The switch maps the name
    /// to a grid and a row index and marks the ratios counted in times (Kez) so OranYaz formats
    /// them as multiples. An unknown name leaves Adı empty and nothing is written.
    /// </summary>
    void Rasyo_GridSatirGöster(string RasyoAd) {
        string Adı = "";
        int Konum = 0;
        bool Kez = false;

        // The row positions here follow the same order as the Cmb_AltTür lists in
        // Cmb_Tür_SelectedIndexChanged. Adding or reordering a ratio means changing both places
        // and the grid layout together.
        switch (RasyoAd) {
            case "Brüt Kâr Oranı":
                Adı = Grid_R1.Name;
                Konum = 0;
                break;
            case "Faaliyet Kârı Oranı":
                Adı = Grid_R1.Name;
                Konum = 1;
                break;
            case "Net Kâr Oranı":
                Adı = Grid_R1.Name;
                Konum = 2;
                break;
            case "Öz Kaynakların Amortisman Oranı":
                Adı = Grid_R1.Name;
                Konum = 3;
                break;
            case "Vergi Öncesi Net Kâr / Öz Sermaye":
                Adı = Grid_R1.Name;
                Konum = 4;
                break;
            case "Ekonomik Rantabilite":
                Adı = Grid_R1.Name;
                Konum = 5;
                break;
            case "Aktif Kârlılığı":
                Adı = Grid_R1.Name;
                Konum = 6;
                break;
            case "Finansal Giderleri Karşılama (Kez)":
                Adı = Grid_R1.Name;
                Konum = 7;
                Kez = true;
                break;
            case "Cari Oran":
                Adı = Grid_R2.Name;
                Konum = 0;
                Kez = true;
                break;
            case "Asit-Test":
                Adı = Grid_R2.Name;
                Konum = 1;
                Kez = true;
                break;
            case "Nakit Oran":
                Adı = Grid_R2.Name;
                Konum = 2;
                Kez = true;
                break;
            case "Mali Borçlanma Faiz Oranı":
                Adı = Grid_R3.Name;
                Konum = 0;
                break;
            case "Alacak Devir Hızı (Kez)":
                Adı = Grid_R3.Name;
                Konum = 1;
                Kez = true;
                break;
            case "Ticari Borçların Devir Hızı (Kez)":
                Adı = Grid_R3.Name;
                Konum = 2;
                Kez = true;
                break;
            case "Net Çalışma Sermayesi Devir Hızı (Kez)":
                Adı = Grid_R3.Name;
                Konum = 3;
                Kez = true;
                break;
            case "Stok Devir Hızı (Kez)":
                Adı = Grid_R3.Name;
                Konum = 4;
                Kez = true;
                break;
            case "Duran Varlıklar Devir Hızı (Kez)":
                Adı = Grid_R3.Name;
                Konum = 5;
                Kez = true;
                break;
            case "Maddi Duran Varlıklar Devir Hızı (Kez)":
                Adı = Grid_R3.Name;
                Konum = 6;
                Kez = true;
                break;
            case "Finansal Kaldıraç":
                Adı = Grid_R4.Name;
                Konum = 0;
                break;
            case "Finansman Oranı":
                Adı = Grid_R4.Name;
                Konum = 1;
                break;
            case "Oto Finansman Oranı":
                Adı = Grid_R4.Name;
                Konum = 2;
                break;
            case "Öz Kaynak Oranı":
                Adı = Grid_R4.Name;
                Konum = 3;
                break;
            case "Duran Varlıklar / Devamlı Sermaye":
                Adı = Grid_R4.Name;
                Konum = 4;
                break;
            case "Uzun Vadeli Y.K./Devamlı Sermaye":
                Adı = Grid_R4.Name;
                Konum = 5;
                break;
            case "Öz Kaynaklar / Devamlı Sermaye":
                Adı = Grid_R4.Name;
                Konum = 6;
                break;
            case "Duran Varlıklar / Öz Kaynaklar":
                Adı = Grid_R4.Name;
                Konum = 7;
                break;
            case "Dönen Varlıklar / Aktif Toplamı":
                Adı = Grid_R4.Name;
                Konum = 8;
                break;
            case "Dönen Varlıklar / Duran Varlıklar":
                Adı = Grid_R4.Name;
                Konum = 9;
                break;
        }

        if (!string.IsNullOrEmpty(Adı)) {
            Ex_Grid Izgara = new Ex_Grid();
            // The grid is found by comparing control names, so the four grids must have distinct
            // Name values.
            if (Adı == Grid_R1.Name) Izgara = Grid_R1;
            else if (Adı == Grid_R2.Name) Izgara = Grid_R2;
            else if (Adı == Grid_R3.Name) Izgara = Grid_R3;
            else if (Adı == Grid_R4.Name) Izgara = Grid_R4;

            // Clears the selection in the other three grids, so only one row is highlighted across
            // all four. The target grid keeps its selection and gets the new row selected.
            if (!Izgara.Equals(Grid_R1)) Grid_R1.ClearSelection();
            if (!Izgara.Equals(Grid_R2)) Grid_R2.ClearSelection();
            if (!Izgara.Equals(Grid_R3)) Grid_R3.ClearSelection();
            if (!Izgara.Equals(Grid_R4)) Grid_R4.ClearSelection();

            // Konum must be below the grid's row count, or the Rows indexer throws.
            Izgara.Rows[Konum].Selected = true;

            // Rasyo.Sonuç.Renk set to true colors the row crimson; false colors it green.
            Color Renk = Rasyo.Sonuç.Renk ? Color.Crimson : Color.Green;
            Izgara.Rows[Konum].DefaultCellStyle.ForeColor = Renk;
            Izgara[0, Konum].Value = RasyoAd;
            // Column 1 gets the company's ratio and column 2 the sector's. Any "= " returned by
            // OranYaz is removed so the cell holds only the value.
            Izgara[1, Konum].Value = Rasyo.OranYaz(Rasyo.Sonuç.Oran, true, Kez).Replace("= ", "");
            Izgara[2, Konum].Value = Rasyo.OranYaz(Rasyo.Sonuç.SektörOran, true, Kez).Replace("= ", "");
        }
    }
    #endregion

    #region Olaylar

    /// <summary>
    /// Refills Cmb_AltTür with the ratio names of the chosen category and picks the grid panel to
    /// frame. The list order matches the row indexes in Rasyo_GridSatirGöster, so a list index is
    /// also a grid row.
    /// </summary>
    private void Cmb_Tür_SelectedIndexChanged(object sender, EventArgs e) {
        Panel Pnl = new Panel();
        ComboBox Cmb = Cmb_AltTür;
        Cmb.Items.Clear();

        switch (Cmb_Tür.Text) {
            case "Kârlılık":
                Cmb.Items.Add("Brüt Kâr Oranı");
                Cmb.Items.Add("Faaliyet Kârı Oranı");
                Cmb.Items.Add("Net Kâr Oranı");
                Cmb.Items.Add("Öz Kaynakların Amortisman Oranı");
                Cmb.Items.Add("Vergi Öncesi Net Kâr / Öz Sermaye");
                Cmb.Items.Add("Ekonomik Rantabilite");
                Cmb.Items.Add("Aktif Kârlılığı");
                Cmb.Items.Add("Finansal Giderleri Karşılama (Kez)");
                Pnl = Pnl_R1;
                break;
            case "Likidite":
                Cmb.Items.Add("Cari Oran");
                Cmb.Items.Add("Asit-Test");
                Cmb.Items.Add("Nakit Oran");
                Pnl = Pnl_R2;
                break;
            case "Faaliyet":
                Cmb.Items.Add("Mali Borçlanma Faiz Oranı");
                Cmb.Items.Add("Alacak Devir Hızı (Kez)");
                Cmb.Items.Add("Ticari Borçların Devir Hızı (Kez)");
                Cmb.Items.Add("Net Çalışma Sermayesi Devir Hızı (Kez)");
                Cmb.Items.Add("Stok Devir Hızı (Kez)");
                Cmb.Items.Add("Duran Varlıklar Devir Hızı (Kez)");
                Cmb.Items.Add("Maddi Duran Varlıklar Devir Hızı (Kez)");
                Pnl = Pnl_R3;
                break;
            case "Mali Yapı":
                Cmb.Items.Add("Finansal Kaldıraç");
                Cmb.Items.Add("Finansman Oranı");
                Cmb.Items.Add("Oto Finansman Oranı");
                Cmb.Items.Add("Öz Kaynak Oranı");
                Cmb.Items.Add("Duran Varlıklar / Devamlı Sermaye");
                Cmb.Items.Add("Uzun Vadeli Y.K./Devamlı Sermaye");
                Cmb.Items.Add("Öz Kaynaklar / Devamlı Sermaye");
                Cmb.Items.Add("Duran Varlıklar / Öz Kaynaklar");
                Cmb.Items.Add("Dönen Varlıklar / Aktif Toplamı");
                Cmb.Items.Add("Dönen Varlıklar / Duran Varlıklar");
                Pnl = Pnl_R4;
                break;
        }

        // Turns Lbl_Seç_2 into a frame 5 pixels wider on each side than the chosen panel. For
        // example, a panel at (100, 200) sized 300 by 150 gives a label at (95, 195) sized 310 by
        // 160.
        Lbl_Seç_2.Size = new Size(Pnl.Width + 10, Pnl.Height + 10);
        Lbl_Seç_2.Left = Pnl.Left - 5;
        Lbl_Seç_2.Top = Pnl.Top - 5;
        // Picks the first ratio when the user changed the category or nothing is selected. This
        // raises Cmb_AltTür's change event for the new list.
        if (((ComboBox)sender).Focused || Cmb.SelectedIndex == -1) Cmb.SelectedIndex = 0;
    }
    /// <summary>
    /// Recalculates the tab for the chosen periods. It reads all four period combos whatever the
    /// sender, so it gives the same result whichever of them raised the event. Nothing runs while
    /// Aktif is false.
    /// </summary>
    private void CmbYilÖR_SelectedIndexChanged(object sender, EventArgs e) {
        if (Aktif) {
            // Saves the four indexes so EkraniTasarla_Rasyolar can restore them on the next visit.
            Ana.Bilgi.Yatay_YilCR = CmbYilCR.SelectedIndex;
            Ana.Bilgi.Yatay_DönemCR = CmbÇeyrekCR.SelectedIndex;
            Ana.Bilgi.Yatay_YilÖR = CmbYilÖR.SelectedIndex;
            Ana.Bilgi.Yatay_DönemÖR = CmbÇeyrekÖR.SelectedIndex;

            // Turns each quarter and year pair into a column index into each account's Rakam
            // array. Both indexes are kept in Rasyo for the ratio code.
            Rasyo.Konum_Cari = MaliTablo.KolonÖğren(CmbÇeyrekCR, CmbYilCR, false);
            Rasyo.Konum_Önceki = MaliTablo.KolonÖğren(CmbÇeyrekÖR, CmbYilÖR, false);
            Bl_3.Tarih = Proje.TarihÖğren(Rasyo.Konum_Cari, false);
            Bl_3.ÜstLabeliTasarla();
            // Builds parallel arrays with one row per balance-sheet account. Column 0 holds the
            // current period's figure and column 1 the previous period's, matching the view's
            // two-column mode.
            String[] Hs = new string[Ana.BlHs.Length];
            double[,] Rakam = new double[Ana.BlHs.Length, 2];
            for (int i = 0; i < Ana.BlHs.Length; i++) {
                Hs[i] = Ana.BlHs[i].Hs;
                Rakam[i, 0] = Ana.BlHs[i].Rakam[Rasyo.Konum_Cari];
                Rakam[i, 1] = Ana.BlHs[i].Rakam[Rasyo.Konum_Önceki];
            }
            Bl_3.RakamlariAktar(Hs, Rakam);
            // Each indicator turns green only when the figure from RakamÖğren is positive. A zero
            // or missing total shows red. Lbl_Var8 and Lbl_Var9 query with argument 1, while
            // Lbl_Var10 and Lbl_Var11 query with argument 0.
            Lbl_Var8.BackColor = Bl_3.RakamÖğren("AKTİF", 1) > 0 ? Color.DarkGreen : Color.DarkRed;
            Lbl_Var10.BackColor = Bl_3.RakamÖğren("AKTİF", 0) > 0 ? Color.DarkGreen : Color.DarkRed;

            // The income-statement period runs from 1 January of the current year to the
            // quarter-end date returned by MaliTablo.TarihÖğren, which is formatted with the
            // current culture's short date pattern.
            Gt_3.Dönem = "01.01." + CmbYilCR.Text + " - " + MaliTablo.TarihÖğren(CmbÇeyrekCR, CmbYilCR).ToShortDateString();
            Gt_3.ÜstLabeliTasarla();
            Hs = new string[Ana.GtHs.Length];
            Rakam = new double[Ana.GtHs.Length, 2];
            for (int i = 0; i < Ana.GtHs.Length; i++) {
                Hs[i] = Ana.GtHs[i].Hs;
                Rakam[i, 0] = Ana.GtHs[i].Rakam[Rasyo.Konum_Cari];
                Rakam[i, 1] = Ana.GtHs[i].Rakam[Rasyo.Konum_Önceki];
            }
            Gt_3.RakamlariAktar(Hs, Rakam);
            Lbl_Var9.BackColor = Gt_3.RakamÖğren("60", 1) > 0 ? Color.DarkGreen : Color.DarkRed;
            Lbl_Var11.BackColor = Gt_3.RakamÖğren("60", 0) > 0 ? Color.DarkGreen : Color.DarkRed;

            // When Ana.Bilgi.OranTip is 0 the sector tables are requested with -1 instead of a
            // year. Otherwise the year of the current period's date is used. This load comes
            // before Rasyo_TümSonuçlar, so the ratios are compared against the matching sector
            // data.
            int Yil = Ana.Bilgi.OranTip == 0 ? -1 : Proje.TarihÖğren(Rasyo.Konum_Cari, false).Year;
            TCMB_Sektör.SektörTablolariHafizayaAl(Yil);
            Rasyo_TümSonuçlar();
        }
    }
    /// <summary>
    /// Turns an indicator's background color into its text, font and tooltip. Lbl_Var8 and
    /// Lbl_Var10 are reported as the balance sheet and any other label as the income statement. Any
    /// color other than DarkGreen counts as missing.
    /// </summary>
    private void Lbl_Var8_BackColorChanged(object sender, EventArgs e) {
        Label Lbl = sender as Label;
        string Tablo = Lbl.Equals(Lbl_Var8) || Lbl.Equals(Lbl_Var10)
            ? "\"Bilanço\"" : "\"Gelir Tablosu\"";
        string Var = Lbl.BackColor == Color.DarkGreen ? "var" : "yok!";

        // The green state shows the character "ü" in the Wingdings font; any other state shows "X"
        // in Microsoft Sans Serif.
        Lbl.Text = Lbl.BackColor == Color.DarkGreen ? "ü" : "X";
        Lbl.Font = Lbl.BackColor == Color.DarkGreen ? new Font("Wingdings", 8.25f) : new Font("Microsoft Sans Serif", 8.25f);
        TBilgi.SetToolTip(Lbl, "Bu dönem " + Tablo + " " + Var);
    }
    /// <summary>
    /// Switches among the views that share one screen area. RB_R1 and RB_R2 both use Rtf_3: RB_R1
    /// loads the "Ek Bilgi" text and RB_R2 loads the current result's text. RB_R3 shows the balance
    /// sheet and RB_R4 the income statement.
    /// </summary>
    private void RB_R2_CheckedChanged(object sender, EventArgs e) {
        Rtf_3.Visible = RB_R1.Checked || RB_R2.Checked;
        // The text is assigned even when Rtf_3 is being hidden. When none of RB_R1 or RB_R2 is
        // checked it gets the current result's text.
        Rtf_3.Rtf = RB_R1.Checked ? Rasyo.RtfAl("Ek Bilgi") : Rasyo.Sonuç.RasyoRtf;
        Bl_3.Visible = RB_R3.Checked;
        Gt_3.Visible = RB_R4.Checked;
    }
    /// <summary>
    /// Recomputes the selected ratio. When the change came from the user, it also moves the
    /// matching grid to the row with the same index, which relies on the list order matching the
    /// row order.
    /// </summary>
    private void Cmb_AltTür_SelectedIndexChanged(object sender, EventArgs e) {
        if (Aktif) {
            ComboBox Cmb = sender as ComboBox;
            if (Cmb.Focused) {
                Ex_Grid Izgara = new Ex_Grid();
                if (Cmb_Tür.Text == "Kârlılık") Izgara = Grid_R1;
                else if (Cmb_Tür.Text == "Likidite") Izgara = Grid_R2;
                else if (Cmb_Tür.Text == "Faaliyet") Izgara = Grid_R3;
                else if (Cmb_Tür.Text == "Mali Yapı") Izgara = Grid_R4;
                // Only runs for user changes (focused combo). Changes made in code, such as the
                // first-item selection after a category switch, skip the grid move but still
                // recompute below.
                Izgara.Konumlan("Satır", Cmb.SelectedIndex);
            }
            // Runs for every change while Aktif is true, with the flag true, like the final call
            // in Rasyo_TümSonuçlar.
            RasyoTürü(Cmb_AltTür.Text, true);
        }
    }
    #endregion
}
