/*
 * Builds and drives the horizontal-analysis panel, which compares a current and a previous period.
 * The first call to EkraniTasarla_Yatay creates balance-sheet and income-statement controls, a web
 * browser and a help RTF on Pnl_Yatay, fills both year combos and restores the stored selections.
 * On a selection change, CmbYilÖ_SelectedIndexChanged resolves both period columns, fills each
 * table with current, previous and difference figures, and colours four status labels. It then
 * calls YatayAnaliz to render commentary for the visible view. Aktif blocks recomputation while
 * combos are set during setup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Analiz
{
    public partial class FrmVeri : Form
    {
        private void EkraniTasarla_Yatay()
        {
            Pnl_Yatay.Tag = "Yapıldı";
            // Aktif stays false until every stored index except the current quarter has been
            // restored, so those assignments do not each recompute the tables.
            Aktif = false;
            if (Bl_1 == null)
            {
                Bl_1 = new Mt_Bilanço();
                Bl_1.Parent = Pnl_Yatay;
                Bl_1.Size = new Size(800, 510);
                Bl_1.Location = new Point(10, 81);
                Bl_1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                Bl_1.BoşlariGöster = false;
                Bl_1.VeriGirilebilir = false;
                Bl_1.Görünüm = Mt_Bilanço.Gösterim_Modu.Yatay_Analiz;
                // These reuse the vertical panel's visibility handlers, which act on sender, so
                // Bl_1 and Gt_1 are rendered correctly.
                Bl_1.VisibleChanged += Bl_2_VisibleChanged;
                Bl_1.Unvan = Ana.Bilgi.Unvan;
                Bl_1.VKN = Ana.Bilgi.VergiNo;
                Bl_1.Bilanço_Tasarla();

                Web = new WebBrowser();
                Web.Visible = false;
                Web.Parent = Pnl_Yatay;
                // With the 800-wide table, a 1000-wide panel leaves 1000 - 800 - 30 = 170 pixels
                // for the browser at x = 820.
                Web.Size = new Size(Web.Parent.Width - Bl_1.Width - 30, Bl_1.Height);
                Web.Location = new Point(Bl_1.Left + Bl_1.Width + 10, Bl_1.Top);

                Rtf_1 = new Ex_RichTextBox();
                Rtf_1.Parent = Pnl_Yatay;
                Rtf_1.Size = new Size(Rtf_1.Parent.Width - 20, Bl_1.Height);
                Rtf_1.Location = new Point(10, Bl_1.Top);
                Rtf_1.BackColor = Rtf_1.Parent.BackColor;
                Rtf_1.BorderStyle = BorderStyle.None;
                Rtf_1.SelectionAlignment = Hizala.IkiYana;
                Rtf_1.Rtf = Properties.Resources.Yatay;
                Rtf_1.Visible = false;

                Gt_1 = new Mt_GelirTablosu();
                Gt_1.Parent = Pnl_Yatay;
                Gt_1.Size = new Size(Bl_1.Width, Bl_1.Height);
                Gt_1.Location = new Point(Gt_1.Parent.Width - Gt_1.Width - 10, Bl_1.Top);
                Gt_1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                Gt_1.BoşlariGöster = false;
                Gt_1.VeriGirilebilir = false;
                Gt_1.Görünüm = Mt_GelirTablosu.Gösterim_Modu.Yatay_Analiz;
                Gt_1.VisibleChanged += Gt_2_VisibleChanged;
                Gt_1.Unvan = Ana.Bilgi.Unvan;
                Gt_1.VKN = Ana.Bilgi.VergiNo;
                Gt_1.GelirTablosu_Tasarla();
                Gt_1.Visible = false;

                CmbYilÖ.Items.Clear();
                CmbYilC.Items.Clear();
                // Both combos list the same years, from the current year down to 2014, so the
                // stored position indexes mean the same year in either.
                for (Int32 i = DateTime.Today.Year; i > 2013; i--)
                {
                    CmbYilÖ.Items.Add(i);
                    CmbYilC.Items.Add(i);
                }
                CmbYilÖ.SelectedIndex = Ana.Bilgi.Yatay_YilÖ;
                CmbYilC.SelectedIndex = Ana.Bilgi.Yatay_YilC;
                CmbÇeyrekÖ.SelectedIndex = Ana.Bilgi.Yatay_DönemÖ;
            }
            // Resetting to -1 before the stored index is assigned with Aktif set makes
            // SelectedIndexChanged fire even when the index is unchanged.
            CmbÇeyrekC.SelectedIndex = -1;
            Aktif = true;
            CmbÇeyrekC.SelectedIndex = Ana.Bilgi.Yatay_DönemC;
            // Every entry returns to the balance-sheet view, because RB_13 drives Bl_1's
            // visibility.
            RB_13.Checked = true;
        }
        /// <summary>
        /// Saves all four combo positions, then turns each quarter and year pair into a data column
        /// with MaliTablo.KolonÖğren.
        /// </summary>
        private void CmbYilÖ_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (Aktif)
            {
                Ana.Bilgi.Yatay_YilC = CmbYilC.SelectedIndex;
                Ana.Bilgi.Yatay_DönemC = CmbÇeyrekC.SelectedIndex;
                Ana.Bilgi.Yatay_YilÖ = CmbYilÖ.SelectedIndex;
                Ana.Bilgi.Yatay_DönemÖ = CmbÇeyrekÖ.SelectedIndex;
                Yatay_Analiz.Konum_Cari = MaliTablo.KolonÖğren(CmbÇeyrekC, CmbYilC, false);
                Yatay_Analiz.Konum_Önceki = MaliTablo.KolonÖğren(CmbÇeyrekÖ, CmbYilÖ, false);
                // A previous column index greater than or equal to the current one is replaced by
                // 0; e.g. current 5 with previous 7 compares against column 0.
                if (Yatay_Analiz.Konum_Önceki >= Yatay_Analiz.Konum_Cari) Yatay_Analiz.Konum_Önceki = 0;

                //Bilanço
                Bl_1.Tarih = Proje.TarihÖğren(Yatay_Analiz.Konum_Cari, false);
                Bl_1.ÜstLabeliTasarla();
                String[] Hs = new String[Ana.BlHs.Length];
                // Each row has four columns: 2 holds the current figure, 3 the previous, 1 their
                // difference, and column 0 stays 0.0. For example, current 150 and previous 100
                // give 50 in column 1.
                Double[,] Rakam = new Double[Ana.BlHs.Length, 4];
                for (Int32 i = 0; i < Ana.BlHs.Length; i++)
                {
                    Hs[i] = Ana.BlHs[i].Hs;
                    Rakam[i, 2] = Ana.BlHs[i].Rakam[Yatay_Analiz.Konum_Cari];
                    Rakam[i, 3] = Ana.BlHs[i].Rakam[Yatay_Analiz.Konum_Önceki];
                    Rakam[i, 1] = Rakam[i, 2] - Rakam[i, 3];
                }
                Bl_1.RakamlariAktar(Hs, Rakam);

                // Lbl_Var1 reports the previous period (column 3) and Lbl_Var3 the current one
                // (column 2); each is green only when the "AKTİF" row is positive.
                Lbl_Var1.BackColor = (Bl_1.RakamÖğren("AKTİF", 3) > 0) ? Color.DarkGreen : Color.DarkRed;
                Lbl_Var3.BackColor = (Bl_1.RakamÖğren("AKTİF", 2) > 0) ? Color.DarkGreen : Color.DarkRed;

                //Gelir Tablosu
                Gt_1.Dönem = "01.01." + CmbYilC.Text + " - " + MaliTablo.TarihÖğren(CmbÇeyrekC, CmbYilC).ToShortDateString();
                Gt_1.ÜstLabeliTasarla();
                Hs = new String[Ana.GtHs.Length];
                Rakam = new Double[Ana.GtHs.Length, 4];
                for (Int32 i = 0; i < Ana.GtHs.Length; i++)
                {
                    Hs[i] = Ana.GtHs[i].Hs;
                    Rakam[i, 2] = Ana.GtHs[i].Rakam[Yatay_Analiz.Konum_Cari];
                    Rakam[i, 3] = Ana.GtHs[i].Rakam[Yatay_Analiz.Konum_Önceki];
                    Rakam[i, 1] = Rakam[i, 2] - Rakam[i, 3];
                }
                Gt_1.RakamlariAktar(Hs, Rakam);

                // The same tests use the "60" row: Lbl_Var2 for the previous period and Lbl_Var4
                // for the current one.
                Lbl_Var2.BackColor = (Gt_1.RakamÖğren("60", 3) > 0) ? Color.DarkGreen : Color.DarkRed;
                Lbl_Var4.BackColor = (Gt_1.RakamÖğren("60", 2) > 0) ? Color.DarkGreen : Color.DarkRed;

                YatayAnaliz();
            }
        }
        /// <summary>
        /// Lbl_Var1 and Lbl_Var3 are named as the balance sheet and every other sender as the
        /// income statement. Only DarkGreen counts as data present.
        /// </summary>
        private void Lbl_Var1_BackColorChanged(Object sender, EventArgs e)
        {
            Label Lbl = sender as Label;
            String Tablo = (Lbl.Equals(Lbl_Var1) || Lbl.Equals(Lbl_Var3)) ? "\"Bilanço\"" : "\"Gelir Tablosu\"";
            String Deger = (Lbl.BackColor == Color.DarkGreen) ? "var" : "yok!";
            Lbl.Text = (Lbl.BackColor == Color.DarkGreen) ? "ü" : "X";
            Lbl.Font = (Lbl.BackColor == Color.DarkGreen) ? new Font("Wingdings", 8.25F) : new Font("Microsoft Sans Serif", 8.25F);
            TBilgi.SetToolTip(Lbl, "Bu dönem " + Tablo + " " + Deger);
        }
        /// <summary>
        /// OrtakBilgileriÖğren runs before any branch is chosen, including the one that only raises
        /// the help RTF.
        /// </summary>
        private void YatayAnaliz()
        {
            Yatay_Analiz.OrtakBilgileriÖğren();
            if (Bl_1.Visible)
            {
                Web.Size = new Size(Web.Parent.Width - Bl_1.Width - 30, Bl_1.Height);
                Web.Location = new Point(Bl_1.Left + Bl_1.Width + 10, Bl_1.Top);
                Analiz_Ortak.WebGöster(Web, Yatay_Analiz.BilançoKalemleri());
            }
            else if (Gt_1.Visible)
            {
                // Gt_1 is right-aligned, so the browser moves to the left margin. Its width still
                // uses Bl_1, which has the same size as Gt_1.
                Web.Size = new Size(Web.Parent.Width - Bl_1.Width - 30, Bl_1.Height);
                Web.Location = new Point(10, Bl_1.Top);
                Analiz_Ortak.WebGöster(Web, Yatay_Analiz.GelirTablosuKalemleri());
            }
            else if (RB_10.Checked)
            {
                Web.Size = new Size(Web.Parent.Width - 20, Bl_1.Height);
                Web.Location = new Point(10, Bl_1.Top);
                // The combined report starts with the "Ana" sub-heading, followed by the
                // balance-sheet and income-statement item lists.
                String Metin = Yatay_Analiz.AraBaşlik("Ana") +
                           "<b>Bilanço Kalemleri</b>" + Yatay_Analiz.BilançoKalemleri() +
                           "<br><br><b>Gelir Tablosu Kalemleri</b>" + Yatay_Analiz.GelirTablosuKalemleri();
                Analiz_Ortak.WebGöster(Web, Metin);
            }
            else if (RB_11.Checked)
            {
                Rtf_1.BringToFront();
            }
        }
        /// <summary>
        /// Visibility and export availability follow the checked RB_1x buttons: Excel for the two
        /// tables, Word for the combined report, and print and PDF for every view except the help
        /// text. Only the focused sender calls YatayAnaliz.
        /// </summary>
        private void RB_10_CheckedChanged(Object sender, EventArgs e)
        {
            Gt_1.Visible = RB_12.Checked;
            Bl_1.Visible = RB_13.Checked;
            Rtf_1.Visible = RB_11.Checked;
            Lbl_Word_1.Enabled = RB_10.Checked;
            Lbl_Excel_1.Enabled = RB_12.Checked || RB_13.Checked;
            Lbl_Yazdir_1.Enabled = !RB_11.Checked;
            Lbl_Pdf_1.Enabled = !RB_11.Checked;
            RadioButton Rd = sender as RadioButton;
            if (Rd.Focused) YatayAnaliz();
        }
        /// <summary>
        /// Değer carries the PDF path, "-.-" for print, or empty. The enabled labels, meaning the
        /// current view, choose between Excel export of the visible table and the Word report.
        /// </summary>
        private void Lbl_Excel_1_Click(Object sender, EventArgs e)
        {
            Label Lbl = sender as Label;
            String Değer = "";
            if (Lbl.Equals(Lbl_Pdf_1))
            {
                String Dosya = Genel.KaydedilecekDosyaAdiÖğren("Pdf");
                if (String.IsNullOrEmpty(Dosya)) return;
                Değer = Dosya;
            }
            else if (Lbl.Equals(Lbl_Yazdir_1)) Değer = "-.-";
            Cursor = Cursors.WaitCursor;
            if (Lbl_Excel_1.Enabled)
            {
                if (RB_13.Checked) Bl_1.ExceleVer(Değer);
                else if (RB_12.Checked) Gt_1.ExceleVer(Değer);
            }
            else if (Lbl_Word_1.Enabled)
            {
                // The Word report runs only after the licence check passes, and usage is recorded
                // first.
                if (PrgA.Lisansli(""))
                {
                    PrgA.KullanimIşle();
                    Yatay_Analiz.RaporÜret(Değer, Süreç_1);
                }
            }
            Cursor = Cursors.Default;
        }
    }
}
