/*
 * Asks Genel.AçilacakDosyaAdiÖğren for a file name and reads inflation-adjusted balance sheets
 * from that file, then shows how many sheets were loaded in a message box.
 * Enf_Düz.EnflasyonBilançolariniOku fills the shared BilHs and BlTarih fields through ref
 * parameters. The control hides itself on load and when Pic_Kapat is clicked.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

public partial class Uc_EDBilançodan : UserControl
{
    public Uc_EDBilançodan()
    {
        InitializeComponent();
    }
    private void Pic_Kapat_Click(object sender, EventArgs e)
    {
        this.Visible = false;
    }

    private void Uc_EDBilançodan_Load(object sender, EventArgs e)
    {
        // Grows the height from the designer's 250 to 291, then hides the control until something
        // sets Visible again.
        this.Size = new Size(450, 291);
        this.Visible = false;
    }

    private void DönemleriListele()
    {

    }

    private void BtnMükellef_Click(object sender, EventArgs e)
    {
        string nsDosya = Genel.AçilacakDosyaAdiÖğren("Enflasyon", "", "", "");
        // A null or empty name means no file was chosen, so nothing is read.
        if (!string.IsNullOrEmpty(nsDosya))
        {
            double[] nsSonuç = Enflasyon_RakamlariÖğren(nsDosya);
        }
    }
    private double[] Enflasyon_RakamlariÖğren(string Dosya)
    {
        // Cleared first so that values from an earlier file remain only if the read call puts them
        // back.
        BilHs = null;
        Enf_Düz.EnflasyonBilançolariniOku(Dosya, ref BilHs, ref BlTarih);
        MessageBox.Show(BilHs.Length.ToString());

        double[] nsDeğer = new double[900];
        int i = 0;
        while (i < BilHs.Length)
        {
            i++;
        }
        return nsDeğer;
    }
}
