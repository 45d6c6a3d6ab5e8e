using System;
using System.IO;
using System.Windows.Forms;

/// <summary>
/// Mali tablodaki bilgileri okuyan işlevlerin bulunduğu sınıftır. Diğer projelerden de kullandığım için tüm işlevler static'tir.
/// Mali tabloda 1 kolon = 1 dönem (çeyrek) demektir. KolonSayi: kolon sayısı, KolonNoÖğren: kolon bilgisi verilen tarih ise ilgili kolon numarasını, KolonÖgren: kolon ilgili çeyrek ise kolon numarasını buluyor
/// Bl_HesapBilgileri: 3 haneli bilanço hesaplarının bilgilerini (dizi olarak) okuyor, Gt_HesapBilgileri: 3 haneli gelir tablosundaki hesapların bilgilerini okuyor
/// BilançoHesapAdlari: bilanço hesaplarının adlarını dizi olarak oluşturuyor. Fonksiyon argümanında Toplamlar'in değeri true ise, toplam bilgilerini de diziye dahil ediyor
/// GtHesapAdlari: Gelir tablosu hesap adlarını içeren diziyi oluşturuyor
/// HesapAdiÖğren: 3 haneli hesap kodu bilinenlerin ilgili hesaba ilişkin adını buluyor.
/// </summary>
class MaliTablo
{
    /// <summary>
    /// Hesap adları bir kez oluşturulup burada saklanıyor, böylece HesapAdiÖğren işlevi her çalıştırıldığında hesap adları yeniden okunmayacak.
    /// Bu sayede daha hızlı çalışacak.
    /// </summary>
    static string[] Bl_HesapAd;     /// Bilanço hesap adları. Dosyadan okunan değerler
    static string[] Gt_HesapAd;     /// Gelir tablosu hesap adları. GtHesapAdlari'ndan alınan değerler

    /// <summary>
    /// Bilançodaki hesap kalanlarını bir diziye aktarıyor
    /// </summary>
    public static _MtHs[] Bl_HesapBilgileri(int KolonAdet)
    {
        // Index i holds account code 100 + i, so a code maps back as code - 100. "158" sits at
        // index 58, and the 500 slots cover 100–599.
        _MtHs[] Hs = new _MtHs[500];      /// Kullanacağımız bilgileri bir dizi haline getirelim. MtHs:= mali tablo hesapları türü
        for (int i = 0; i < Hs.Length; i++)
        {
            Hs[i].Hs = (100 + i).ToString();     /// İlk olarak hesap no bilgisini ekliyorum. 100 ile 599 arasındaki hesap noları otomatik ekleniyor
            // Each account gets one value per column, that is, per quarter. A KolonAdet of 0
            // leaves empty arrays.
            Hs[i].Rakam = new double[KolonAdet]; /// Kolon adedi dönem sayısı demek, dönem sayısı doğru bir şekilde burada dizilere ekleniyor
            Hs[i].Eksi = 1;     /// Önce tüm hesaplara  bakiyesinin olduğu gibi olacağını varsayıyoruz(1), negatif bakiye verenler de sonra bulunuyor
        }
        /// Normal bakiyesi = Alacak olanlar, Eksi = -1 olacak.
        string[] HesapNo = { "103", "119", "122", "124", "129", "137", "139", "158", "199", "222", "224", "229", "237", "239", "241", "243", "244", "246", "247", "249", "257", "268", "278", "298", "299", "302", "308", "322", "337", "371", "402", 
                                "408", "422", "437", "501", "503", "580", "591" };
        // Codes in HesapNo get Eksi = -1. A code listed twice is just set again, and a code
        // outside 100–599 matches nothing.
        for (int j = 0; j < HesapNo.Length; j++)
        {
            for (int i = 0; i < Hs.Length; i++)  /// Şimdi bilgilerine ilişkin Eksi değişkenini -1 yapacağız. Bunun için dizinin her bir elamanına bakarak hesap no'larını sınıfa kaydedeceğiz
            {
                if (Hs[i].Hs == HesapNo[j])     /// Eğer o hesap normal bakiyesi alacak / eksi ise o hesabın Eksi değişkenini -1 yapıyoruz
                {                             /// (çünkü bu hesaplar toplanırken -1 ile çarpılması gerekiyor)
                    Hs[i].Eksi = -1;
                    break;      /// Hesap No diziden seçilecek, sonra onun Eksi değişkeni -1 yapılacak. Hesaplarına denk geldiğimizde For bitiriliyor, her hesap bu işlemden geçiyor
                }
            }
        }
        return Hs;
    }

