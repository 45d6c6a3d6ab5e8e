/*
 * Handles the form's menu: some items open the feedback mail client, the licence PDF, the usage
 * film, the about window or an external program, and MnDosya_Click switches between the data and
 * analysis panels. A switch paints the chosen top-level item, shows its panel and builds that
 * panel's layout only while the panel's Tag is null. For the horizontal, vertical and ratio views
 * it then checks the balance sheet totals. The vertical and ratio views first require a reference
 * sector name in Ana.Bilgi and otherwise send the user back to data entry.
 */
using System;
using System.Windows.Forms;

namespace Analiz;

public partial class FrmVeri : Form
{
    #region Menü Olayları
    private void MnYiÜfe_Click(object sender, EventArgs e)
    {
        Harici_Program.Program("Endeks", "");
    }
    private void MnGeriBildirim_Click(object sender, EventArgs e)
    {
        // The subject text is appended unescaped after "?Subject=", and the default mail handler
        // opens the message.
        System.Diagnostics.Process.Start("mailto:" + Dradeto_Adres.GeriBildirimMailAdres + "?Subject=Mali Tablolar Analizi Programı Hakkında");
    }
    private void MnLisanslama_Click(object sender, EventArgs e)
    {
        System.Diagnostics.Process.Start(Dradeto_Adres.UrlDosya + "pdf/lisans_analiz.pdf");
    }
    private void MnHakkinda_Click(object sender, EventArgs e)
    {
        FrmHakkinda FrmHak = new FrmHakkinda();
        FrmHak.Show();
    }
    #endregion

    #region Menü ile çağırılan ekrana geçiş
    /// <summary>
    /// Konum selects the period column passed to RakamÖğren. For Konum 0 or 2 the next column is
    /// also checked as the previous period, so a call with 2 checks columns 2 and 3, while a call
    /// with 1 checks only column 1.
    /// </summary>
    private void BilançoToplamlariKontrolü(Mt_Bilanço Bilanço, int Konum)
    {
        //Aktif ve pasif toplamları eşit mi diye kontrol edilir.
        string Hata = "";
        double Aktif = Bilanço.RakamÖğren("AKTİF", Konum);
        double Pasif = Bilanço.RakamÖğren("PASİF", Konum);
        // Totals are compared as the text Genel.RakamYaz produces, not as doubles, so two totals
        // that format to the same text count as equal.
        if (Genel.RakamYaz(Aktif, true, false) != Genel.RakamYaz(Pasif, true, false))
            Hata = "Cari dönem bilançosunun toplamları eşit değil!\n"
                + "Aktif: " + Genel.RakamYaz(Aktif, true, false) + " Pasif: " + Genel.RakamYaz(Pasif, true, false)
                + "\n\n"
                + "Fark: " + Genel.RakamYaz(Aktif - Pasif, true, false) + "\n";
        //Önceki yıl varsa eşit mi diye kontorl edilir.
        if (Konum == 0 || Konum == 2)
        {
            Aktif = Bilanço.RakamÖğren("AKTİF", Konum + 1);
            Pasif = Bilanço.RakamÖğren("PASİF", Konum + 1);
            if (Genel.RakamYaz(Aktif, true, false) != Genel.RakamYaz(Pasif, true, false))
            {
                // When both periods are unbalanced, the second message is joined to the first with
                // "Ayrıca" so one warning covers both.
                if (!string.IsNullOrEmpty(Hata)) Hata += "\n\nAyrıca;\n";
                Hata += "Önceki dönem bilançosunun toplamları eşit değil!\n"
                + "Aktif: " + Genel.RakamYaz(Aktif, true, false) + " Pasif: " + Genel.RakamYaz(Pasif, true, false)
                + "\n\n"
                + "Fark: " + Genel.RakamYaz(Aktif - Pasif, true, false) + "\n";
            }
        }
        // One warning is shown only if at least one period failed.
        if (!string.IsNullOrEmpty(Hata)) Genel.Uyar(Hata, "Dikkat", "");
    }

