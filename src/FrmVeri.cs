/*
 * Runs the data-entry window of a financial analysis project. It keeps balance-sheet and
 * income-statement figures in the shared tables Ana.BlHs and Ana.GtHs, one value per account per
 * period column. The constructor loads or merges project files before the window exists. Load then
 * builds the import controls and sets up the tables, and the Aktif flag is raised only after the
 * saved period has been restored. Every edit, import or firm-detail change writes into the shared
 * tables, marks the project for saving and clears the Tag of the analysis panels. Closing the
 * window asks about saving and ends the whole application.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Analiz
{
    public partial class FrmVeri : Form
    {
        private void EkraniTasarla_Veri()
        {
            ucSektör.Location = new Point(743, 158);

            // Both tables show the current-period view with empty lines listed, and they accept
            // typing only while the project's lock flag is off.
            Bl.Görünüm = Mt_Bilanço.Gösterim_Modu.Cari_Dönem;
            Bl.BoşlariGöster = true;
            Bl.VeriGirilebilir = true;
            Bl.Bilanço_Tasarla();
            Bl.VeriGirilebilirDurumu(!Ana.Bilgi.Kilit);

            Gt.Görünüm = Mt_GelirTablosu.Gösterim_Modu.Cari_Dönem;
            Gt.VeriGirilebilir = true;
            Gt.BoşlariGöster = true;
            Gt.GelirTablosu_Tasarla();
            Gt.VeriGirilebilirDurumu(!Ana.Bilgi.Kilit);

            // This assignment runs while Aktif is still false, so Chk_Kilit_CheckedChanged only
            // updates the labels and does not mark the project as changed.
            Chk_Kilit.Checked = Ana.Bilgi.Kilit;
            // Simulates a click on the menu item so that its Click handlers run as if the user had
            // chosen it.
            MnVeriler.PerformClick();

            // Lists the years from the current year down to 2014, so index 0 is always the current
            // year and each higher index is one year earlier; the year indexes stored in Ana.Bilgi
            // rely on this order.
            for (int i = DateTime.Today.Year; i > 2013; i--)
                CmbYil.Items.Add(i);
            CmbYil.SelectedIndex = Ana.Bilgi.Veri_Yil;
            // Aktif is raised between the two selections, so the year selection above does not
            // redraw or store anything, while every change from here on does.
            Aktif = true;
            CmbÇeyrek.SelectedIndex = Ana.Bilgi.Veri_Dönem;
            Chk_Rakamsiz.Checked = Ana.Bilgi.Rakamsizlar;

            Cmb_Mizan.SelectedIndex = 0;
        }

        private void Lbl_Mizandan_Click(object sender, EventArgs e)
        {
            // The mizan format is picked by the visible text, so an entry that matches no case
            // opens nothing; the two numbers passed to Göster come only from this mapping.
            switch (Cmb_Mizan.Text)
            {
                case "Klasik":
                    Uc_Mizan.Göster(1, 0);
                    break;

                case "Klasik (Brüt)":
                    Uc_Mizan.Göster(5, 0);
                    break;

                case "SAP":
                    Uc_Mizan.Göster(2, 0);
                    break;

                case "Oracle-TR100":
                    Uc_Mizan.Göster(4, 0);
                    break;
                
                case "SAP \"Borç (₺)\"":
                    Uc_Mizan.Göster(4, 1);
                    break;
            }
        }

        private void Uc_Mizan_VisibleChanged(object sender, EventArgs e)
        {
            // While an import control is visible, everything else on the form and in its panel is
            // disabled; hiding the control enables those controls again.
            SahipEtkin(Uc_Mizan, Uc_Mizan.Visible);
        }

        private void Lbl_Beyandan_Click(object sender, EventArgs e)
        {
            // Showing the control raises its VisibleChanged event, which locks the rest of the
            // screen through SahipEtkin.
            Uc_Beyan.Visible = true;
        }

        private void Uc_Beyan_VisibleChanged(object sender, EventArgs e)
        {
            SahipEtkin(Uc_Beyan, Uc_Beyan.Visible);
        }

        private void Lbl_eYevmiyeden_Click(object sender, EventArgs e)
        {
            Uc_Defter.Visible = true;
        }

        private void Uc_Defter_VisibleChanged(object sender, EventArgs e)
        {
            SahipEtkin(Uc_Defter, Uc_Defter.Visible);
        }

        private void Lbl_EDBilanço_Click(object sender, EventArgs e)
        {
            Uc_Enflasyon.Visible = true;
        }

        private void Uc_Enflasyon_VisibleChanged(object sender, EventArgs e)
        {
            SahipEtkin(Uc_Enflasyon, Uc_Enflasyon.Visible);
        }

        private void Bl_Değişti(object sender, EventArgs e)
        {
            // Only column 0 of the returned matrix is used, and row Krm is taken to be account Krm
            // of Ana.BlHs, so both must list the accounts in the same order.
            double[,] R = Bl.RakamlariÖğren();
            // The column comes from the selected quarter and year, so an edit always lands in the
            // period currently shown.
            int Kolon = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil);
            for (int Krm = 0; Krm < Ana.BlHs.Length; Krm++)
                Ana.BlHs[Krm].Rakam[Kolon] = R[Krm, 0];

            Proje.KaydetSorusuAktif = true;
            Lbl_Kaydet.Enabled = true;
            // Each path that changes figures, period or firm details ends by clearing these Tags,
            // so nothing the panels kept there outlives the data it came from.
            EkranBilgileriResetle();
        }

        private void EkranBilgileriResetle()
        {
            Pnl_Yatay.Tag = null;
            Pnl_Dikey.Tag = null;
            Pnl_Rasyolar.Tag = null;
        }

        private void Gt_Değişti(object sender, EventArgs e)
        {
            double[,] R = Gt.RakamlariÖğren();
            int Kolon = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil);
            for (int Krm = 0; Krm < Ana.GtHs.Length; Krm++)
                Ana.GtHs[Krm].Rakam[Kolon] = R[Krm, 0];

            Proje.KaydetSorusuAktif = true;
            Lbl_Kaydet.Enabled = true;
            EkranBilgileriResetle();
        }

        /// <summary>
        /// Writes both tables and their footnotes to the active project file, then disables the
        /// button until the next change.
        /// </summary>
        private void Lbl_Kaydet_Click(object sender, EventArgs e)
        {
            Ana.MaliTabloVerileriniKaydet(Proje.AktifDosya, Ana.BlHs, Ana.GtHs, Ana.Bl_DipNot, Ana.Gt_DipNot);
            Lbl_Kaydet.Enabled = false;
        }

        private void VeriGöster()
        {
            // While the screen is being set up, Aktif is false, so combo changes neither overwrite
            // the stored period nor redraw.
            if (Aktif)
            {
                Ana.Bilgi.Veri_Yil = CmbYil.SelectedIndex;
                Ana.Bilgi.Veri_Dönem = CmbÇeyrek.SelectedIndex;

                // Hidden tables are not refreshed here; Chk_Bilanço_CheckedChanged only toggles
                // visibility and does not redraw.
                if (Bl.Visible)
                    BilançoGöster();
                if (Gt.Visible)
                    GelirTablosuGöster();
            }
        }

        private void Chk_Kilit_CheckedChanged(object sender, EventArgs e)
        {
            // The firm and import labels follow the checkbox even before Aktif is set, so the
            // initial load leaves them consistent with the stored lock.
            Lbl_Firma.Enabled = !Chk_Kilit.Checked;
            if (Aktif)
            {
                Ana.Bilgi.Kilit = Chk_Kilit.Checked;
                Lbl_Kaydet.Enabled = true;
                Proje.KaydetSorusuAktif = true;

                // Only visible tables switch their editable state; a hidden table keeps the state
                // it had before.
                if (Bl.Visible)
                    Bl.VeriGirilebilirDurumu(!Chk_Kilit.Checked);

                if (Gt.Visible)
                    Gt.VeriGirilebilirDurumu(!Chk_Kilit.Checked);
            }
            Lbl_Mizandan.Enabled = !Chk_Kilit.Checked;
            Lbl_Beyandan.Enabled = !Chk_Kilit.Checked;
            Lbl_eYevmiyeden.Enabled = !Chk_Kilit.Checked;
            Lbl_EDBilanço.Enabled = !Chk_Kilit.Checked;
        }

        private void Chk_Rakamsiz_CheckedChanged(object sender, EventArgs e)
        {
            if (Aktif)
            {
                // The choice is stored in Ana.Bilgi even when neither table is visible, so it
                // carries over the next time the screen is built.
                Ana.Bilgi.Rakamsizlar = Chk_Rakamsiz.Checked;
                if (Bl.Visible)
                    Bl.BoşlarinGösterimi(Chk_Rakamsiz.Checked);
                if (Gt.Visible)
                    Gt.BoşlarinGösterimi(Chk_Rakamsiz.Checked);
            }
        }

        private void CmbYil_SelectedIndexChanged(object sender, EventArgs e)
        {
            VeriGöster();
        }

        private void BilançoGöster()
        {
            Bl.Tarih = MaliTablo.TarihÖğren(CmbÇeyrek, CmbYil);
            Bl.Unvan = Ana.Bilgi.Unvan;
            Bl.VKN = Ana.Bilgi.VergiNo;
            Bl.ÜstLabeliTasarla();

            int Kolon = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil);
            // Builds account codes and values as parallel arrays for the selected column, then
            // hands both to the table in one call.
            string[] HesapKodlari = new string[Ana.BlHs.Length];
            double[,] HR = new double[Ana.BlHs.Length, 1];
            int i = 0;
            while (i < Ana.BlHs.Length)
            {
                HesapKodlari[i] = Ana.BlHs[i].Hs;
                HR[i, 0] = Ana.BlHs[i].Rakam[Kolon];
                i++;
            }
            Bl.RakamlariAktar(HesapKodlari, HR);
        }

        private void GelirTablosuGöster()
        {
            Gt.Unvan = Ana.Bilgi.Unvan;
            // The period text runs from January 1 of the chosen year to the end date of the
            // selected quarter, so income figures read as year-to-date totals.
            Gt.Dönem = "01.01." + CmbYil.Text + " - " + MaliTablo.TarihÖğren(CmbÇeyrek, CmbYil).ToShortDateString();
            Gt.VKN = Ana.Bilgi.VergiNo;
            Gt.ÜstLabeliTasarla();

            int Kolon = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil);
            string[] HesapKodlari = new string[Ana.GtHs.Length];
            // The matrix has two columns, but only column 0 is filled here and the second stays
            // zero.
            double[,] HR = new double[Ana.GtHs.Length, 2];
            int i = 0;
            while (i < Ana.GtHs.Length)
            {
                HesapKodlari[i] = Ana.GtHs[i].Hs;
                HR[i, 0] = Ana.GtHs[i].Rakam[Kolon];
                i++;
            }
            Gt.RakamlariAktar(HesapKodlari, HR);
        }

        private void Chk_Bilanço_CheckedChanged(object sender, EventArgs e)
        {
            // Sets both tables from their own checkboxes, so whichever checkbox changed, the two
            // visibilities match the two checkboxes.
            Bl.Visible = Chk_Bilanço.Checked;
            Gt.Visible = Chk_Gt.Checked;
        }

        private void Lbl_Kapat_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Lbl_Yeni_Click(object sender, EventArgs e)
        {
            Proje.VeriEkrani("", true);
        }

        private void Lbl_Aç_Click(object sender, EventArgs e)
        {
            // An empty result means no file was chosen, and nothing is opened.
            string Dosya = Genel.AçilacakDosyaAdiÖğren("Analiz","","","");
            if (!string.IsNullOrEmpty(Dosya))
            {
                Proje.ProjeAç(Dosya);
            }
        }

        private void Lbl_Excele_Click(object sender, EventArgs e)
        {
            string DosyaAdı = "";
            // One handler serves several labels. The PDF label asks for a file name and stops if
            // none is given, the print label passes the marker "-.-", and any other label passes
            // an empty name.
            Label L = sender as Label;
            if (L.Equals(Lbl_Pdf))
            {
                string Dosya = Genel.KaydedilecekDosyaAdiÖğren("Pdf", "Bilanço Çıktısı","","");
                if (string.IsNullOrEmpty(Dosya))
                    return;
                DosyaAdı = Dosya;
            }
            else if (L.Equals(Lbl_Print))
                DosyaAdı = "-.-";

            // The radio button decides which table is exported.
            if (RB_Bilanço.Checked)
                Bl.ExceleVer(DosyaAdı, false);
            else
                Gt.ExceleVer(DosyaAdı, false);
        }

        private void Uc_Defter_AktarimBitti(object sender, EventArgs e)
        {
            // Import goes ahead when the ledger belongs to the current taxpayer or when the
            // project's tax number equals this fixed value; otherwise a warning names both
            // numbers.
            if(Ana.Bilgi.VergiNo == "1234567890" || Uc_Defter.Mükellef.VergiNo == Ana.Bilgi.VergiNo)
            {
                // The first four characters of Dönem give the year. When the two characters from
                // index 5 are "01", the figures are filed under the previous year, so a Dönem
                // beginning "2020-01" gives 2019.
                int Yil = Genel.SayiDeğeri(Uc_Defter.Dönem.Substring(0, 4));
                if (Uc_Defter.Dönem.Substring(5, 2) == "01")
                    Yil--;

                // The year must be above 2013, which is exactly the range listed in CmbYil;
                // outside it the import is refused with a warning.
                if (Yil > 2013)
                {
                    // Setting the text selects that year's entry and raises SelectedIndexChanged.
                    // The quarter is then set to index 0 before the figures are written.
                    CmbYil.Text = Yil.ToString();
                    CmbÇeyrek.SelectedIndex = 0;
                    // Runs after both combos are set, so the other screens take the imported
                    // period.
                    DiğerEkranlarinDönemveYilBilgileriEşitle();

                    if (Uc_Defter.UnvanDahil)
                    {
                        Ana.Bilgi.Unvan = Uc_Defter.Mükellef.AdSoyad;
                        Ana.Bilgi.VergiNo = Uc_Defter.Mükellef.VergiNo;
                    }
                    // The ledger supplies balance-sheet figures only; income-statement figures in
                    // this column are left untouched.
                    int Kolon = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil);
                    for (int Krm = 0; Krm < Ana.BlHs.Length; Krm++)
                        Ana.BlHs[Krm].Rakam[Kolon] = Uc_Defter.Bl_Rakam[Krm];

                    // Lines with no figures are shown again so that the imported values are
                    // visible. The balance check that follows warns if assets and liabilities
                    // differ.
                    Chk_Rakamsiz.Checked = false;
                    VeriGöster();
                    AktifPasifKontrolu(0, true);
                    Lbl_Kaydet.Enabled = true;
                    Proje.KaydetSorusuAktif = true;
                    EkranBilgileriResetle();
                }
                else
                    Genel.Uyar("Verinin yılı (" + Yil.ToString() + ") desteklenen aralıkta değil!", "Hata");
            }
            else
                Genel.Uyar("Veri " + Genel.VergiNoFormatli(Uc_Defter.Mükellef.VergiNo) + " vergi numaralı mükellefe aittir! Oysa şu ana kadar " +
                    Genel.VergiNoFormatli(Ana.Bilgi.VergiNo) + " vergi numaralı mükellef üzerinde çalışıyordunuz.\n\n" +
                    "Ya yeni bir proje başlatın veya \"Firma Bilgileri\" menüsünden işletme vergi numarasını " + Genel.VergiNoFormatli(Uc_Defter.Mükellef.VergiNo) +
                    " olacak şekilde değiştirin.", "Hata");
        }

        /// <summary>
        /// Copies the current period to the horizontal, vertical and ratio screens. The comparison
        /// year is the index plus one, which in the descending year list is the year before; for
        /// example, index 2 gives comparison index 3.
        /// </summary>
        private void DiğerEkranlarinDönemveYilBilgileriEşitle()
        {
            Ana.Bilgi.Yatay_YilC = CmbYil.SelectedIndex;
            Ana.Bilgi.Yatay_YilÖ = CmbYil.SelectedIndex + 1;
            Ana.Bilgi.Yatay_DönemC = CmbÇeyrek.SelectedIndex;
            Ana.Bilgi.Yatay_DönemÖ = CmbÇeyrek.SelectedIndex;
            Ana.Bilgi.Dikey_YilD = CmbYil.SelectedIndex;
            Ana.Bilgi.Dikey_DönemD = CmbÇeyrek.SelectedIndex;
            Ana.Bilgi.Yatay_YilCR = CmbYil.SelectedIndex;
            Ana.Bilgi.Yatay_YilÖR = CmbYil.SelectedIndex + 1;
            Ana.Bilgi.Yatay_DönemCR = CmbÇeyrek.SelectedIndex;
            Ana.Bilgi.Yatay_DönemÖR = CmbÇeyrek.SelectedIndex;
        }

        private void Uc_Beyan_AktarimBitti(object sender, EventArgs e)
        {
            // Uses the same taxpayer check as the ledger import, but any warning here appears only
            // when MesajVer is set.
            if (Ana.Bilgi.VergiNo == "1234567890" || Uc_Beyan.VergiNo == Ana.Bilgi.VergiNo)
            {
                // A Dönem shorter than four characters cannot hold a year, so nothing is imported.
                if (Uc_Beyan.Dönem.Length < 4)
                {
                    Genel.Uyar("Bu beyanname standart formatta olmadığından sağlıklı bir şekilde okunamamıştır! Kıst dönem beyannamesi vb. olabilir.", "Dikkat");
                }
                else
                {
                    int Yil = Genel.SayiDeğeri(Uc_Beyan.Dönem.Substring(0, 4));

                    if (Yil > 2013)
                    {
                        CmbYil.Text = Yil.ToString();
                        // For a Dönem longer than five characters, the digit at index 6 gives the
                        // quarter index as 4 minus that digit, so 3 gives index 1. Shorter values
                        // select index 0.
                        if(Uc_Beyan.Dönem.Length > 5)
                            CmbÇeyrek.SelectedIndex = 4 - Genel.SayiDeğeri(Uc_Beyan.Dönem.Substring(6, 1));
                        else
                            CmbÇeyrek.SelectedIndex = 0;

                        DiğerEkranlarinDönemveYilBilgileriEşitle();

                        if (Uc_Beyan.UnvanDahil)
                        {
                            Ana.Bilgi.Unvan = Uc_Beyan.Unvan;
                            Ana.Bilgi.VergiNo = Uc_Beyan.VergiNo;
                        }
                        int Kolon = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil);
                        // Both branches copy column 0 of the return into the selected column. Only
                        // the shorter period form also redraws and checks the balance here, and it
                        // may fill a second column.
                        if (Uc_Beyan.Dönem.Length > 5)
                        {
                            // Bu veriler Geçici Vergi'den
                            for (int Krm = 0; Krm < Ana.GtHs.Length; Krm++)
                                Ana.GtHs[Krm].Rakam[Kolon] = Uc_Beyan.Gt_Rakam[Krm, 0];

                            for (int Krm = 0; Krm < Ana.BlHs.Length; Krm++)
                                Ana.BlHs[Krm].Rakam[Kolon] = Uc_Beyan.Bl_Rakam[Krm, 0];
                        }
                        else
                        {
                            // Bu veriler Yıllık Gelir Beyanname'den
                            for (int Krm = 0; Krm < Ana.GtHs.Length; Krm++)
                                Ana.GtHs[Krm].Rakam[Kolon] = Uc_Beyan.Gt_Rakam[Krm, 0];

                            for (int Krm = 0; Krm < Ana.BlHs.Length; Krm++)
                                Ana.BlHs[Krm].Rakam[Kolon] = Uc_Beyan.Bl_Rakam[Krm, 0];
                            VeriGöster();
                            AktifPasifKontrolu(0, true);

                            // When the return also carries earlier figures, column 1 goes into the
                            // column four positions back; requiring Kolon > 3 keeps that index at
                            // 0 or above.
                            if (Uc_Beyan.ÖnceDahil && Kolon > 3)
                            {
                                Kolon = Kolon - 4;
                                for (int Krm = 0; Krm < Ana.GtHs.Length; Krm++)
                                    Ana.GtHs[Krm].Rakam[Kolon] = Uc_Beyan.Gt_Rakam[Krm, 1];

                                for (int Krm = 0; Krm < Ana.BlHs.Length; Krm++)
                                    Ana.BlHs[Krm].Rakam[Kolon] = Uc_Beyan.Bl_Rakam[Krm, 1];

                            }
                        }
                        Chk_Rakamsiz.Checked = false;
                        VeriGöster();
                        Lbl_Kaydet.Enabled = true;
                        Proje.KaydetSorusuAktif = true;
                        EkranBilgileriResetle();
                    }
                    else if (Uc_Beyan.MesajVer)
                        Genel.Uyar("Verinin yılı (" + Yil.ToString() + ") desteklenen aralıkta değil!", "Hata");
                }
            }
            else if (Uc_Beyan.MesajVer)
                Genel.Uyar("Veri " + Genel.VergiNoFormatli(Uc_Beyan.VergiNo) + " vergi numaralı mükellefe aittir! Oysa şu ana kadar " +
                    Genel.VergiNoFormatli(Ana.Bilgi.VergiNo) + " vergi numaralı mükellef üzerinde çalışıyordunuz.\n\n" +
                    "Ya yeni bir proje başlatın veya \"Firma Bilgileri\" menüsünden işletme vergi numarasını " + Genel.VergiNoFormatli(Uc_Beyan.VergiNo) +
                    " olacak şekilde değiştirin.", "Hata");
        }

        /// <summary>
        /// The local Aktif hides the form's Aktif field inside this method. The totals are compared
        /// as formatted text, so a difference that disappears in formatting counts as balanced. The
        /// method returns the message, or an empty string when the totals match.
        /// </summary>
        private string AktifPasifKontrolu(int Konum, bool MesajVer = false)
        {
            string Sonuc = "";
            double Aktif = Bl.RakamÖğren("AKTİF", Konum);
            double Pasif = Bl.RakamÖğren("PASİF", Konum);
            if (Genel.RakamYaz(Aktif, true, false) != Genel.RakamYaz(Pasif, true, false))
                Sonuc = "Bilanço toplamları eşit değil!\n" + "Aktif: " + Genel.RakamYaz(Aktif, true, false) + " Pasif: " + Genel.RakamYaz(Pasif, true, false) + "\n\n" +
                    "Fark: " + Genel.RakamYaz(Aktif - Pasif, true, false) + "\n";
            // The warning is shown only when asked for; callers that pass nothing just get the
            // text back.
            if (!string.IsNullOrEmpty(Sonuc) & MesajVer)
                Genel.Uyar(Sonuc, "Dikkat");
            return Sonuc;
        }

        private void FirmaBilgileriGiriş()
        {
            Txt_Firma.Text = Ana.Bilgi.Unvan;
            Txt_VKN.Text = Genel.VergiNoFormatli(Ana.Bilgi.VergiNo);
            // An empty sector name means no sector has been chosen, so the box shows the
            // placeholder prompt instead.
            if (string.IsNullOrEmpty(Ana.Bilgi.ReferansSektör.SektörAd))
                Txt_Sektör.Text = "Sağ taraftaki ... düğmesiyle faaliyet sektörü seçiniz.";
            else
            {
                TCMB_Sektör.ReferansSektör = Ana.Bilgi.ReferansSektör;
                TCMBSektörDeğişti();
                // Scale codes 0 to 4 map to these five names. The same order is used in
                // TCMBSektörDeğişti and Lbl_FirmaGüncelle_Click, so all three must change
                // together.
                if (Ana.Bilgi.Ölçek == 0) CmbÖlçek.Text = "Genel";
                else if (Ana.Bilgi.Ölçek == 1) CmbÖlçek.Text = "Büyük";
                else if (Ana.Bilgi.Ölçek == 2) CmbÖlçek.Text = "Orta";
                else if (Ana.Bilgi.Ölçek == 3) CmbÖlçek.Text = "Küçük";
                else if (Ana.Bilgi.Ölçek == 4) CmbÖlçek.Text = "Mikro";
            }
            RB_F1.Checked = Ana.Bilgi.OranTip == 0;
            RB_F2.Checked = !RB_F1.Checked;

            // The firm panel behaves as a modal: SahipEtkin disables everything else until the
            // panel is closed.
            Pnl_Firma.Visible = true;
            SahipEtkin(Pnl_Firma, true);
            Txt_Firma.Focus();
        }

        private void Lbl_Firma_Click(object sender, EventArgs e)
        {
            FirmaBilgileriGiriş();
        }

        /// <summary>
        /// Closing without updating discards the edits, and the sector picker is hidden as well.
        /// </summary>
        private void Pic_Kapat_Click(object sender, EventArgs e)
        {
            Pnl_Firma.Visible = false;
            SahipEtkin(Pnl_Firma, false);
            ucSektör.Visible = false;
        }

        private void Lbl_FirmaGüncelle_Click(object sender, EventArgs e)
        {
            Pnl_Firma.Visible = false;
            SahipEtkin(Pnl_Firma, false);

            Ana.Bilgi.Unvan = Txt_Firma.Text;
            // Spaces added by the display formatting are removed before the number is stored.
            Ana.Bilgi.VergiNo = Txt_VKN.Text.Replace(" ", "");
            // The placeholder text is compared word for word with the text set in
            // FirmaBilgileriGiriş; when it matches, an empty sector index is stored.
            Ana.Bilgi.ReferansSektör = Txt_Sektör.Text == "Sağ taraftaki ... düğmesiyle faaliyet sektörü seçiniz." ? new TCMB_Sektör._Indeks() : TCMB_Sektör.ReferansSektör;
            if (CmbÖlçek.Text == "Genel") Ana.Bilgi.Ölçek = 0;
            else if (CmbÖlçek.Text == "Büyük") Ana.Bilgi.Ölçek = 1;
            else if (CmbÖlçek.Text == "Orta") Ana.Bilgi.Ölçek = 2;
            else if (CmbÖlçek.Text == "Küçük") Ana.Bilgi.Ölçek = 3;
            else if (CmbÖlçek.Text == "Mikro") Ana.Bilgi.Ölçek = 4;
            Ana.Bilgi.OranTip = RB_F1.Checked ? (byte)0 : (byte)1;

            Lbl_Kaydet.Enabled = true;
            Proje.KaydetSorusuAktif = true;

            // Both table headers are rebuilt at once so that they show the new name and tax
            // number.
            Bl.Unvan = Ana.Bilgi.Unvan;
            Bl.VKN = Ana.Bilgi.VergiNo;
            Bl.ÜstLabeliTasarla();

            Gt.Unvan = Ana.Bilgi.Unvan;
            Gt.VKN = Ana.Bilgi.VergiNo;
            Gt.ÜstLabeliTasarla();
            EkranBilgileriResetle();
        }

        private void Lbl_Oto_Click(object sender, EventArgs e)
        {
            Txt_Firma.Text = Genel.IlkHarflerBüyük(Txt_Firma.Text);
        }

        /// <summary>
        /// With Durum true, every control on the form except P's parent is disabled, and so is
        /// every control in that parent except P. With Durum false, all of them are enabled again,
        /// whatever state they had before.
        /// </summary>
        void SahipEtkin(Control P, bool Durum)
        {
            foreach (Control C in Controls)
                if (!C.Equals(P.Parent))
                    C.Enabled = !Durum;
            foreach (Control C in P.Parent.Controls)
                if (!C.Equals(P))
                    C.Enabled = !Durum;
            if (Durum)
                BringToFront();
        }

        private void BtnSektör_Click(object sender, EventArgs e)
        {
            ucSektör.Visible = true;
            ucSektör.Enabled = true;
            ucSektör.BringToFront();
            ucSektör.Focus();
        }

        private void ucSektör_VisibleChanged(object sender, EventArgs e)
        {
            // Acts only when the picker closes with a sector chosen. It then rebuilds the scale
            // list and selects its first entry.
            if (!ucSektör.Visible && !string.IsNullOrEmpty(TCMB_Sektör.ReferansSektör.SektörAd))
            {
                TCMBSektörDeğişti();
                if (CmbÖlçek.Items.Count > 0)
                    CmbÖlçek.SelectedIndex = 0;
            }
        }

        private void TCMBSektörDeğişti()
        {
            Txt_Sektör.Text = TCMB_Sektör.ReferansSektör.SektörAd;
            CmbÖlçek.Items.Clear();
            // Only scales whose DosyaKonum entry is positive are offered, so the combo holds a
            // subset of the five names in a fixed order. Entries past index 4 add nothing.
            for (int i = 0; i < TCMB_Sektör.ReferansSektör.DosyaKonum.Length; i++)
            {
                if (TCMB_Sektör.ReferansSektör.DosyaKonum[i] > 0)
                {
                    if (i == 0) CmbÖlçek.Items.Add("Genel");
                    else if(i == 1) CmbÖlçek.Items.Add("Büyük");
                    else if (i == 2) CmbÖlçek.Items.Add("Orta");
                    else if (i == 3) CmbÖlçek.Items.Add("Küçük");
                    else if (i == 4) CmbÖlçek.Items.Add("Mikro");
                }
            }
            // With no scale available, the combo and its label are hidden.
            CmbÖlçek.Visible = CmbÖlçek.Items.Count > 0;
            Lbl_Ölçek.Visible = CmbÖlçek.Visible;
        }

        private void Txt_VKN_Leave(object sender, EventArgs e)
        {
            Txt_VKN.Text = Genel.VergiNoFormatli(Txt_VKN.Text);
        }

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The account tables are created empty with the full column count before any file is read.
        /// With no extension, the argument only becomes the window title. A .Mtz file is opened
        /// directly. A .Tmp file is merged into its matching .Mtz when one exists, and otherwise
        /// starts a new project.
        /// </summary>
        public FrmVeri(Form F, string Dosya)
        {
            InitializeComponent();
            Ana.BlHs = MaliTablo.Bl_HesapBilgileri(MaliTablo.KolonSayi());
            Ana.GtHs = MaliTablo.Gt_HesapBilgileri(MaliTablo.KolonSayi());

            string UzantiAdı = System.IO.Path.GetExtension(Dosya);
            if (string.IsNullOrEmpty(UzantiAdı))
                Text = Dosya;
            else if (UzantiAdı == ".Mtz")
                VeriDosyasiniOku(Dosya);
            else if (UzantiAdı == ".Tmp")
            {
                string VeriDosyası = Dosya.Replace(".Tmp", ".Mtz");
                if (Genel.DosyaVar(VeriDosyası))
                    EskiProjeyeAktar(Dosya);
                else
                    YeniProjeOluştur(Dosya);
            }
            FGiriş = F;
        }

        void YeniGelenVerileriOku(string Dosya)
        {
            if (Genel.DosyaVar(Dosya))
            {
                using (System.IO.FileStream S = new System.IO.FileStream(Dosya, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (System.IO.BinaryReader Oku = new System.IO.BinaryReader(S))
                    {
                        // Layout: a version string, then name and tax number, then yearly blocks.
                        // Each block is an Int32 year, where -1 ends the list, followed by an
                        // account count with the balance values and an account count with the
                        // income values. Files of any other version have nothing read after the
                        // version string and are still deleted.
                        string Ver = Oku.ReadString();

                        if (Ver == "1.00")
                        {
                            Ana.Bilgi.Unvan = Oku.ReadString();
                            Ana.Bilgi.VergiNo = Oku.ReadString();

                            // The loop reads at most one block for each year from the current year
                            // down to 2014.
                            for (int Yil = DateTime.Now.Year; Yil > 2013; Yil--)
                            {
                                int AktarimYili = Oku.ReadInt32();
                                if (AktarimYili == -1) break;
                                // Years before 2015 are raised to 2015, which keeps Kolon at 7 or
                                // above, so Kolon - 4 and Kolon - 3 stay non-negative.
                                if (AktarimYili < 2015) AktarimYili = 2015;

                                // Only the first block sets the starting period selections.
                                if (Yil == DateTime.Now.Year)
                                    BaşlamaBilgileriEdin(AktarimYili);
                                // Each year takes four columns, and the block writes the last of
                                // them; for 2016, Kolon is (2016 - 2014) * 4 + 3 = 11.
                                int Kolon = ((AktarimYili - 2014) * 4) + 3;

                                int Sayi = Oku.ReadInt32();
                                // A block is applied only when its count equals the table length.
                                // Each balance account holds two values: one for Kolon and one for
                                // the column four back, which is 7 when Kolon is 11.
                                if (Sayi == Ana.BlHs.Length)
                                {
                                    for (int Krm = 0; Krm < Ana.BlHs.Length; Krm++)
                                    {
                                        Ana.BlHs[Krm].Rakam[Kolon] = Oku.ReadDouble();
                                        Ana.BlHs[Krm].Rakam[Kolon - 4] = Oku.ReadDouble();
                                    }
                                }

                                Sayi = Oku.ReadInt32();
                                if (Sayi == Ana.GtHs.Length)
                                {
                                    // Each income account holds four values, written to Kolon and
                                    // the three columns before it, for example 11, 10, 9 and 8.
                                    for (int Krm = 0; Krm < Ana.GtHs.Length; Krm++)
                                    {
                                        Ana.GtHs[Krm].Rakam[Kolon] = Oku.ReadDouble();
                                        Ana.GtHs[Krm].Rakam[Kolon - 1] = Oku.ReadDouble();
                                        Ana.GtHs[Krm].Rakam[Kolon - 2] = Oku.ReadDouble();
                                        Ana.GtHs[Krm].Rakam[Kolon - 3] = Oku.ReadDouble();
                                    }
                                }
                            }
                        }
                        Oku.Close();
                    }
                }
                // The incoming file is deleted once read, even if its version was not recognised.
                Genel.DosyaSil(Dosya);
            }
        }

        void BaşlamaBilgileriEdin(int Yil)
        {
            Ana._Bilgi aBilgi = Ana.Bilgi;
            // Because CmbYil starts at the current year and counts down, the current year minus
            // Yil is that year's index; a year three back gives index 3.
            aBilgi.Veri_Yil = DateTime.Today.Year - Yil;
            aBilgi.Veri_Dönem = 0;

            aBilgi.Yatay_YilC = aBilgi.Veri_Yil;
            aBilgi.Yatay_DönemC = 0;
            // The comparison years use index + 1, which is the year before the data year.
            aBilgi.Yatay_YilÖ = aBilgi.Veri_Yil + 1;
            aBilgi.Yatay_DönemÖ = 0;

            aBilgi.Dikey_YilD = aBilgi.Veri_Yil;
            aBilgi.Dikey_DönemD = 0;

            aBilgi.Yatay_YilCR = aBilgi.Veri_Yil;
            aBilgi.Yatay_DönemCR = 0;
            aBilgi.Yatay_YilÖR = aBilgi.Veri_Yil + 1;
            aBilgi.Yatay_DönemÖR = 0;

            // Assigning the local back stores the new selections, whether _Bilgi is a class or a
            // struct.
            Ana.Bilgi = aBilgi;
        }

        void YeniProjeOluştur(string Dosya)
        {
            // The incoming data is read first, then saved as the new .Mtz and reloaded, so the
            // title and Proje.AktifDosya point at the saved file.
            YeniGelenVerileriOku(Dosya);

            string VeriDosyası = Dosya.Replace(".Tmp", ".Mtz");
            Ana.MaliTabloVerileriniKaydet(VeriDosyası, Ana.BlHs, Ana.GtHs, Ana.Bl_DipNot, Ana.Gt_DipNot, false);
            Lbl_Kaydet.Enabled = false;
            VeriDosyasiniOku(VeriDosyası);
        }

        void EskiProjeyeAktar(string Dosya)
        {
            string VeriDosyası = Dosya.Replace(".Tmp", ".Mtz");
            // The existing project is loaded before the incoming file. Loading it afterwards would
            // replace the tables and lose the new figures.
            VeriDosyasiniOku(VeriDosyası);
            YeniGelenVerileriOku(Dosya);

            Ana.MaliTabloVerileriniKaydet(VeriDosyası, Ana.BlHs, Ana.GtHs, Ana.Bl_DipNot, Ana.Gt_DipNot, false);
            Lbl_Kaydet.Enabled = false;
            VeriDosyasiniOku(VeriDosyası);
        }

        void VeriDosyasiniOku(string Dosya)
        {
            // A missing file is ignored, leaving the title and the active file unchanged.
            if (Genel.DosyaVar(Dosya))
            {
                this.Text = System.IO.Path.GetFileNameWithoutExtension(Dosya);
                Ana.MaliTabloVerileriniOku(Dosya, ref Ana.BlHs, ref Ana.GtHs, ref Ana.Bl_DipNot, ref Ana.Gt_DipNot);
                Proje.AktifDosya = Dosya;
            }
        }

        /// <summary>
        /// Must run before EkraniTasarla_Veri, since that method and the handlers use the import
        /// controls created here. Each control sits inside Pnl_Veri on top of the other content,
        /// and its events are wired to this form.
        /// </summary>
        private void EkranDizayn()
        {
            Icon = Properties.Resources.analiz_2_64x64;
            TCMB_Sektör.IndeksiOku();

            PanelAyarla(Pnl_Veri);
            PanelAyarla(Pnl_Yatay);
            PanelAyarla(Pnl_Dikey);
            PanelAyarla(Pnl_Rasyolar);
            PanelAyarla(Pnl_Trend);
            PanelAyarla(Pnl_Ussal);

            Uc_Enflasyon = new Uc_EDBilançodan();
            Uc_Enflasyon.Parent = Pnl_Veri;
            Uc_Enflasyon.Location = new Point(404, 42);
            Uc_Enflasyon.BringToFront();
            Uc_Enflasyon.VisibleChanged += Uc_Enflasyon_VisibleChanged;

            Uc_Defter = new Uc_eYevmiyeden();
            Uc_Defter.Parent = Pnl_Veri;
            Uc_Defter.Location = new Point(274, 42);
            Uc_Defter.BringToFront();
            Uc_Defter.VisibleChanged += Uc_Defter_VisibleChanged;
            Uc_Defter.AktarimBitti += Uc_Defter_AktarimBitti;

            Uc_Beyan = new Uc_Beyannameden();
            Uc_Beyan.Parent = Pnl_Veri;
            Uc_Beyan.Location = new Point(274, 22);
            Uc_Beyan.BringToFront();
            Uc_Beyan.VisibleChanged += Uc_Beyan_VisibleChanged;
            Uc_Beyan.AktarimBitti += Uc_Beyan_AktarimBitti;

            Uc_Mizan = new Uc_Mizan(Pnl_Veri);
            Uc_Mizan.Parent = Pnl_Veri;
            Uc_Mizan.Location = new Point(404, 42);
            Uc_Mizan.BringToFront();
            Uc_Mizan.RakamGirildi += Uc_Mizan_RakamGirildi;
            Uc_Mizan.VisibleChanged += Uc_Mizan_VisibleChanged;

            Pnl_Firma.Parent = Pnl_Veri;
            Pnl_Firma.Location = new Point(826, 69);
            Pnl_Firma.BringToFront();

            ucSektör.Parent = Pnl_Veri;
            ucSektör.Location = new Point(743, 158);
        }

        /// <summary>
        /// Balance figures occupy the first indexes of Rakamlar and income figures start at index
        /// 500. The balance account count must therefore stay within 500, or the two ranges
        /// overlap.
        /// </summary>
        private void Uc_Mizan_RakamGirildi(double[] Rakamlar)
        {
            int Kolon = MaliTablo.KolonÖğren(CmbÇeyrek, CmbYil);
            for (int Krm = 0; Krm < Ana.BlHs.Length; Krm++)
                Ana.BlHs[Krm].Rakam[Kolon] = Rakamlar[Krm];

            for (int Krm = 0; Krm < Ana.GtHs.Length; Krm++)
                Ana.GtHs[Krm].Rakam[Kolon] = Rakamlar[500 + Krm];

            Chk_Rakamsiz.Checked = false;
            // Assigning Checked a value it already holds raises no CheckedChanged event, so the
            // balance sheet is told directly to show empty lines.
            Bl.BoşlarinGösterimi(Chk_Rakamsiz.Checked);
            VeriGöster();
            AktifPasifKontrolu(0, true);
            Lbl_Kaydet.Enabled = true;
            Proje.KaydetSorusuAktif = true;
            EkranBilgileriResetle();
        }

        /// <summary>
        /// Each panel fills the form below a 47-pixel strip with a one-pixel margin; a 1000×700
        /// form gives a 998×652 panel. Every panel starts hidden.
        /// </summary>
        private void PanelAyarla(Panel P)
        {
            P.Parent = this;
            P.Location = new Point(1, 47);
            P.Size = new Size(Width - 2, Height - P.Top - 1);
            P.Visible = false;
        }

        /// <summary>
        /// Shows P and hides the other five panels, so only one panel is visible at a time.
        /// </summary>
        private void PanelAktif(Panel P)
        {
            P.Visible = true;
            P.BringToFront();

            if (!P.Equals(Pnl_Veri))
                Pnl_Veri.Visible = false;
            if (!P.Equals(Pnl_Yatay))
                Pnl_Yatay.Visible = false;
            if (!P.Equals(Pnl_Dikey))
                Pnl_Dikey.Visible = false;
            if (!P.Equals(Pnl_Rasyolar))
                Pnl_Rasyolar.Visible = false;
            if (!P.Equals(Pnl_Trend))
                Pnl_Trend.Visible = false;
            if (!P.Equals(Pnl_Ussal))
                Pnl_Ussal.Visible = false;
        }
        private void FrmVeri_Load(object sender, EventArgs e)
        {
            // The window stays above all others from Load until Shown, which clears TopMost again.
            TopMost = true;
            EkranDizayn();
            EkraniTasarla_Veri();

            Pnl_Mn1.Visible = true;
        }

        private void FrmVeri_Shown(object sender, EventArgs e)
        {
            TopMost = false;
        }

        private void FrmVeri_VisibleChanged(object sender, EventArgs e)
        {
            if (Visible)
            {
                // Each time the window reappears, the save button follows the project's
                // pending-save flag.
                Lbl_Kaydet.Enabled = Proje.KaydetSorusuAktif;
                Başlik.Başlat(Icon, Text, false);
            }
        }

        private void FrmVeri_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing this window asks about unsaved changes and then ends the whole application.
            Proje.KaydetmeSorusu();
            Application.Exit();
        }
    }
}