    /// <summary>
    /// Gelir tablosundaki hesap kalanlarını bir diziye aktarıyor
    /// </summary>
    public static _MtHs[] Gt_HesapBilgileri(int KolonAdet)
    {
        // Same layout for the income statement: index i is code 600 + i, so "653" sits at index 53
        // of the 100 slots.
        _MtHs[] Hs = new _MtHs[100];      /// Kullanacağımız bilgileri bir dizi haline getirelim. MtHs:= mali tablo hesapları türü
        for (int i = 0; i < Hs.Length; i++)
        {
            Hs[i].Hs = (600 + i).ToString(); /// İlk olarak hesap no bilgisini ekliyorum. 600 ile 699 arasındaki gelir tablosu hesapları otomatik ekleniyor
            Hs[i].Rakam = new double[KolonAdet]; /// Kolon adedi dönem sayısı demek, dönem sayısı doğru bir şekilde burada dizilere ekleniyor
            Hs[i].Eksi = 1;     /// Önce tüm hesaplara  bakiyesinin olduğu gibi olacağını varsayıyoruz(1), negatif bakiye verenler de sonra bulunuyor
        }
        /// Normal bakiyesi = Alacak olanlar, Eksi = -1 olacak. 
        string[] HesapNo = { "610", "611", "612", "620", "621", "622", "623", "630", "631", "632", "653", "654", "655", "656", "657", "659", "660", "661", "680", "681", "689", "691" };
        for (int j = 0; j < HesapNo.Length; j++)
        {
            for (int i = 0; i < Hs.Length; i++)  /// Şimdi bilgilerine ilişkin Eksi değişkenini -1 yapacağız. Bunun için dizinin her bir elamanına bakarak hesap no'larını sınıfa kaydedeceğiz
            {
                if (Hs[i].Hs == HesapNo[j])     /// Eğer o hesap normal bakiyesi alacak / eksi ise o hesabın Eksi değişkenini -1 yapıyoruz
                {                             /// (çünkü bu hesaplar toplanırken -1 ile çarpılması gerekiyor)
                    Hs[i].Eksi = -1;
                    break;      /// Hesap No diziden seçilecek, sonra onun Eksi değişkeni -1 yapılacak. Hesaplarına denk geldiğimizde For bitiriliyor, her hesap bu işlemden geçiyor
                }
            }
        }
        return Hs;
    }

    /// <summary>
    /// Returns the quarter-end date for the chosen year. Index 0 is the last quarter; index 3, any
    /// higher index, or -1 with nothing selected all fall to 31 March.
    /// </summary>
    public static DateTime TarihÖğren(ComboBox CmbÇeyrek, ComboBox CmbYil)
    {
        /// Seçilen çeyreğe göre dönem sonu tarihi belirleniyor:
        /// 0. seçim: 31 Aralık
        /// 1. seçim: 30 Eylül
        /// 2. seçim: 30 Haziran
        /// Diğerleri: 31 Mart
        DateTime Tarih;
        int Gun, Ay;
        switch (CmbÇeyrek.SelectedIndex)
        {
            case 0:
                Ay = 12;
                Gun = 31;
                break;
            case 1:
                Ay = 9;
                Gun = 30;
                break;
            case 2:
                Ay = 6;
                Gun = 30;
                break;
            default:
                Ay = 3;
                Gun = 31;
                break;
        }
        // The year text goes through Genel.SayiDeğeri. A result outside 1–9999 makes the DateTime
        // constructor throw.
        Tarih = new DateTime(Genel.SayiDeğeri(CmbYil.Text), Ay, Gun);     /// Seçilen yıla ve çeyreğe göre ay, gün ve yıl belirleniyor
        return Tarih;
    }

    /// <summary>
    /// MtHs struct'ında verilerin kolonlarda saklanması tercih edilmiştir. Böylece toplanıp bölme vb. işlemler belli bir adette yapılabilecektir
    /// </summary>
    public struct _MtHs
    {
        public string Hs;   /// Mali tabloda hesapların kodunu kaydediyoruz
        public int Eksi;    /// Mali tabloda toplama işlemi hesaba göre değişmektedir. Normal bakiyesi alacak olanlar ters çevrilmekte. Onları belirlemek için kullanıyoruz
        public double[] Rakam;   /// Mali tablolarda dönem dönem değişimi görebilmek için. Çeyrek dönem sayısı kadar dizi oluşturmak daha kolay olacaktır
    }