    #region Kullanım Filmi
    private void MnFilm_MouseDown(object sender, MouseEventArgs e)
    {
        System.Diagnostics.Process.Start(Dradeto_Adres.UrlFilm + "Analiz");
    }
    #endregion

    private void MnDosya_Click(object sender, EventArgs e)
    {
        // The same handler serves the main Dosya item and every top-level menu item.
        ToolStripMenuItem MS = sender as ToolStripMenuItem;
        //Ana menü seçiliymiş.
        if (MS.Equals(MnDosya))
        {
            // Choosing Dosya hides this form and shows the entry form again.
            Hide();
            FGiriş.Visible = true;
        }
        else
        {
            //Seçilen menü hariç tüm menüler boyanır.
            foreach (ToolStripMenuItem TSM in MenuS.Items)
            {
                // Every other top-level item is reset to white text on the menu background before
                // the chosen one is highlighted.
                if (TSM.Equals(MS) == false)
                {
                    TSM.ForeColor = System.Drawing.Color.White;
                    TSM.BackColor = MenuS.BackColor;
                }
            }

            //Senkil verildiyse seçilen menü boyanır.
            MS.ForeColor = System.Drawing.Color.Black;
            MS.BackColor = Pnl_Mn1.BackColor;
            // Access-key ampersands are stripped, so the cases match the visible captions.
            switch (MS.Text.Replace("&", ""))
            {
                case "Veriler":
                    PanelAktif(Pnl_Veri);
                    break;
                case "Yatay Analiz":
                    PanelAktif(Pnl_Yatay);
                    // The design method runs only while the panel's Tag is null, so a panel whose
                    // Tag is set is shown without being redesigned.
                    if (Pnl_Yatay.Tag == null)
                        EkraniTasarla_Yatay();
                    // Each view checks its own balance object: horizontal uses column 2, vertical
                    // column 1 and ratios column 0.
                    BilançoToplamlariKontrolü(Bl_1, 2);
                    break;
                case "Dikey Analiz":
                    //Önce sektör bilgilerini ekleme ekranı açılır.
                    if (string.IsNullOrEmpty(Ana.Bilgi.ReferansSektör.SektörAd))
                    {
                        Genel.Uyar("Önce sektör bilgisi girmelisiniz!", "Dikkat", "");
                        // PerformClick re-enters this handler with the Veriler item, which shows
                        // the data panel before the firm details entry opens.
                        MnVeriler.PerformClick();
                        FirmaBilgileriGiriş();
                        break;
                    }
                    PanelAktif(Pnl_Dikey);
                    if (Pnl_Dikey.Tag == null)
                        EkraniTasarla_Dikey();
                    BilançoToplamlariKontrolü(Bl_2, 1);
                    break;

                case "Rasyolar":
                    //Önce sektör bilgilerini ekleme ekranı açılır.
                    if (string.IsNullOrEmpty(Ana.Bilgi.ReferansSektör.SektörAd))
                    {
                        Genel.Uyar("Önce sektör bilgisi girmelisiniz!", "Dikkat", "");
                        MnVeriler.PerformClick();
                        FirmaBilgileriGiriş();
                        break;
                    }
                    PanelAktif(Pnl_Rasyolar);
                    if (Pnl_Rasyolar.Tag == null)
                        EkraniTasarla_Rasyolar();
                    BilançoToplamlariKontrolü(Bl_3, 0);
                    break;
                case "Trend Analizi":
                    PanelAktif(Pnl_Trend);
                    if (Pnl_Trend.Tag == null)
                        EkraniTasarla_Trend();
                    break;
            }
        }
    }
    #endregion

    #region Dispose
    protected override void Dispose(bool disposing)
    {
        // components holds designer-created components and is disposed only on an explicit
        // dispose, not from the finalizer path.
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion
}
