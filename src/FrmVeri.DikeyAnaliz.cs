/*
 * Builds and drives the vertical-analysis panel. The first call to EkraniTasarla_Dikey creates a
 * balance-sheet control, an income-statement control, a web browser and a help rich-text box on
 * Pnl_Dikey, fills the year combo, and waits while sector data is refreshed. When the year or
 * quarter selection changes, CmbYilD_SelectedIndexChanged copies the selected data column of
 * Ana.BlHs and Ana.GtHs into both tables, colours the two status labels and calls DikeyAnaliz,
 * which renders HTML commentary into Web_2 for the current view. The Aktif flag keeps combo
 * changes made during setup from triggering that recomputation.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Analiz
{
    public partial class FrmVeri : Form
    {
        private void EkraniTasarla_Dikey()
        {
            // Aktif is cleared first so that setting combo indexes during setup does not recompute
            // the tables before the controls are configured.
            Aktif = false;
            // A null Bl_2 marks the first visit, so the controls are built only once; later visits
            // only re-run the quarter selection at the end.
            if (Bl_2 == null)
            {
                Cursor = Cursors.WaitCursor;

                Bl_2 = new Mt_Bilanço();
                Bl_2.Parent = Pnl_Dikey;
                Bl_2.Size = new Size(610, 510);
                Bl_2.Location = new Point(10, 81);
                Bl_2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                Bl_2.BoşlariGöster = false;
                Bl_2.VeriGirilebilir = false;
                Bl_2.Görünüm = Mt_Bilanço.Gösterim_Modu.Dikey_Analiz;
                Bl_2.Unvan = Ana.Bilgi.Unvan;
                Bl_2.VKN = Ana.Bilgi.VergiNo;
                Bl_2.VisibleChanged += Bl_2_VisibleChanged;
                Bl_2.Bilanço_Tasarla();

                Web_2 = new WebBrowser();
                Web_2.Visible = false;
                Web_2.Parent = Pnl_Dikey;
                // The browser takes the width right of Bl_2: panel width minus table width minus
                // 30 for three 10-pixel margins, e.g. a 1000-wide panel gives 1000 - 610 - 30 =
                // 360 pixels at x = 630.
                Web_2.Size = new Size(Web_2.Parent.Width - Bl_2.Width - 30, Bl_2.Height);
                Web_2.Location = new Point(Bl_2.Left + Bl_2.Width + 10, Bl_2.Top);

                Rtf_2 = new Ex_RichTextBox();
                Rtf_2.Parent = Pnl_Dikey;
                Rtf_2.Size = new Size(Rtf_2.Parent.Width - 20, Bl_2.Height);
                Rtf_2.Location = new Point(10, Bl_2.Top);
                Rtf_2.BackColor = Rtf_2.Parent.BackColor;
                Rtf_2.BorderStyle = BorderStyle.None;
                Rtf_2.SelectionAlignment = Hizala.IkiYana;
                Rtf_2.Rtf = Properties.Resources.Dikey;
                Rtf_2.Visible = false;

                Gt_2 = new Mt_GelirTablosu();
                Gt_2.Parent = Pnl_Dikey;
                Gt_2.Size = new Size(Bl_2.Width, Bl_2.Height);
                // Gt_2 is right-aligned with a 10-pixel margin and covers the same area as Bl_2;
                // RB_20_CheckedChanged sets their visibility from RB_23 and RB_22.
                Gt_2.Location = new Point(Gt_2.Parent.Width - Gt_2.Width - 10, Bl_2.Top);
                Gt_2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
                Gt_2.BoşlariGöster = false;
                Gt_2.VeriGirilebilir = false;
                Gt_2.Görünüm = Mt_GelirTablosu.Gösterim_Modu.Dikey_Analiz;
                Gt_2.VisibleChanged += Gt_2_VisibleChanged;
                Gt_2.Unvan = Ana.Bilgi.Unvan;
                Gt_2.VKN = Ana.Bilgi.VergiNo;
                Gt_2.GelirTablosu_Tasarla();
                Gt_2.Visible = false;

                CmbYilD.Items.Clear();
                // Years run from the current year down to 2014, newest first, so the stored
                // Dikey_YilD is a position in this list rather than a year value.
                for (Int32 i = DateTime.Today.Year; i > 2013; i--) CmbYilD.Items.Add(i);
                CmbYilD.SelectedIndex = Ana.Bilgi.Dikey_YilD;

                // Execution stays here until the update panel is hidden again; see
                // TCMBVerileriIndir.
                TCMBVerileriIndir(Pnl_Mn3);

                Cursor = Cursors.Default;
            }
            Pnl_Dikey.Tag = "Yapıldı";
            // Resetting to -1 before assigning the stored index with Aktif set makes
            // SelectedIndexChanged fire even when the stored index equals the current one.
            CmbÇeyrekD.SelectedIndex = -1;
            Aktif = true;
            CmbÇeyrekD.SelectedIndex = Ana.Bilgi.Dikey_DönemD;
        }
        /// <summary>
        /// Moves the shared update panel onto P, starts TCMB_Sektör.Güncelle against MB_Data.Mb in
        /// the working folder's Belge subfolder, then loops until Pnl_Güncelle becomes invisible;
        /// that is the only way the loop ends.
        /// </summary>
        private void TCMBVerileriIndir(Panel P)
        {
            Pnl_Güncelle.Parent = P;
            Pnl_Güncelle.Visible = true;
            TCMB_Sektör.Güncelle(PrgA.ÇalişmaKlasörü + @"\Belge\MB_Data.Mb", Dradeto_Adres.MB_Data, "YOUR_DATA_KEY", Süreç_Sektör);
            Boolean GüncellemeDevamMı = true;
            while (GüncellemeDevamMı)
            {
                // DoEvents lets queued messages, including whatever hides the panel, be processed
                // on this thread while the loop waits.
                Application.DoEvents();
                GüncellemeDevamMı = Pnl_Güncelle.Visible;
            }
        }
        /// <summary>
        /// The branches are checked in order, so a visible table takes precedence over the radio
        /// buttons: balance-sheet items, income-statement items, the combined report with sector
        /// text for RB_21, or the help RTF for RB_20.
        /// </summary>
        private void DikeyAnaliz()
        {
            if (Bl_2.Visible)
            {
                Web_2.Size = new Size(Web_2.Parent.Width - Bl_2.Width - 30, Bl_2.Height);
                Web_2.Location = new Point(Bl_2.Left + Bl_2.Width + 10, Bl_2.Top);
                Analiz_Ortak.WebGöster(Web_2, Dikey_Analiz.BilançoKalemleri());
            }
            else if (Gt_2.Visible)
            {
                Web_2.Size = new Size(Web_2.Parent.Width - Bl_2.Width - 30, Bl_2.Height);
                // With the income statement shown, Gt_2 sits on the right, so the browser moves to
                // the left margin instead of following Bl_2.
                Web_2.Location = new Point(10, Bl_2.Top);
                Analiz_Ortak.WebGöster(Web_2, Dikey_Analiz.GelirTablosuKalemleri());
            }
            else if (RB_21.Checked)
            {
                Web_2.Size = new Size(Web_2.Parent.Width - 20, Bl_2.Height);
                Web_2.Location = new Point(10, Bl_2.Top);
                // The sector text is looked up for the year shown in CmbYilD, parsed by
                // Genel.SayiDeğeri, and placed before both item lists.
                String Metin = TCMB_Sektör.SektörBilgisi(Genel.SayiDeğeri(CmbYilD.Text), 0) +
                           "<br><br><u><b>Bilanço Kalemleri</b></u>" + Dikey_Analiz.BilançoKalemleri() +
                           "<br><br><u><b>Gelir Tablosu Kalemleri</b></u>" + Dikey_Analiz.GelirTablosuKalemleri();
                Analiz_Ortak.WebGöster(Web_2, Metin);
            }
            else if (RB_20.Checked)
            {
                // No HTML is produced in this branch; the RTF loaded during setup is only raised
                // above the other controls.
                Rtf_2.BringToFront();
            }
        }
        /// <summary>
        /// Does nothing while Aktif is false. Otherwise it saves both combo positions to Ana.Bilgi,
        /// maps quarter and year to a data column and loads that column into both tables.
        /// </summary>
        private void CmbYilD_SelectedIndexChanged(Object sender, EventArgs e)
        {
            if (Aktif)
            {
                Ana.Bilgi.Dikey_YilD = CmbYilD.SelectedIndex;
                Ana.Bilgi.Dikey_DönemD = CmbÇeyrekD.SelectedIndex;
                Dikey_Analiz.Konum_Cari = MaliTablo.KolonÖğren(CmbÇeyrekD, CmbYilD, false);
                //Bilanço
                Bl_2.Tarih = Proje.TarihÖğren(Dikey_Analiz.Konum_Cari, false);
                Bl_2.ÜstLabeliTasarla();
                // Row i mirrors Ana.BlHs[i]. Only column 1 of the two-column matrix is filled,
                // with the current period, and column 0 stays 0.0.
                String[] Hs = new String[Ana.BlHs.Length];
                Double[,] Rakam = new Double[Ana.BlHs.Length, 2];
                for (Int32 i = 0; i < Ana.BlHs.Length; i++)
                {
                    Hs[i] = Ana.BlHs[i].Hs;
                    Rakam[i, 1] = Ana.BlHs[i].Rakam[Dikey_Analiz.Konum_Cari];
                }
                Bl_2.RakamlariAktar(Hs, Rakam);

                // The label is green only when the "AKTİF" row in column 1 is positive, so a zero
                // or negative total counts as no balance data. Lbl_Var5_BackColorChanged reads
                // this colour to set the label's text and tooltip.
                Lbl_Var5.BackColor = (Bl_2.RakamÖğren("AKTİF", 1) > 0) ? Color.DarkGreen : Color.DarkRed;

                //Gelir Tablosu
                Gt_2.Dönem = "01.01." + CmbYilD.Text + " - " + Proje.TarihÖğren(Dikey_Analiz.Konum_Cari, false).ToString("dd.MM.yyyy");
                Gt_2.ÜstLabeliTasarla();
                Hs = new String[Ana.GtHs.Length];
                Rakam = new Double[Ana.GtHs.Length, 2];
                for (Int32 i = 0; i < Ana.GtHs.Length; i++)
                {
                    Hs[i] = Ana.GtHs[i].Hs;
                    Rakam[i, 1] = Ana.GtHs[i].Rakam[Dikey_Analiz.Konum_Cari];
                }
                Gt_2.RakamlariAktar(Hs, Rakam);

                // The same test is applied to the income statement, using the "60" row.
                Lbl_Var6.BackColor = (Gt_2.RakamÖğren("60", 1) > 0) ? Color.DarkGreen : Color.DarkRed;
                // This runs last so that the commentary uses the figures just loaded.
                DikeyAnaliz();
            }
        }
        /// <summary>
        /// Which label raised the event decides the table name. Only DarkGreen counts as data
        /// present; DarkGreen gives a Wingdings glyph, and any other colour gives a plain X in
        /// Microsoft Sans Serif.
        /// </summary>
        private void Lbl_Var5_BackColorChanged(Object sender, EventArgs e)
        {
            Label Lbl = sender as Label;
            String Tablo = (Lbl.Equals(Lbl_Var5)) ? "\"Bilanço\"" : "\"Gelir Tablosu\"";
            String Deger = (Lbl.BackColor == Color.DarkGreen) ? "var" : "yok!";
            Lbl.Text = (Lbl.BackColor == Color.DarkGreen) ? "ü" : "X";
            Lbl.Font = (Lbl.BackColor == Color.DarkGreen) ? new Font("Wingdings", 8.25F) : new Font("Microsoft Sans Serif", 8.25F);
            TBilgi.SetToolTip(Lbl, "Bu dönem " + Tablo + " " + Deger);
        }
        /// <summary>
        /// Excel export is enabled only for the two table views, Word only for the combined report,
        /// and print and PDF for every view except the help text. Only the focused sender
        /// re-renders, so an unchecked button or a programmatic change does not call DikeyAnaliz.
        /// </summary>
        private void RB_20_CheckedChanged(Object sender, EventArgs e)
        {
            Gt_2.Visible = RB_23.Checked;
            Bl_2.Visible = RB_22.Checked;
            Rtf_2.Visible = RB_20.Checked;
            Lbl_Word_2.Enabled = RB_21.Checked;
            Lbl_Excel_2.Enabled = RB_22.Checked || RB_23.Checked;
            Lbl_Yazdir_2.Enabled = !RB_20.Checked;
            Lbl_Pdf_2.Enabled = !RB_20.Checked;
            RadioButton Rd = sender as RadioButton;
            if (Rd.Focused) DikeyAnaliz();
        }
        /// <summary>
        /// Değer holds the chosen PDF path, "-.-" for print, or empty. Which labels are enabled,
        /// meaning the current view, picks the exporter, not the label that was clicked. Cancelling
        /// the save dialog returns before the wait cursor is set.
        /// </summary>
        private void Lbl_Word_2_Click(Object sender, EventArgs e)
        {
            Label Lbl = sender as Label;
            String Değer = "";
            if (Lbl.Equals(Lbl_Pdf_2))
            {
                String Dosya = Genel.KaydedilecekDosyaAdiÖğren("Pdf");
                if (String.IsNullOrEmpty(Dosya)) return;
                Değer = Dosya;
            }
            else if (Lbl.Equals(Lbl_Yazdir_2)) Değer = "-.-";
            Cursor = Cursors.WaitCursor;
            if (Lbl_Excel_2.Enabled)
            {
                if (RB_22.Checked) Bl_2.ExceleVer(Değer);
                else if (RB_23.Checked) Gt_2.ExceleVer(Değer);
            }
            else if (Lbl_Word_2.Enabled)
            {
                // The Word report is produced only when the licence check passes, and usage is
                // recorded before generation.
                if (PrgA.Lisansli(""))
                {
                    PrgA.KullanimIşle();
                    Dikey_Analiz.RaporÜret(Değer, Süreç_2);
                }
            }
            Cursor = Cursors.Default;
        }
        //--Diğer Olaylar
        private void Bl_2_VisibleChanged(Object sender, EventArgs e)
        {
            // This handler is also attached to Bl_1, so it works through sender. The table is
            // rendered each time it becomes visible, and nothing happens when it is hidden.
            Mt_Bilanço Bl = sender as Mt_Bilanço;
            if (Bl.Visible) Bl.BilançoyuGöster();
        }
        private void Gt_2_VisibleChanged(Object sender, EventArgs e)
        {
            // This handler is also attached to Gt_1 and renders through sender only when the
            // control becomes visible.
            Mt_GelirTablosu Gt = sender as Mt_GelirTablosu;
            if (Gt.Visible) Gt.GelirTablosunuGöster();
        }
    }
}
