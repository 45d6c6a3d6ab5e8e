/*
 * Computes and displays financial ratios. RasyoTürü resets the shared Rasyo.Sonuç result, calls
 * the Rasyo method that matches the ratio's display name, highlights its grid row and, when asked,
 * lays out the formula labels through Rasyo_Ekran. The other handlers set the category and
 * sub-type combos from the panel or grid row the user enters. They also export the ratio report
 * through a licence check, or the Bl_3 or Gt_3 table to Excel, print or PDF.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Analiz
{
    public partial class FrmVeri : Form
    {
        /// <summary>
        /// RasyoAd must match a case label exactly. An unknown name calls no ratio method, but the
        /// grid row lookup still runs, and Pay, Payda and Oran keep the previous ratio's values
        /// because they are not reset here.
        /// </summary>
        private void RasyoTürü(String RasyoAd, Boolean FormülGöster = true)
        {
            // These fields are cleared before every computation so that a ratio method that does
            // not set them leaves no value from the previous ratio.
            Rasyo.Sonuç.BirEksi = false;
            Rasyo.Sonuç.EkBilgi = "";
            Rasyo.Sonuç.Renk = false;
            Rasyo.Sonuç.RasyoAd = RasyoAd;

            // Yüzdesiz marks ratios shown as a plain multiple rather than a percentage: the
            // coverage (Kez), liquidity and turnover ratios.
            Boolean Yüzdesiz = false;
            switch (RasyoAd)
            {
                case "Brüt Kâr Oranı":
                    Rasyo.BrütKar();
                    break;
                case "Faaliyet Kârı Oranı":
                    Rasyo.FaaliyetKari();
                    break;
                case "Net Kâr Oranı":
                    Rasyo.NetKarOrani();
                    break;
                case "Öz Kaynakların Amortisman Oranı":
                    Rasyo.ÖzKaynaklarAmortisman();
                    break;
                case "Vergi Öncesi Net Kâr / Öz Sermaye":
                    Rasyo.VÖK_ÖzSermaye();
                    break;
                case "Ekonomik Rantabilite":
                    Rasyo.EkonomikRantabilite();
                    break;
                case "Aktif Kârlılığı":
                    Rasyo.AktifKarliliği();
                    break;
                case "Finansal Giderleri Karşılama (Kez)":
                    Rasyo.FinansalGiderleriKarşilama();
                    Yüzdesiz = true;
                    break;
                case "Cari Oran":
                    Rasyo.CariOran();
                    Yüzdesiz = true;
                    break;
                case "Asit-Test":
                    Rasyo.Asit_Test();
                    Yüzdesiz = true;
                    break;
                case "Nakit Oran":
                    Rasyo.NakitOran();
                    Yüzdesiz = true;
                    break;
                case "Mali Borçlanma Faiz Oranı":
                    Rasyo.MaliBorçlanmaFaizOrani();
                    break;
                case "Alacak Devir Hızı (Kez)":
                    Rasyo.AlacakDevirHizi();
                    Yüzdesiz = true;
                    break;
                case "Ticari Borçların Devir Hızı (Kez)":
                    Rasyo.TicariBorçlarDevirHizi();
                    Yüzdesiz = true;
                    break;
                case "Net Çalışma Sermayesi Devir Hızı (Kez)":
                    Rasyo.NetÇalişmaSermayesiDevirHizi();
                    Yüzdesiz = true;
                    break;
                case "Stok Devir Hızı (Kez)":
                    Rasyo.StokDevirHizi();
                    Yüzdesiz = true;
                    break;
                case "Duran Varlıklar Devir Hızı (Kez)":
                    Rasyo.DuranVarliklarDevirHizi();
                    Yüzdesiz = true;
                    break;
                case "Maddi Duran Varlıklar Devir Hızı (Kez)":
                    Rasyo.MaddiDuranVarliklarDevirHizi();
                    Yüzdesiz = true;
                    break;
                case "Finansal Kaldıraç":
                    Rasyo.FinansalKaldiraç();
                    break;
                case "Finansman Oranı":
                    Rasyo.Finansman();
                    break;
                case "Oto Finansman Oranı":
                    Rasyo.OtoFinansman();
                    break;
                case "Öz Kaynak Oranı":
                    Rasyo.ÖzKaynak();
                    break;
                case "Duran Varlıklar / Devamlı Sermaye":
                    Rasyo.DuranVarliklar_DevamliSermaye();
                    break;
                case "Uzun Vadeli Y.K./Devamlı Sermaye":
                    Rasyo.UVYK_DevamliSermaye();
                    break;
                case "Öz Kaynaklar / Devamlı Sermaye":
                    Rasyo.ÖzKaynaklar_DevamliSermaye();
                    break;
                case "Duran Varlıklar / Öz Kaynaklar":
                    Rasyo.DuranVarliklar_ÖzKaynaklar();
                    break;
                case "Dönen Varlıklar / Aktif Toplamı":
                    Rasyo.DönenVarliklar_Aktif();
                    break;
                case "Dönen Varlıklar / Duran Varlıklar":
                    Rasyo.DönenVarliklar_DuranVarliklar();
                    break;
            }
            Rasyo_GridSatirGöster(RasyoAd);
            // Passing FormülGöster false moves the grid selection without redrawing the formula
            // area.
            if (FormülGöster) Rasyo_Ekran(Yüzdesiz);
        }
        /// <summary>
        /// Writes numerator, denominator and result from Sonuç into the formula labels. The
        /// fraction starts at x = 92 when the "1 -" label is visible, otherwise 5 pixels right of
        /// that label's left edge, and the result follows the fraction bar.
        /// </summary>
        private void Rasyo_Ekran(Boolean Yüzdesiz = false)
        {
            Lbl_Pay.Text = Genel.RakamYaz(Rasyo.Sonuç.Pay, true, false);
            Lbl_Payda.Text = Genel.RakamYaz(Rasyo.Sonuç.Payda, true, false);
            Lbl_Sonuç.Text = Rasyo.OranYaz(Rasyo.Sonuç.Oran, true, Yüzdesiz);
            Lbl1Eksi.Visible = Rasyo.Sonuç.BirEksi;
            Lbl_Bölü.Left = (Lbl1Eksi.Visible) ? 92 : Lbl1Eksi.Left + 5;
            Lbl_Pay.Left = Lbl_Bölü.Left;
            Lbl_Payda.Left = Lbl_Bölü.Left;
            Lbl_Sonuç.Left = Lbl_Bölü.Left + Lbl_Bölü.Width;

            LblR_Hes.Text = Rasyo.OranYaz(Rasyo.Sonuç.Oran, true, Yüzdesiz);
            // A true Renk shows the result in Crimson, otherwise Green, and the formula result
            // gets the same colour.
            LblR_Hes.ForeColor = (Rasyo.Sonuç.Renk) ? Color.Crimson : Color.Green;
            Lbl_Sonuç.ForeColor = LblR_Hes.ForeColor;
            LblR_Nor.Text = Rasyo.OranYaz(Rasyo.Sonuç.SektörOran, true, Yüzdesiz);
            Lbl_Ek.Text = Rasyo.Sonuç.EkBilgi;

            Lbl_RTür.Text = Rasyo.Sonuç.RasyoAd + " »";
            // The header boxes run left to right with 10-pixel gaps. Each value box is at least 64
            // (computed) or 72 (sector) pixels wide with the value centred in it, e.g. a 40-wide
            // LblR_Hes in a 64-wide box sits (64 - 40) / 2 = 12 pixels in.
            Lbl_B1.Width = Lbl_RTür.Width;
            Lbl_B2.Left = Lbl_B1.Left + Lbl_B1.Width + 10;
            if (LblR_Hes.Width > 64) Lbl_B2.Width = LblR_Hes.Width; else Lbl_B2.Width = 64;
            LblR_Hes.Left = Lbl_B2.Left + (Lbl_B2.Width - LblR_Hes.Width) / 2;

            Lbl_B3.Left = Lbl_B2.Left + Lbl_B2.Width + 10;
            if (LblR_Nor.Width > 72) Lbl_B3.Width = LblR_Nor.Width; else Lbl_B3.Width = 72;
            LblR_Nor.Left = Lbl_B3.Left + (Lbl_B3.Width - LblR_Nor.Width) / 2;

            // When RB_R1 is checked, the shared "Ek Bilgi" RTF is shown instead of the ratio's own
            // text.
            Rtf_3.Rtf = RB_R1.Checked ? Rasyo.RtfAl("Ek Bilgi") : Rasyo.Sonuç.RasyoRtf;
        }
        /// <summary>
        /// Each of the four category panels sets its category name in Cmb_Tür; any other sender
        /// leaves the combo unchanged.
        /// </summary>
        private void Pnl_R4_Enter(Object sender, EventArgs e)
        {
            Panel Pnl = sender as Panel;
            if (Pnl.Equals(Pnl_R1)) Cmb_Tür.Text = "Kârlılık";
            else if (Pnl.Equals(Pnl_R2)) Cmb_Tür.Text = "Likidite";
            else if (Pnl.Equals(Pnl_R3)) Cmb_Tür.Text = "Faaliyet";
            else if (Pnl.Equals(Pnl_R4)) Cmb_Tür.Text = "Mali Yapı";
        }
        /// <summary>
        /// Only a focused grid writes the first cell of the entered row into Cmb_AltTür, so row
        /// changes made from code do not feed back into the combo.
        /// </summary>
        private void Grid_R1_RowEnter(Object sender, DataGridViewCellEventArgs e)
        {
            Ex_Grid Grd = sender as Ex_Grid;
            if (Grd.Focused) Cmb_AltTür.Text = Grd[0, e.RowIndex].Value.ToString();
        }
        /// <summary>
        /// The licence check wraps the whole handler, so without a licence nothing happens, not
        /// even the PDF dialog. As in the other export handlers, Değer is a PDF path, "-.-" for
        /// print, or empty.
        /// </summary>
        private void Lbl_Word_3_Click(Object sender, EventArgs e)
        {
            if (PrgA.Lisansli(""))
            {
                Label Lbl = sender as Label;
                String Değer = "";
                if (Lbl.Equals(Lbl_Pdf_3))
                {
                    String Dosya = Genel.KaydedilecekDosyaAdiÖğren("Pdf");
                    if (String.IsNullOrEmpty(Dosya)) return;
                    Değer = Dosya;
                }
                else if (Lbl.Equals(Lbl_Yazdir_3)) Değer = "-.-";
                Cursor = Cursors.WaitCursor;
                PrgA.KullanimIşle();



                // Usage is recorded just before this call, and Süreç_3 is passed to the report
                // generator.
                Rasyo.RaporÜret(Değer, Süreç_3);



                Cursor = Cursors.Default;
            }
        }
        /// <summary>
        /// This handler does no licence check and never sets the wait cursor. It exports whichever
        /// of Bl_3 or Gt_3 RB_90 and RB_91 select.
        /// </summary>
        private void Lbl_Excel_R1_Click(Object sender, EventArgs e)
        {
            Label Lbl = sender as Label;
            String Değer = "";
            if (Lbl.Equals(Lbl_Pdf_R1))
            {
                String Dosya = Genel.KaydedilecekDosyaAdiÖğren("Pdf");
                if (String.IsNullOrEmpty(Dosya)) return;
                Değer = Dosya;
            }
            else if (Lbl.Equals(Lbl_Yazdir_R1)) Değer = "-.-";

            // RB_R3 and RB_R4 are aligned with the export choice, and DoEvents lets the resulting
            // UI changes be processed before export starts.
            RB_R3.Checked = RB_90.Checked;
            RB_R4.Checked = RB_91.Checked;
            Application.DoEvents();

            // The bank-format checkbox is passed through, and the language is "Tr" when RB_94 is
            // checked, otherwise "En".
            if (RB_90.Checked) Bl_3.ExceleVer(Değer, Chk_BankaFormati.Checked, RB_94.Checked ? "Tr" : "En");
            else if (RB_91.Checked) Gt_3.ExceleVer(Değer, Chk_BankaFormati.Checked, RB_94.Checked ? "Tr" : "En");
            Cursor = Cursors.Default;
        }
    }
}
