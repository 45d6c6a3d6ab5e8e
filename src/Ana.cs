/*
 * Keeps one project's financial-table state in static fields and moves it between memory, a zipped
 * project file and the analysis code. Saving writes a version tag, the serialized Bilgi struct and
 * a column count. It then writes footnotes and figures for the Bl and Gt account arrays into a
 * temporary .Mtb file, which is zipped and deleted. Reading unzips that file, consumes it in the
 * same order and shifts the stored year fields by the years elapsed since saving. RakamÖğren looks
 * up figures in the loaded arrays by account number or by total name; the remaining methods copy
 * embedded templates into working folders and compare a local index file with a downloaded hash.
 */
using System;
using System.Windows.Forms;

class Ana {
    /// <summary>
    /// Instances are written with BinaryFormatter into every saved project, so renaming, retyping
    /// or reordering these fields changes what existing project files deserialize into.
    /// </summary>
    [Serializable]
    public struct _Bilgi
    {
        public string Unvan;
        public string VergiNo;
        public TCMB_Sektör._Indeks ReferansSektör;
        public byte Ölçek, OranTip;
        /// <summary>
        /// Set to the current year on each save; on load, the gap between it and the current year
        /// is added to each year field below.
        /// </summary>
        public int Cari_Yil;
        public int Veri_Yil, Veri_Dönem;
        public bool Kilit;
        public bool Rakamsizlar;
        public int Yatay_YilC, Yatay_DönemC;   //C-Cari Yıl
        public int Yatay_YilÖ, Yatay_DönemÖ;
        public byte Yatay_Göster;
        public int Dikey_YilD, Dikey_DönemD;
        public byte Dikey_Göster;
        public int Yatay_YilCR, Yatay_DönemCR;   //C-Cari Yıl
        public int Yatay_YilÖR, Yatay_DönemÖR;
    }

    /// <summary>
    /// Shared project settings: taken from a 1.02 file, filled by ProjeVarsayilanBilgileri for 1.00
    /// files, and left as they are for 1.01 files.
    /// </summary>
    public  static _Bilgi                    Bilgi;
    /// <summary>
    /// Account arrays read by RakamÖğren and saved by Proje_Kaydet; GtHs is indexed from account
    /// 600 and BlHs from account 100, with one Rakam entry per column.
    /// </summary>
    public static MaliTablo._MtHs[]     GtHs,BlHs;
    public static string[] Bl_DipNot, Gt_DipNot;
    
    /// <summary>
    /// Projenin mali tablolarının standart açıklamalarından arınmış standart kullanıcı dili verileri oluşturulur.
    /// </summary>
    public static void ProjeVarsayilanBilgileri()
    {
        // Called in place of deserialization for 1.00 files; because Bilgi is a static struct, any
        // field not set here keeps whatever value it held before.
        Bilgi.Unvan         = "X Ltd. Şti.";
        Bilgi.VergiNo       = "1234567890";
        Bilgi.Cari_Yil      = DateTime.Now.Year;
        Bilgi.Veri_Yil      = 1;
        Bilgi.Rakamsizlar   = true;
        Bilgi.Yatay_YilC    = 1;
        Bilgi.Yatay_YilÖ    = 2;
        Bilgi.Dikey_YilD   = 1;
        Bilgi.OranTip       = 1;
        Bilgi.Yatay_YilCR    = 1;
        Bilgi.Yatay_YilÖR    = 2;
    }