    /// <summary>
    /// KolonSayi:= Mali tabloda kaç adet kolon olduğunu veriyor. Enflasyon düzeltmesi girildiyse, başlangıç yılını 2019 olarak alıyor.
    /// Diğer durumda başlangıç yılı 2013 olarak alınıyor
    /// </summary>
    public static int KolonSayi(bool EnflasyonDüzeltmesi = false)
    {
        int BaşlangıçYılı = 2013;
        if (EnflasyonDüzeltmesi) BaşlangıçYılı = 2019;
        // Counts four columns per year through the current year. Eleven years after 2013 gives (11
        // + 1) * 4 = 48; with the 2019 start, five years later gives 24.
        return (DateTime.Today.Year + 1 - BaşlangıçYılı) * 4;       /// Enflasyon düzeltmesi seçildiyse başlangıcını 2019, öbür türlü 2013 olarak seçiliyor
    }

    /// <summary>
    /// KolonNoÖğren:= verilen tarihin hangi kolona denk geleceğini buluyor
    /// </summary>
    public static int KolonNoÖğren(DateTime Tarih)
    {
        // Integer division maps months 3, 6, 9 and 12 to 0, 1, 2, 3. Other months fall in between,
        // with month 2 giving -1.
        int Çeyrek = Tarih.Month / 3 - 1;      /// 0 -3 aralığı (Mart) 0. sıraya denk geliyor. Bu nedenle ay/3 -1 yazmamız gerekir
        // Column 0 is the March quarter of 2020. Year 2021, month 6 gives (2021 - 2020) * 4 + 1 =
        // 5, and earlier years give negative numbers.
        int KolonNo = (Tarih.Year - 2020) * 4 + Çeyrek;
        return KolonNo;
    }

    /// <summary>
    /// Kolon := verilen çeyrek ve yıl hangi kolona denk gelecek hesaplıyor.
    /// İlk olarak yıla göre kolon çarpanı buluyoruz, sonra çeyreğe göre ayırıyoruz. Çeyrek seçimi: 31 Aralık (0), 30 Eylül (1), 30 Haziran (2), 31 Mart (3). ÖR: 2015 31 Aralık için formül (2015-2014)*4 + (3-0) = 4+3 = 7. 7.kolonda yer alıyor
    /// EnflasyonDüzeltmesi = var ise 2020 yılından itibaren kolonlar ekleniyor.
    /// </summary>
    public static int KolonÖğren(ComboBox CmbÇeyrek, ComboBox CmbYil, bool EnflasyonDüzeltmesi = false)
    {
        int Yıl = 2014;
        if (EnflasyonDüzeltmesi) Yıl = 2020;
        // The combo lists quarters newest first, so 3 - SelectedIndex puts them in ascending
        // order. Year 2016 with index 2 gives (2016 - 2014) * 4 + 1 = 9.
        return ((Genel.SayiDeğeri(CmbYil.Text) - Yıl) * 4 + (3 - CmbÇeyrek.SelectedIndex));
    }

