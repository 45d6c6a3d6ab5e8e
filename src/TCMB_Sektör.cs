/*
 * Loads a sector index and per-sector financial statement records from local binary files, keeps
 * the chosen sector's figures in static arrays, and turns them into account totals, ratios and
 * descriptive text. Güncelle checks the data file against an MD5 hash and either downloads a fresh
 * copy asynchronously or reads it at once. Both routes end in VeriOku, which deserializes one
 * record at the offset picked by the reference sector and scale and copies its figures into BlHs
 * and GtHs. RakamAl, SektörOrani and SektörBilgisi then read those shared arrays and Oran_Yil,
 * which SektörTablolariHafizayaAl sets before reloading if the sector or scale changed. Indeks
 * stays null until IndeksiOku fills it.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Net;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

class TCMB_Sektör
{
    public static List<_Indeks> Indeks;
    public static _Indeks ReferansSektör;

    /// <summary>
    /// Last year covered; years run from 2009 up to SonYil, so index 0 is 2009.
    /// </summary>
    static int SonYil = 2020;
    /// <summary>
    /// YilSayi is 12 for SonYil 2020 and relies on SonYil being declared above, since static
    /// initializers run in text order; Oran_Yil starts at 0 and is read as a year, or as -1 meaning
    /// the average of all years.
    /// </summary>
    static int Oran_Yil, YilSayi = (SonYil - 2008);
    static string YerelDosya, UzakDosya;
    static Ex_Süreç Süreç;
    static _Veri Veri;
    /// <summary>
    /// SektörAd and Ölçek record which sector and scale the tables were last loaded for, so
    /// SektörTablolariHafizayaAl can skip a reread.
    /// </summary>
    static string SektörAd;
    static byte Ölçek;
    /// <summary>
    /// Account tables sized for YilSayi years; balance codes map to slots by subtracting 100,
    /// income statement codes by subtracting 600.
    /// </summary>
    static MaliTablo._MtHs[] BlHs = MaliTablo.Bl_HesapBilgileri(YilSayi);
    static MaliTablo._MtHs[] GtHs = MaliTablo.Gt_HesapBilgileri(YilSayi);

    /// <summary>
    /// One sector entry; DosyaKonum holds five byte offsets into the extracted data file, picked by
    /// scale in VeriOku, and ToString supplies the text UcSektör's list box shows.
    /// </summary>
    [Serializable]
    public struct _Indeks
    {
        public string SektörAd;
        public long[] DosyaKonum;

        public override string ToString()
        {
            return SektörAd;
        }
    }

    /// <summary>
    /// An account code with one figure per year.
    /// </summary>
    [Serializable]
    public struct _Hesap
    {
        public int Kodu;
        public double[] Rakam;
    }

    /// <summary>
    /// One sector record as deserialized from the data file; FirmaSayisi is indexed by year minus
    /// 2009 and Tip picks the scale name in SektörBilgisi.
    /// </summary>
    [Serializable]
    public struct _Veri
    {
        public string Alan;
        public byte Tip;
        public double[] FirmaSayisi;

        public _Hesap[] Bilanço;
        public _Hesap[] GelirTablosu;
    }

    /// <summary>
    /// The index file holds an Int32 count, then for each sector a length-prefixed string and five
    /// Int64 offsets; Indeks is replaced on each call, not appended to.
    /// </summary>
    public static void IndeksiOku()
    {
        string Yer = PrgA.ÇalişmaKlasörü + "Belge\\MB_Indeks.Mb";
        using (System.IO.FileStream fs = new System.IO.FileStream(Yer, FileMode.Open, FileAccess.Read))
        {
            using (System.IO.BinaryReader dr = new BinaryReader(fs))
            {
                Indeks = new List<_Indeks>();

                int Sayi = dr.ReadInt32();
                for (int i = 0; i < Sayi; i++)
                {
                    _Indeks Öğe = new _Indeks();
                    Öğe.SektörAd = dr.ReadString();
                    Öğe.DosyaKonum = new long[5];

                    for (int j = 0; j < 5; j++) Öğe.DosyaKonum[j] = dr.ReadInt64();
                    Indeks.Add(Öğe);
                }

                dr.Close();
            }
        }
    }

    /// <summary>
    /// Stores the progress control and local path first because the download callbacks read them
    /// later. On a hash mismatch the extracted cache is deleted so VeriÖğren unpacks the new
    /// archive, then the download starts; on a match the data is read and the progress control's
    /// parent hidden right away.
    /// </summary>
    public static void Güncelle(string Yerel, string Uzak, string MD5, Ex_Süreç Gösterge)
    {
        Süreç = Gösterge;
        YerelDosya = Yerel;

        //  Eldeki Data.Mb dosyasının kodu sunucudaki ile uyumlu mu? Uyumlu değilse Yükleme işlemine girişir.
        if (Genel.HashHesapla(YerelDosya, "Md5", "Hex") != MD5)
        {
            string Zip = PrgA.ÇalişmaKlasörü + "\\Belge\\MB_Data.Zz";
            Genel.DosyaSil(Zip);
            UzakDosya = Uzak;
            IndirmeyeBaşla();
        }
        else
        {
            VeriOku();
            Süreç.Parent.Visible = false;
        }
    }

    /// <summary>
    /// The download runs asynchronously, so this returns at once and the handlers below finish the
    /// work.
    /// </summary>
    private static void IndirmeyeBaşla()
    {
        WebClient wb = new WebClient();
        wb.DownloadProgressChanged += new DownloadProgressChangedEventHandler(Yükleme_Süreci);
        wb.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(Yükleme_Bitti);
        wb.DownloadFileAsync(new Uri(UzakDosya), YerelDosya);
    }

    /// <summary>
    /// Maps received and total byte counts straight onto the progress bar's Value and Maximum.
    /// </summary>
    private static void Yükleme_Süreci(object sender, DownloadProgressChangedEventArgs e)
    {
        Süreç.Maximum = int.Parse(e.TotalBytesToReceive.ToString());
        Süreç.Value = int.Parse(e.BytesReceived.ToString());
    }

    /// <summary>
    /// Runs when the download ends, whether it succeeded or failed, and hides the progress parent
    /// in both cases.
    /// </summary>
    private static void Yükleme_Bitti(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
    {
        if (e.Error != null) Genel.DosyaSil(YerelDosya);    // İndirilemeyen dosyanın boş kalanı okunmaz, VeriOku uyarır
        VeriOku();
        Süreç.Parent.Visible = false;
    }

    /// <summary>
    /// Zeroes every slot of both tables, then writes each record account's yearly figures, rounded
    /// to two decimals, into the slot for its code, e.g. code 102 goes to BlHs[2] and code 600 to
    /// GtHs[0]; accounts absent from the record stay 0.
    /// </summary>
    private static void VeriRakamlariAktar()
    {
        // Bilanço
        for (int i = 0; i < BlHs.Length; i++)
        {
            for (int j = 0; j < YilSayi; j++) BlHs[i].Rakam[j] = 0;
        }
        for (int i = 0; i < Veri.Bilanço.Length; i++)
        {
            int Kod = Veri.Bilanço[i].Kodu;
            for (int j = 0; j < YilSayi; j++) BlHs[Kod - 100].Rakam[j] = Math.Round(Veri.Bilanço[i].Rakam[j], 2);
        }

        // Gelir Tablosu            
        for (int i = 0; i < GtHs.Length; i++)
        {
            for (int j = 0; j < YilSayi; j++) GtHs[i].Rakam[j] = 0;
        }
        for (int i = 0; i < Veri.GelirTablosu.Length; i++)
        {
            int Kod = Veri.GelirTablosu[i].Kodu;
            for (int j = 0; j < YilSayi; j++) GtHs[Kod - 600].Rakam[j] = Math.Round(Veri.GelirTablosu[i].Rakam[j], 2);
        }
    }

    /// <summary>
    /// Does nothing unless Ana.Bilgi has a reference sector name; otherwise loads the record at
    /// that sector's offset for the current scale, refreshes the tables and remembers sector and
    /// scale for later comparison.
    /// </summary>
    private static void VeriOku()
    {
        if (!string.IsNullOrEmpty(Ana.Bilgi.ReferansSektör.SektörAd))
        {
            string Yer = PrgA.ÇalişmaKlasörü + "Belge\\MB_Data.Mb";
            if (!Genel.DosyaVar(Yer))
            {
                Genel.Uyar("TCMB Sektör bilançoları sağlıklı indirilememiş!\nİnternet bağlantınızı kontrol edin ve tekrar deneyin.", "Hata", "");
                return;
            }

            SektörAd = Ana.Bilgi.ReferansSektör.SektörAd;
            Ölçek = Ana.Bilgi.Ölçek;
            Veri = VeriÖğren(Ana.Bilgi.ReferansSektör.DosyaKonum[Ölçek]);
            VeriRakamlariAktar();
        }
    }

    /// <summary>
    /// Unpacks the archive to the .Zz file only when that file is absent, so it is extracted once
    /// and reused until Güncelle deletes it; then seeks to Konum and deserializes a single _Veri
    /// from there.
    /// </summary>
    public static _Veri VeriÖğren(long Konum)
    {
        string Yer = PrgA.ÇalişmaKlasörü + "\\Belge\\MB_Data.Mb";
        string Açık = PrgA.ÇalişmaKlasörü + "\\Belge\\MB_Data.Zz";
        if (!Genel.DosyaVar(Açık))
        {
            Zip.ZipiAç(Yer, Açık, "MB_Data.Mb");
        }
        using (System.IO.FileStream fs = new System.IO.FileStream(Açık, FileMode.Open, FileAccess.Read))
        {
            using (System.IO.BinaryReader dr = new BinaryReader(fs))
            {
                IFormatter Reader = new BinaryFormatter();
                Reader.Binder = TypeOnlyBinder.Default;
                fs.Seek(Konum, SeekOrigin.Begin);

                _Veri Veri = (_Veri)Reader.Deserialize(fs);
                dr.Close();
                return Veri;
            }
        }
    }

    /// <summary>
    /// With Oran_Yil -1 sums each year 2009 through SonYil and divides by YilSayi, e.g. twelve
    /// yearly values of 10 give 10; otherwise returns the figure for Oran_Yil alone.
    /// </summary>
    public static double RakamAl(string HsNo)
    {
        if (Oran_Yil == -1)
        {
            double Rakam = 0;
            for (int Yil = 2009; Yil <= SonYil; Yil++) Rakam += RakamÖğren(HsNo, Yil);
            Rakam /= YilSayi;
            return Rakam;
        }
        else
            return RakamÖğren(HsNo, Oran_Yil);
    }

    /// <summary>
    /// Konum arrives as a year and becomes an index when above YilSayi, e.g. 2015 becomes 6. Codes
    /// starting with 6 read GtHs, other numeric codes read BlHs: three digits give one account, two
    /// digits sum its ten sub-accounts and one digit (balance only) its hundred, each multiplied by
    /// that account's Eksi, e.g. "60" sums 600 to 609.
    /// </summary>
    private static double RakamÖğren(string HsNo, int Konum)
    {
        double Rakam = 0;
        if (Konum > YilSayi) Konum -= 2009;

        if (HsNo.Substring(0, 1) == "6")
        {
            int HsKodu = Genel.SayiDeğeri(HsNo);
            if (HsNo.Length == 3)
            {
                Rakam = GtHs[HsKodu - 600].Rakam[Konum];
            }
            else if (HsNo.Length == 2)
            {
                HsKodu *= 10;
                for (int j = HsKodu; j < (HsKodu + 10); j++)
                {
                    Rakam += GtHs[j - 600].Rakam[Konum] * GtHs[j - 600].Eksi;
                }
            }
        }
        else if (Genel.isNumeric(HsNo.Substring(0, 1)) == false)
        {
            // Named totals recurse into the group sums above; "-- NET SATIŞLAR" is reused by the
            // two profit lines after it.
            switch (HsNo)
            {
                case "AKTİF TOPLAMI...":
                    Rakam = RakamÖğren("1", Konum) + RakamÖğren("2", Konum);
                    break;
                case "PASİF TOPLAMI...":
                    Rakam = RakamÖğren("3", Konum) + RakamÖğren("4", Konum) + RakamÖğren("5", Konum);
                    break;
                case "-- NET SATIŞLAR":
                    Rakam = RakamÖğren("60", Konum) + RakamÖğren("61", Konum);
                    break;
                case "-- BRÜT SATIŞ KÂRI VEYA ZARARI":
                    Rakam = RakamÖğren("-- NET SATIŞLAR", Konum) + RakamÖğren("62", Konum);
                    break;
                case "-- FAALİYET KÂRI VEYA ZARARI":
                    Rakam = RakamÖğren("-- NET SATIŞLAR", Konum) + RakamÖğren("62", Konum) + RakamÖğren("63", Konum);
                    break;
                case "-- OLAĞAN KÂR VEYA ZARAR":
                    break;
            }
        }
        else
        {
            int HsKodu = Genel.SayiDeğeri(HsNo);
            if (HsNo.Length == 3)
            {
                Rakam = BlHs[HsKodu - 100].Rakam[Konum];
            }
            else if (HsNo.Length == 2)
            {
                HsKodu *= 10;
                for (int j = HsKodu; j < (HsKodu + 10); j++)
                {
                    Rakam += BlHs[j - 100].Rakam[Konum] * BlHs[j - 100].Eksi;
                }
            }
            else if (HsNo.Length == 1)
            {
                // For example "1" covers accounts 100 to 199, which are BlHs slots 0 to 99.
                HsKodu *= 100;
                for (int j = HsKodu; j < (HsKodu + 100); j++)
                {
                    Rakam += BlHs[j - 100].Rakam[Konum] * BlHs[j - 100].Eksi;
                }
            }
        }

        return Rakam;
    }

    /// <summary>
    /// Returns 1 when no record is loaded (Veri.Alan null). The denominator is PaydaHs when given,
    /// with 257, 268 or 299 added for "25", "26" or "29"; otherwise groups 60 and 61 for income
    /// accounts and classes 1 and 2 for balance accounts. The result is a percentage rounded to two
    /// places, or 0 when either side is 0, e.g. 25 over 200 gives 12.5.
    /// </summary>
    public static double SektörOrani(string HsNo, string PaydaHs = "")
    {
        if (Veri.Alan != null)
        {
            double PaydaRakam = 0;
            if (!string.IsNullOrEmpty(PaydaHs))
            {
                PaydaRakam = RakamAl(PaydaHs);
                if (PaydaHs == "25") PaydaRakam += RakamAl("257");
                if (PaydaHs == "26") PaydaRakam += RakamAl("268");
                if (PaydaHs == "29") PaydaRakam += RakamAl("299");
            }
            else
            {
                if (HsNo.Substring(0, 1) == "6")
                    PaydaRakam = RakamAl("60") + RakamAl("61");
                else
                    PaydaRakam = RakamAl("1") + RakamAl("2");
            }

            double Tutar = RakamAl(HsNo);
            if (Tutar == 0 || PaydaRakam == 0)
                return 0;
            else
                return Math.Round((Tutar / PaydaRakam) * 100, 2);
        }
        else
            return 1;
    }

    /// <summary>
    /// Tip 0 and 2 build an HTML paragraph, opened by WebSatir, naming the scale and Veri.Alan and
    /// the years the figures cover, and differ only in the closing sentence; Tip 1 gives a one-line
    /// label with the reference sector name.
    /// </summary>
    public static string SektörBilgisi(int Yil, byte Tip = 0)
    {
        string Yazi = "";

        string[] Ölçekler = { "yok", "genel", "büyük", "orta", "küçük", "mikro" };
        string ÖlçekAdı = Ölçekler[Veri.Tip];

        if (Tip == 0 || Tip == 2)
            Yazi += Analiz_Ortak.WebSatir(2) +
                "Karşılaştırma yapılacak sektör olarak " + ÖlçekAdı + " ölçekli <i>\"" + Veri.Alan + "\"</i> belirlenmiştir.";
        else if (Tip == 1)
            Yazi = "Referans Sektör: " + Genel.IlkHarflerBüyük(ÖlçekAdı, false) + " ölçekli \"" + Ana.Bilgi.ReferansSektör.SektörAd + "\"";

        if (Tip == 0 || Tip == 2)
        {
            string Dizge = " Bu sektöre ilişkin olarak TC Merkez Bankasınca ilan edilen";
            // Three cases: all years averaged with the summed firm count, the requested year when
            // it is the one set, or a sentence falling back to SonYil's firm count.
            if (Oran_Yil == -1)
                Dizge += " 2009-" + SonYil + " yıllarını kapsayan " + YilSayi + " yıla ilişkin toplam " + Genel.RakamYaz(Veri.FirmaSayisi.Sum(), false, false) +
                    " firmanın bilanço ve gelir tablosu rakamlarının ortalaması alınarak";
            else if (Oran_Yil == Yil)
                Dizge += " " + Yil + " yılına ilişkin toplam " + Genel.RakamYaz(Veri.FirmaSayisi[Yil - 2009], false, false) +
                    " firmanın bilanço ve gelir tablosu rakamlarının ortalaması alınarak";
            else
                Dizge += " " + Yil + " yılına dair veri olmadığından " + SonYil + " yılına ilişkin toplam " + Genel.RakamYaz(Veri.FirmaSayisi[SonYil - 2009], false, false) +
                    " firmanın bilanço ve gelir tablosu rakamlarının ortalaması alınarak";
            if (Tip == 0)
                Dizge += " hesabına göre %1, %10 gibi esneme marjları da kullanılarak karşılaştırma yapılmıştır. Sektör ortalama oranları, referans olarak küme parantezi içinde verilecektir.";
            else if (Tip == 2)
                Dizge += " referans değer olarak kullanılacaktır.";

            Yazi += Dizge;
        }

        return Yazi;
    }

    /// <summary>
    /// Caps years past SonYil at SonYil, leaves -1 as is, and rereads the record only when the
    /// reference sector or scale differs from the last load.
    /// </summary>
    public static void SektörTablolariHafizayaAl(int OranYil)
    {

        Oran_Yil = OranYil;
        if (Oran_Yil > SonYil) Oran_Yil = SonYil;
        if (SektörAd != Ana.Bilgi.ReferansSektör.SektörAd || Ölçek != Ana.Bilgi.Ölçek) VeriOku();
    }
}