    public static void Sor_Kaydet()
    {
        // Saves to the current project file; when that name is empty, MaliTabloVerileriniKaydet
        // asks the user for a file name first.
        if (MessageBox.Show("Değişiklikleri kaydedeyim mi?", Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            Proje_Kaydet(Proje.AktifDosya);
    }

    /// <summary>
    /// Mali tabloları ve analizleri kaydeder.
    /// </summary>
    /// <param name="Dosya">Mali tabloların kaydedilmesi için aktif proje dosya adı.</param>
    public static void Proje_Kaydet(string Dosya) { MaliTabloVerileriniKaydet(Dosya, BlHs, GtHs, Bl_DipNot, Gt_DipNot); }

    /// <summary>
    /// Mali tablo verilerini kaydeder.
    /// </summary>
    public static void MaliTabloVerileriniKaydet(string ZipDosyaAdi, MaliTablo._MtHs[] BlHs, MaliTablo._MtHs[] GtHs, string[] Bl_DipNot, string[] Gt_DipNot, bool MesajVer=true)
    {
        // With no target name the user is asked for one; cancelling returns before any project
        // state or file is touched.
        if (String.IsNullOrEmpty(ZipDosyaAdi))
        {
            string SeçilenDosya = Genel.KaydedilecekDosyaAdiÖğren(Application.ProductName, "", "", "");
            if (!String.IsNullOrEmpty(SeçilenDosya)) ZipDosyaAdi = SeçilenDosya; else return;
        }
        // The active file is set and the pending save prompt is cleared before anything is
        // written, so both flags change even if the write below fails.
        Proje.AktifDosya = ZipDosyaAdi;
        Listele.Kaydet(ZipDosyaAdi, "Ekle", false);
        Proje.KaydetSorusuAktif = false;

        // The temporary file sits beside the zip with the same base name: C:\P\Proje.zip gives
        // C:\P\Proje.Mtb.
        string MtbDosya = System.IO.Path.GetDirectoryName(ZipDosyaAdi) + "\\" + System.IO.Path.GetFileNameWithoutExtension(ZipDosyaAdi) + ".Mtb";

        using (System.IO.FileStream fYaz = new System.IO.FileStream(MtbDosya, System.IO.FileMode.Create, System.IO.FileAccess.Write))
        using (System.IO.BinaryWriter Yazici = new System.IO.BinaryWriter(fYaz))
        {
            // MaliTabloVerileriniOku reads this tag first and accepts only 1.00, 1.01 and 1.02.
            Yazici.Write("1.02");

            System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            Bilgi.Cari_Yil = DateTime.Now.Year;

            // The formatter and the BinaryWriter write to the same stream one after the other, so
            // the reader must consume the struct exactly here, between the tag and the column
            // count.
            formatter.Serialize(fYaz, Bilgi);
            // The column count is written once; the reader uses it as the count for both footnote
            // blocks and for every account row.
            Yazici.Write(MaliTablo.KolonSayi(false));

            // Footnotes are resized to the column count and null entries become empty strings,
            // because BinaryWriter.Write(string) throws on null.
            Array.Resize(ref Bl_DipNot, MaliTablo.KolonSayi(false));
            for (int Sütun = 0; Sütun < Bl_DipNot.Length; Sütun++)
            {
                if (string.IsNullOrEmpty(Bl_DipNot[Sütun])) { Bl_DipNot[Sütun] = ""; }
                Yazici.Write(Bl_DipNot[Sütun]);
            }

            // Figures are written row by row. With 3 columns and 2 accounts that is six values in
            // the order account0 col0..2, then account1 col0..2; the reader reads them back with
            // ReadDouble.
            for (int Hs = 0; Hs < BlHs.Length; Hs++)
            {
                for (int Sütun = 0; Sütun < MaliTablo.KolonSayi(false); Sütun++) Yazici.Write(BlHs[Hs].Rakam[Sütun]);
            }
            
            // The Gt table uses the same layout and follows all of the Bl figures.
            Array.Resize(ref Gt_DipNot, MaliTablo.KolonSayi(false));
            for (int Sütun = 0; Sütun < Gt_DipNot.Length; Sütun++) 
            {
                if (string.IsNullOrEmpty(Gt_DipNot[Sütun])) { Gt_DipNot[Sütun] = ""; }
                Yazici.Write(Gt_DipNot[Sütun]);
            }
            
            for (int Hs = 0; Hs < GtHs.Length; Hs++)
            {
                for (int Sütun = 0; Sütun < MaliTablo.KolonSayi(false); Sütun++) Yazici.Write(GtHs[Hs].Rakam[Sütun]);
            }
            Yazici.Close();
        }

        // The zip receives the finished .Mtb file, and the loose copy is deleted afterwards.
        Zip.Zipla(ZipDosyaAdi, MtbDosya);
        Genel.DosyaSil(MtbDosya);

        if (MesajVer) Genel.Uyar("Mali tablo verileri kaydedildi.", "Dikkat", "");
    }

    public static void MaliTabloVerileriniOku(string ZipDosyaAdi, ref MaliTablo._MtHs[] BlHs, ref MaliTablo._MtHs[] GtHs, ref string[] Bl_DipNot, ref string[] Gt_DipNot)
    {
        // The arrays are rebuilt before unzipping, so a missing or unreadable file leaves freshly
        // built account tables while Bilgi and the footnote arrays keep their earlier contents.
        BlHs = MaliTablo.Bl_HesapBilgileri(MaliTablo.KolonSayi(false));
        GtHs = MaliTablo.Gt_HesapBilgileri(MaliTablo.KolonSayi(false));

        string MtbDosya = System.IO.Path.GetDirectoryName(ZipDosyaAdi) + "\\" + System.IO.Path.GetFileNameWithoutExtension(ZipDosyaAdi) + ".Mtb";
        Zip.ZipiAç(ZipDosyaAdi, MtbDosya, "");
        if (Genel.DosyaVar(MtbDosya))
        {
            using (System.IO.FileStream fOku = new System.IO.FileStream(MtbDosya, System.IO.FileMode.Open, System.IO.FileAccess.Read))
            using (System.IO.BinaryReader brdr = new System.IO.BinaryReader(fOku))
            {
                // Any other tag shows a corruption message, and nothing more is read.
                string Ver = brdr.ReadString();
                if (Ver == "1.02" || Ver == "1.01" || Ver == "1.00")
                {
                    // For 1.01 no settings are deserialized, so Bilgi keeps its current values and
                    // reading continues at the column count.
                    if (Ver == "1.02" || Ver == "1.01")
                    {
                        System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        formatter.Binder = new TypeOnlyBinder(typeof(_Bilgi), typeof(TCMB_Sektör._Indeks));    // dosyadan yalnız proje bilgisi okunur
                        if (Ver == "1.02")
                        {
                            Bilgi = (_Bilgi)formatter.Deserialize(fOku);
                            // A stored zero year is replaced with a fixed year before the shift is
                            // computed.
                            if (Bilgi.Cari_Yil == 0) Bilgi.Cari_Yil = 2022;
                            // Example: a file saved two years before the current year gives
                            // Cari_Yil_Fark 2, so Veri_Yil 1 becomes 3 and Yatay_YilÖ 2 becomes 4.
                            // Cari_Yil itself is not changed here and is set again on the next
                            // save.
                            int Cari_Yil_Fark = DateTime.Now.Year - Bilgi.Cari_Yil;
                            if (Cari_Yil_Fark != 0)
                            {
                                Bilgi.Veri_Yil      += Cari_Yil_Fark;
                                Bilgi.Yatay_YilC    += Cari_Yil_Fark;
                                Bilgi.Yatay_YilÖ    += Cari_Yil_Fark;
                                Bilgi.Dikey_YilD    += Cari_Yil_Fark;
                                Bilgi.Yatay_YilCR    += Cari_Yil_Fark;
                                Bilgi.Yatay_YilÖR    += Cari_Yil_Fark;
                            }
                        }
                    }
                    else { ProjeVarsayilanBilgileri(); } //Version001 den önce bu versiyonlar yoktu.

                    // The stored column count drives every loop below, while the footnote arrays
                    // are sized by the current KolonSayi, so the two must agree for the reads to
                    // line up.
                    int Sütun = brdr.ReadInt32();
                    Bl_DipNot = new string[MaliTablo.KolonSayi(false)];
                    for (int i = 0; i < Sütun; i++) Bl_DipNot[i] = brdr.ReadString();

                    for (int Hs = 0; Hs < BlHs.Length; Hs++)
                    {
                        for (int s = 0; s < Sütun; s++) BlHs[Hs].Rakam[s] = brdr.ReadDouble();
                    }

                    Gt_DipNot = new string[MaliTablo.KolonSayi(false)];
                    for (int i = 0; i < Sütun; i++) Gt_DipNot[i] = brdr.ReadString();

                    for (int Hs = 0; Hs < GtHs.Length; Hs++)
                    {
                        for (int s = 0; s < Sütun; s++) GtHs[Hs].Rakam[s] = brdr.ReadDouble();
                    }
                }
                else { MessageBox.Show("Mali tablo veri dosyası bozulmuş!"); }
                brdr.Close();
            }
            // The temporary file is removed after reading; nothing is removed when extraction
            // produced no file.
            Genel.DosyaSil(MtbDosya);
        }
    }
    
    /// <summary>
    /// Mali tablo hesaplarının rakamlarına ulaşır.
    /// </summary>
    public static double RakamÖğren(string HsNo, int Konum)
    {
        // Names that are not handled, and account numbers whose length is not covered below,
        // return 0.
        double Rkm = 0;
        // HsNo must be non-empty, because Substring(0, 1) throws otherwise. Codes starting with 6
        // are looked up in GtHs, which is indexed from 600.
        if (HsNo.Substring(0, 1) == "6")
        {
            int Ilk = Genel.SayiDeğeri(HsNo);
            // For example, "612" returns GtHs[12].Rakam[Konum].
            if (HsNo.Length == 3) Rkm = GtHs[Ilk - 600].Rakam[Konum];
            else if (HsNo.Length == 2)
            {
                // "69" is the difference between entries 90 and 91, not a sum of ten accounts.
                if (HsNo == "69") Rkm = GtHs[90].Rakam[Konum] - GtHs[91].Rakam[Konum];
                else
                {
                    // Other two-digit codes sum ten accounts, each multiplied by its Eksi factor:
                    // "61" adds GtHs[10] through GtHs[19].
                    Ilk *= 10;
                    for (int i = Ilk; i < Ilk + 10; i++) { Rkm += GtHs[i - 600].Rakam[Konum] * GtHs[i - 600].Eksi; }
                }
            }
        }
        else if (!Genel.isNumeric(HsNo.Substring(0, 1)))
        {
            // Names are resolved recursively through account groups and other names; the BRÜT and
            // FAALİYET totals are both built on NET SATIŞLAR.
            switch (HsNo)
            {
                case "AKTİF TOPLAMI...":        Rkm = RakamÖğren("1", Konum)    + RakamÖğren("2", Konum);
                                                         break;
                case "PASİF TOPLAMI...":
                    Rkm = RakamÖğren("3", Konum) + RakamÖğren("4", Konum) + RakamÖğren("5", Konum);
                    break;
                case "-- NET SATIŞLAR":
                    Rkm = RakamÖğren("60", Konum) + RakamÖğren("61", Konum);
                    break;
                case "-- BRÜT SATIŞ KÂRI VEYA ZARARI":
                    Rkm = RakamÖğren("-- NET SATIŞLAR", Konum) + RakamÖğren("62", Konum);
                    break;
                case "-- FAALİYET KÂRI VEYA ZARARI":
                    Rkm = RakamÖğren("-- NET SATIŞLAR", Konum) + RakamÖğren("62", Konum) + RakamÖğren("63", Konum);
                    break;
                case "-- OLAĞAN KÂR VEYA ZARAR":
                    break;
            }
        }
        else
        {
            int Ilk = Genel.SayiDeğeri(HsNo);
            // Codes that start with a digit other than 6 read BlHs, which is indexed from 100:
            // "120" returns BlHs[20].
            if (HsNo.Length == 3) Rkm = BlHs[Ilk - 100].Rakam[Konum];
            else if (HsNo.Length == 2)
            {
                // For example, "12" sums BlHs[20] through BlHs[29], each weighted by its Eksi
                // factor.
                Ilk *= 10;
                for (int i = Ilk; i < Ilk + 10; i++) { Rkm += BlHs[i - 100].Rakam[Konum] * BlHs[i - 100].Eksi; }
            }
            else if (HsNo.Length == 1)
            {
                // A one-digit code covers a hundred accounts: "3" sums BlHs[200] through
                // BlHs[299], so BlHs must reach index 499 for PASİF TOPLAMI to resolve "5".
                Ilk *= 100;
                for (int i = Ilk; i < Ilk + 100; i++) { Rkm += BlHs[i - 100].Rakam[Konum] * BlHs[i - 100].Eksi; }
            }
        }
        return Rkm;
    }

    public static bool ResourceDosyalariAktar()
    {
        try
        {
            // This file is written only when it is missing; every file below is overwritten on
            // each call.
            string sKaynakAdres = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Atc\\Dradeto_Tools\\Yavru\\Thp\\Belge\\";
            Genel.KlasörOluştur(sKaynakAdres);
            string Dosya = sKaynakAdres + "Thp.Khp";
            if (!Genel.DosyaVar(Dosya))
                System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Thp);

            Genel.KlasörOluştur(PrgA.ÇalişmaKlasörü + "Belge");

            // Failures while exporting the icons are ignored so they do not abort the whole copy;
            // only these image paths have their separators converted.
            try
            {
                Dosya = PrgA.ÇalişmaKlasörü + "Belge\\64.png";
                Analiz.Properties.Resources.Analiz_64.Save(Dosya.Replace('\\', System.IO.Path.DirectorySeparatorChar));
                Dosya = PrgA.ÇalişmaKlasörü + "Belge\\128.png";
                Analiz.Properties.Resources.Analiz_128.Save(Dosya.Replace('\\', System.IO.Path.DirectorySeparatorChar));
            }
            catch { }

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Bl_Cari.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Bl_Cari);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Bl_Dikey.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Bl_Dikey);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Bl_Yatay.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Bl_Yatay);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Bl_Onceki.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Bl_Onceki);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Gt_Cari.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Gt_Cari);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Gt_Dikey.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Gt_Dikey);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Gt_Yatay.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Gt_Yatay);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Gt_Onceki.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Gt_Onceki);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Tablo.xltx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Tablo);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\MB_Indeks.Mb";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.MB_Indeks);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Yatay.Dotx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Yatay_w);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Dikey.Dotx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Dikey_w);

            Dosya = PrgA.ÇalişmaKlasörü + "Belge\\Rasyolar.Dotx";
            System.IO.File.WriteAllBytes(Dosya, Analiz.Properties.Resources.Rasyolar);
        }
        catch (System.Exception)
        {
            // Any other failure shows a warning and returns false, and files already written stay
            // in place.
            Genel.Uyar("Bir engel nedeniyle, çalışma klasörü oluşturulamadı! \nProgram kapatılacak. Yönetici olarak çalıştırmayı deneyiniz.", "Hata", "Mali Tablo Analizleri");
            return false;
        }
        return true;
    }

    /// <summary>
    /// TCMB Endeks dosyasının güncel olup olmadığına bakıyoruz.
    /// </summary>
    public static void YiÜfe_GüncellikKontrolü()
    {
        // The hash of this local index file is compared with the one downloaded below.
        string DradetoDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Atc\\Dradeto_Tools\\Yavru\\Endeks\\Veri\\YIUfe.Mrb";
        System.Net.WebClient wClient = new System.Net.WebClient();
        // Any failure while downloading or hashing is swallowed, so the check is skipped silently
        // when offline.
        try
        {
            // The downloaded bytes are converted to text and compared with Genel's MD5 hex of the
            // local file; a mismatch opens the download form as a modal dialog.
            byte[] bytes = wClient.DownloadData(Dradeto_Adres.UrlKök + "Dradeto_Tools/Yavru/YIUfe_Md5.txt");
            if (bytes != null)
                if (Genel.ByteMetneÇevir(bytes) != Genel.HashHesapla(DradetoDosya, "Md5", "Hex"))
                    new FrmIndir("Endeks Dosyası",false).ShowDialog();
        }
        catch (Exception) { }
        finally { wClient.Dispose(); }
    }
}