    /// <summary>
    /// Returns null when the file is missing. Each record is a length-prefixed string read with
    /// BinaryReader. Only records whose first digit is below 6 are kept, unless HepsiniOku is set.
    /// </summary>
    public static string[] BilançoHesapAdlari(bool HepsiniOku = false, bool Toplamlar = false)
    {
        /// Hesap adları, kullanıcının AppData\Roaming klasörü altındaki Thp.Khp dosyasından okunuyor.
        string Yol = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\Dradeto_Tools\Yavru\Thp\Belge\Thp.Khp";

        if (Genel.DosyaVar(Yol))        /// Eğer hesapların bulunduğu dosya bulunuyorsa okunacak, yoksa işlem yapılmayacak
        {
            // Holds at most 10000 names. d tracks the last filled slot, and the array is trimmed
            // to d + 1 at the end, so without Toplamlar an empty file gives an empty array.
            string[] I = new string[10000];
            int d = -1;      /// d:= dizideki son dolu elemanın sırası
            using (FileStream ThpOku = new FileStream(Yol, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader Oku = new BinaryReader(ThpOku))
                {
                    /// Dosyayı start'a getirip okumaya başlıyoruz.
                    /// İşlemi dosya sonuna (length) gelene kadar devam ettiriyoruz
                    while (Oku.BaseStream.Position != Oku.BaseStream.Length)
                    {
                        string Okunan = Oku.ReadString();
                        // Substring(0, 1) expects every record to be non-empty. The first
                        // character separates balance-sheet codes (1–5) from income and cost
                        // codes.
                        int Sayi = Genel.SayiDeğeri(Okunan.Substring(0, 1));
                        if (Sayi < 6 | HepsiniOku)      /// 6'dan küçük olanlar bilanço hesaplarına ilişkin. Gider ve gelirler 6,7,8,9 ile başlıyor. Ondan dolayı onları almamıza gerek yok
                        {
                            d += 1;
                            I[d] = Okunan;
                        }
                    }
                    if (Toplamlar)   /// Toplamlar isteniyorsa aktif ve pasif toplamları ekleniyor
                    {
                        // Adds two extra slots. The last one takes the liabilities total, and the
                        // gap left above it is closed by shifting rows down.
                        d += 2;     /// Toplamlar eklenecek. Aktif ve pasif toplamlar demek. Eklenmesi için 2 değeri eklenmesi gerektiğinden dolayı böyle bir değer koyuldu
                        I[d] = "PASİF TOPLAMI...";
                        // Walking upward, each row moves down one slot until the row above starts
                        // with "2". The freed slot takes the assets total, so [.., "29x", "3..",
                        // "5xx"] becomes [.., "29x", AKTİF, "3..", "5xx", PASİF]. Mt_Bilanço finds
                        // these two rows through the "AKTİF " and "PASİF " prefixes.
                        for (int i = d - 1; i > 2; i--)      /// I dizisi Comboda gösterilmek üzere hazırlandığı için teknik sıkıntı oluşuyordu. Çünkü önce hesaplar atanıyordu. Eğer değer atama işlemine yukardan değil de aşağıdan başlarsam, bir üst satır hesaplara ilişkin değer aldığında toplam ekleyebileceğim.
                        {
                            if (I[i - 1].Substring(0, 1) == "2")
                            {
                                I[i] = "AKTİF TOPLAMI...";
                                break;      /// 2 (aktif toplam) dan sonra aşağıdan başlayarak ekleme bittiğinden dolayı for'dan çıkılıyor
                            }
                            I[i] = I[i - 1];
                        }
                    }
                    Array.Resize(ref I, d + 1);     /// Dizide kayıt yok kısmını sil
                    Oku.Close();
                }
            }
            return I;
        }
        else return null;       /// Eğer dosya yolu yoksa Bilanço hesapları atlanıyor.
    }

