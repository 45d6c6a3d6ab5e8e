/*
 * Reads balance-sheet and income-statement figures from a tax return and exposes them, with
 * taxpayer details, through public fields and properties. In PDF mode the data comes through
 * ebyn_bilanco; in XML mode it comes through ebyn_xml from one chosen file or from every XML file
 * under a folder tree. The Aktar button copies the check box choices into properties, runs one
 * reader and hides the control. A successful read fills Bl_Rakam and Gt_Rakam and raises
 * AktarimBitti. Load fetches the account lists whose lengths size those arrays, so Load must run
 * before any transfer.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace Analiz
{
    public partial class Uc_Beyannameden : UserControl
    {

        /// <summary>
        /// Rows follow the account lists BlHs and GtHs; column 0 holds the current period and
        /// column 1 the prior period, which stays 0 unless requested.
        /// </summary>
        public double[,] Bl_Rakam = null;
        public double[,] Gt_Rakam = null;

        /// <summary>
        /// Only the lengths of these arrays are used here, to size the figure arrays; they stay
        /// null until Load runs.
        /// </summary>
        MaliTablo._MtHs[] BlHs = null;   // Bilanço hesaplarının bilgileri
        MaliTablo._MtHs[] GtHs = null;   // Gelir tablosu hesaplarının bilgileri...
        /// <summary>
        /// Counts the files tried in the current folder run, including invalid ones, and is reset
        /// before each run.
        /// </summary>
        int DosyaSay = 0;


        #region Publik Props...
        public string Unvan { get; set; }
        public string VergiNo { get; set; }
        public string Dönem { get; set; }
        public bool EDHali { get; set; }

        public bool ÖnceDahil { get; set; }
        public bool UnvanDahil { get; set; }
        public bool Kurumlar { get; set; }
        public bool MesajVer { get; set; }
        #endregion

        /// <summary>
        /// Raised with null arguments; handlers should read the figures and properties at once,
        /// because in a folder run the next file overwrites them.
        /// </summary>
        public event EventHandler AktarimBitti;

        #region Form Olayları ...
        public Uc_Beyannameden()
        {
            InitializeComponent();
        }

        private void Uc_Beyannameden_Load(object sender, EventArgs e)
        {
            this.Size = new Size(449, 166);
            BlHs = MaliTablo.Bl_HesapBilgileri(2);
            GtHs = MaliTablo.Gt_HesapBilgileri(2);

            this.Visible = false;
        }

        private void BtnAktar_Click(object sender, EventArgs e)
        {
            EDHali = Chk_ED.Checked;
            ÖnceDahil = Chk_Önce.Checked;
            UnvanDahil = Chk_Unvan.Checked;
            if (Rd_Pdf.Checked)
                PdfBeyannamedenOku();
            else
                XmlBeyannamedenOku();

            this.Visible = false;
        }
        private void Pic_Kapat_Click(object sender, EventArgs e)
        {
            this.Visible = false;
        }
        private void Rd_Xml_CheckedChanged(object sender, EventArgs e)
        {
            // The folder option applies only to XML, and the shared handler keeps the button
            // caption in step with both choices.
            Chk_Klasör.Visible = Rd_Xml.Checked;
            Chk_Klasör_CheckedChanged(sender, e);
        }
        private void Lbl_Mail_Click(object sender, EventArgs e)
        {
            string MailAdres = Dradeto_Adres.VeriGöndermeMailAdres;
            System.Diagnostics.Process.Start("mailto:" + MailAdres + "?Subject=Beyannameden bilanço ve gelir tablosunun içeri aktarılması");
        }

        private void Chk_Klasör_CheckedChanged(object sender, EventArgs e)
        {
            // The caption names what a click will do: for example, XML with the folder box checked
            // gives "Klasör Seç".
            if (Rd_Pdf.Checked)
                BtnAktar.Text = "Aktar";
            else
                if (Chk_Klasör.Checked)
                BtnAktar.Text = "Klasör Seç";
            else
                BtnAktar.Text = "Dosya Seç";
        }
        #endregion

        private void PdfBeyannamedenOku()
        {   //  Yapıştırılan formatın beyannameden alındığı kabul edilir...
            MesajVer = true;
            ebyn_bilanco.EDHali = EDHali;
            ebyn_bilanco._Beyanname Veri = ebyn_bilanco.BeyanBilgileriniOku();
            // An invalid return that has no data at all ends silently; the warning is shown only
            // when VeriVar is set.
            if (Veri.Temel.Geçerli)
            {
                Unvan = Veri.Temel.Mükellef.Unvan;
                VergiNo = Veri.Temel.Mükellef.VKN.Replace(" ", "");
                Dönem = Veri.Temel.Dönem;

                // Returns whose type contains "Geçici" get current-period figures only: Kurumlar
                // keeps its earlier value and column 1 stays 0.
                if (Veri.Temel.Tür.IndexOf("Geçici") > -1)
                {
                    // The source arrays are copied index by index into rows sized by the account
                    // lists, so they must not be longer than those lists.
                    Gt_Rakam = new double[GtHs.Length, 2];
                    if (Veri.GtRakam != null)
                        for (int i = 0; i < Veri.GtRakam.Length; i++)
                            Gt_Rakam[i, 0] = Veri.GtRakam[i];
                    Bl_Rakam = new double[BlHs.Length, 2];
                    if (Veri.BlRakam != null)
                        for (int i = 0; i < Veri.BlRakam.Length; i++)
                            Bl_Rakam[i, 0] = Veri.BlRakam[i];
                }
                else
                {
                    Kurumlar = Veri.Temel.Tür.IndexOf("Kurumlar") > -1;
                    Gt_Rakam = new double[GtHs.Length, 2];
                    if (Veri.GtRakam != null)
                        for (int i = 0; i < Veri.GtRakam.Length; i++) Gt_Rakam[i, 0] = Veri.GtRakam[i];
                    Bl_Rakam = new double[BlHs.Length, 2];
                    if (Veri.BlRakam != null)
                        for (int i = 0; i < Veri.BlRakam.Length; i++) Bl_Rakam[i, 0] = Veri.BlRakam[i];
                    if (Chk_Önce.Checked)
                    {   //  varsa bir önceki döneminkileri de alıyoruz...
                        // The second call, with false, supplies the prior-period figures, which
                        // fill column 1 of both tables.
                        ebyn_bilanco._Beyanname Ön = ebyn_bilanco.BeyanBilgileriniOku(false);
                        if (Ön.BlRakam != null)
                            for (int i = 0; i < Ön.BlRakam.Length; i++) Bl_Rakam[i, 1] = Ön.BlRakam[i];
                        if (Ön.GtRakam != null)
                            for (int i = 0; i < Ön.GtRakam.Length; i++) Gt_Rakam[i, 1] = Ön.GtRakam[i];
                    }
                }
                AktarimBitti?.Invoke(this, null);
            }
            else if (Veri.Temel.VeriVar)
                Genel.Uyar("Bu beyanname geçerli değildir!", "Dikkat");
        }
        private void XmlBeyannamedenOku()
        {
            if (Chk_Klasör.Checked)
            {
                FolderBrowserDialog Fs = new FolderBrowserDialog
                {
                    Description = "Beyanname Klasörünü seçiniz.",
                    ShowNewFolderButton = false,
                    RootFolder = Environment.SpecialFolder.MyComputer,
                };
                if (Fs.ShowDialog() == DialogResult.OK)
                {
                    LblOkunan.Visible = true;
                    DosyaSay = 0;
                    // The control stays disabled for the whole synchronous walk, so no second
                    // transfer can start while LblOkunan shows progress.
                    Enabled = false;
                    KlasörOku(Fs.SelectedPath);
                    LblOkunan.Visible = false;
                    Enabled = true;
                }
            }
            else
            {   //  openfiledialog'la bulunur...
                // A null or empty name means no file was chosen, and nothing is read.
                string dosya = Genel.AçilacakDosyaAdiÖğren("_Xml");
                if (!string.IsNullOrEmpty(dosya))
                    Xml_DosyadanOku(dosya);
            }
        }
        private void KlasörOku(string Klasör)
        {   //  dizin ağacındaki xml uzantılı tüm dosyaları okuyacak...
            string[] Dizinler;
            // A folder whose listing is denied is skipped along with its whole subtree; subfolders
            // are read before the files of the same folder.
            try { Dizinler = Directory.GetDirectories(Klasör); }
            catch (UnauthorizedAccessException) { return; }     // okuma izni olmayan klasör geçilir
            foreach (string dizin in Dizinler)
                KlasörOku(dizin);
            string[] DosyaListesi = Directory.GetFiles(Klasör);
            foreach (string Dosya in DosyaListesi)
                if (Dosya.ToLower().EndsWith(".xml"))
                    Xml_DosyadanOku(Dosya, false);
        }
        /// <summary>
        /// Folder runs pass false, so invalid files are skipped without a warning, while a single
        /// chosen file warns.
        /// </summary>
        private void Xml_DosyadanOku(string Dosya, bool MesajVerilsin = true)
        {
            MesajVer = MesajVerilsin;
            DosyaSay++;
            LblOkunan.Text = "Okunan: " + DosyaSay.ToString();
            // The walk blocks the message loop, so Refresh is needed for the count to repaint
            // after each file.
            LblOkunan.Refresh();
            {   //  önce beyanname...
                ebyn_xml._Beyanname Beyanname = ebyn_xml.BeyanBilgileriniOku(Dosya);
                if (Beyanname.Geçerli)
                {
                    Unvan = Beyanname.Mükellef.Unvan;
                    VergiNo = Beyanname.Mükellef.VKN.Replace(" ", "");
                    Dönem = Beyanname.Dönem;
                    Kurumlar = Beyanname.Tür.IndexOf("Kurumlar") > -1;
                    // bilanço rakamları...
                    Bl_Rakam = new double[BlHs.Length, 2];
                    if (Beyanname.BlRakam != null)
                        for (int i = 0; i < Beyanname.BlRakam.GetLength(0); i++)
                        {
                            Bl_Rakam[i, 0] = Beyanname.BlRakam[i, 0];
                            // The prior-period column is copied only when Chk_Önce is checked;
                            // otherwise it stays 0.
                            if (Chk_Önce.Checked) Bl_Rakam[i, 1] = Beyanname.BlRakam[i, 1];
                        }
                    //  gelir tablosu rakamları...
                    if (Beyanname.GtRakam != null)
                    {
                        Gt_Rakam = new double[GtHs.Length, 2];
                        for (int i = 0; i < Beyanname.GtRakam.GetLength(0); i++)
                        {
                            Gt_Rakam[i, 0] = Beyanname.GtRakam[i, 0];
                            if (Chk_Önce.Checked) Gt_Rakam[i, 1] = Beyanname.GtRakam[i, 1];
                        }
                    }
                    // The event fires only when both tables are present; a file carrying just one
                    // of them updates the fields without notifying.
                    if (Beyanname.BlRakam != null && Beyanname.GtRakam != null) AktarimBitti?.Invoke(this, null);
                }
                else if (MesajVer)
                    Genel.Uyar("Bu beyanname formatı şimdilik desteklenmiyor!", "Dikkat");
            }
        }
    }
}