    /// <summary>
    /// Dosyadan hesap adlarını okumadan, doğrudan kod içinde ekliyorum bu sayede hız olarak dosyadan okumaya göre çok daha hızlı olacaktır.
    /// </summary>
    public static string[] GtHesapAdlari()
    {
        // A fixed list of 56 names. Rows starting with "--" are subtotal captions, and two-digit
        // rows are group headings.
        string[] Hs = new string[56];
        Hs[0] = "60 BRÜT SATIŞLAR";
        Hs[1] = "600 Yurtiçi Satışlar";
        Hs[2] = "601 Yurtdışı Satışlar";
        Hs[3] = "602 Diğer Gelirler";
        Hs[4] = "61 SATIŞ İNDİRİMLERİ (-)";
        Hs[5] = "610 Satıştan İadeler (-)";
        Hs[6] = "611 Satış İskontoları (-)";
        Hs[7] = "612 Diğer İndirimler (-)";
        Hs[8] = "-- NET SATIŞLAR";
        Hs[9] = "62 SATIŞLARIN MALİYETİ (-)";
        Hs[10] = "620 Satılan Mamuller Maliyeti (-)";
        Hs[11] = "621 Satılan Ticari Mallar Maliyeti (-)";
        Hs[12] = "622 Satılan Hizmet Maliyeti (-)";
        Hs[13] = "623 Diğer Satışların Maliyeti (-)";
        Hs[14] = "-- BRÜT SATIŞ KÂRI VEYA ZARARI";
        Hs[15] = "63 FAALİYET GİDERLERİ (-)";
        Hs[16] = "630 Araştırma ve Geliştirme Giderleri (-)";
        Hs[17] = "631 Pazarlama, Satış ve Dağıtım Giderleri (-)";
        Hs[18] = "632 Genel Yönetim Giderleri (-)";
        Hs[19] = "-- FAALİYET KÂRI VEYA ZARARI";
        Hs[20] = "64 DİĞER FAALİYETLERDEN OLAĞAN GELİR VE KÂRLAR";
        Hs[21] = "640 İştiraklerden Temettü Gelirleri";
        Hs[22] = "641 Bağlı Ortaklıklardan Temettü Gelirleri";
        Hs[23] = "642 Faiz Gelirleri";
        Hs[24] = "643 Komisyon Gelirleri";
        Hs[25] = "644 Konusu Kalmayan Karşılıklar";
        Hs[26] = "645 Menkul Kıymet Satış Kârları";
        Hs[27] = "646 Kambiyo Kârları";
        Hs[28] = "647 Reeskont Faiz Gelirleri";
        Hs[29] = "648 Enflasyon Düzeltmesi Kârları";
        Hs[30] = "649 Diğer Olağan Gelir ve Kârlar";
        Hs[31] = "65 DİĞER FAALİYETLERDEN OLAĞAN GİDER VE ZARARLAR (-)";
        Hs[32] = "653 Komisyon Giderleri (-)";
        Hs[33] = "654 Karşılık Giderleri (-)";
        Hs[34] = "655 Menkul Kıymet Satış Zararları (-)";
        Hs[35] = "656 Kambiyo Zararları (-)";
        Hs[36] = "657 Reeskont Faiz Giderleri (-)";
        Hs[37] = "658 Enflasyon Düzeltmesi Zararları (-)";
        Hs[38] = "659 Diğer Olağan Gider ve Zararlar (-)";
        Hs[39] = "66 FİNANSMAN GİDERLERİ (-)";
        Hs[40] = "660 Kısa Vadeli Borçlanma Giderleri (-)";
        Hs[41] = "661 Uzun Vadeli Borçlanma Giderleri (-)";
        Hs[42] = "-- OLAĞAN KÂR VEYA ZARAR";
        Hs[43] = "67 OLAĞAN DIŞI GELİR VE KÂRLAR";
        Hs[44] = "671 Önceki Dönem Gelir ve Kârları";
        Hs[45] = "679 Diğer Olağandışı Gelir ve Kârlar";
        Hs[46] = "68 OLAĞAN DIŞI GİDER VE ZARARLAR (-)";
        Hs[47] = "680 Çalışmayan Kısım Gider ve Zararları (-)";
        Hs[48] = "681 Önceki Dönem Gider ve Zararları (-)";
        Hs[49] = "689 Diğer Olağandışı Gider ve Zararlar (-)";
        Hs[50] = "69 DÖNEM NET KÂRI VEYA ZARARI";
        Hs[51] = "690 Dönem Kârı veya Zararı";
        Hs[52] = "691 Dönem Kârı, Vergi ve Diğer Yasal Yükümlülük Karşılıkları (-)";
        Hs[53] = "692 Dönem Net Kârı veya Zararı";
        Hs[54] = "697 Yıllara Yaygın İnşaat Enflasyon Düzeltme Hesabı";
        Hs[55] = "698 Enflasyon Düzeltme Hesabı";
        return Hs;
    }

    /// <summary>
    /// HsNo'suna verilen 3 haneli hesap kodu bilinen hesap adı,
    /// Boy:= esas 30 karakter olarak ayarlanmış. 30 -4 = 26 kadar bir uzunluk kabul ediliyor.
    /// 30'dan uzun mesela 64 karakterli hesap var, bunu 26 karaktere indirip 64-26 kadar kısmını ".." ile temsil edecek
    /// </summary>
    public static string HesapAdiÖğren(int HsNo, int Boy = 30)
    {
        // Names are cached in static fields on first use. Balance-sheet names come from the file;
        // when the file is missing the cache stays null, and the file is tried again on the next
        // call.
        string Ad = "";
        if (HsNo < 600)
        {
            if (Bl_HesapAd == null) Bl_HesapAd = BilançoHesapAdlari();
            for (int i = 0; Bl_HesapAd != null && i < Bl_HesapAd.Length; i++)
            {
                // Matches on the first three characters, so group rows like "60 BRÜT..." (prefix
                // "60 ") and "--" captions never match a three-digit code.
                if (Bl_HesapAd[i].Substring(0, 3) == HsNo.ToString())
                {
                    Ad = Bl_HesapAd[i];
                    break;
                }
            }
        }
        else
        {
            if (Gt_HesapAd == null) Gt_HesapAd = GtHesapAdlari();
            for (int i = 0; i < Gt_HesapAd.Length; i++)
            {
                if (Gt_HesapAd[i].Substring(0, 3) == HsNo.ToString())
                {
                    Ad = Gt_HesapAd[i];
                    break;
                }
            }
        }
        // Unknown codes come back as the number itself.
        if (string.IsNullOrEmpty(Ad)) return HsNo.ToString();
        else
        {
            // Names of Boy characters or longer are cut to Boy - 4 characters plus "..". With Boy
            // 30, a 64-character name becomes 26 characters + "..", 28 in all.
            if (Ad.Length < Boy) return Ad;
            else return Ad.Substring(0, Boy - 4) + "..";
        }
    }
}
