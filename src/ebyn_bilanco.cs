/*
 * Pulls balance-sheet and income-statement figures out of a tax return that was copied to the
 * clipboard. BeyanBilgileriniOku first lets ebyn_ortak read the header. It then reads the
 * clipboard again, folds some Turkish letters to ASCII, and passes the text after "BILANÇO" to
 * BilançoyuOku and the text after "GELIR TABLOSU" to GelirTablosuOku. Both walk chart-of-accounts
 * names from MaliTablo, find the statement line holding each name with RakamÖğren, and cut the
 * figure out of that line with BilgiAl. Results go into the static Bey, while the static Yil,
 * CariDönem and EDHali choose the search texts and the column read, so BeyanBilgileriniOku must
 * set them before the helpers run.
 */
using System;

class ebyn_bilanco
{
    /// <summary>
    /// Parse result: the header from ebyn_ortak plus two figure arrays. BlRakam is indexed by
    /// account number minus 100 (accounts 100 to 599) and GtRakam by account number minus 600
    /// (accounts 600 to 699). An array stays null when its section was not found.
    /// </summary>
    public struct _Beyanname
    {
        public ebyn_ortak._Beyanname Temel;
        public double[] BlRakam;
        public double[] GtRakam;
    }

    /// <summary>
    /// Shared by every helper in this class and replaced on each BeyanBilgileriniOku call; the
    /// figure arrays are allocated afresh on each parse, so arrays already returned are not
    /// overwritten.
    /// </summary>
    private static _Beyanname Bey;
    /// <summary>
    /// True reads the current-period figure of each statement line, false the previous-period
    /// figure; provisional returns force it to true.
    /// </summary>
    private static bool CariDönem = true;
    /// <summary>
    /// Public switch set from outside; when true, BilgiAl skips one more space-separated token
    /// before taking the current-period figure.
    /// </summary>
    public static bool EDHali = false;
    /// <summary>
    /// Year from the first four characters of the period, e.g. a period starting "2023" gives 2023,
    /// which switches several search texts to their 2023 wording.
    /// </summary>
    private static int Yil = 0;
    /// <summary>
    /// Set by RakamÖğren to tell whether its last search found a line, so a zero figure can be told
    /// apart from a missing one.
    /// </summary>
    private static bool HesapBulundu;

    /// <summary>
    /// Cari chooses the period to read; the result's Temel.Geçerli is false when the header could
    /// not be read or neither statement was found.
    /// </summary>
    public static _Beyanname BeyanBilgileriniOku(bool Cari = true)
    {
        Bey = new _Beyanname();
        Bey.Temel = ebyn_ortak.BeyanBilgileriniOku();
        // An invalid header returns an empty result and leaves Yil and CariDönem as the previous
        // call set them.
        if (!Bey.Temel.Geçerli)
            return new _Beyanname();
        // Math.Min keeps Substring in range when the period text is shorter than four characters.
        Yil = Genel.SayiDeğeri(Bey.Temel.Dönem.Substring(0, Math.Min(4, Bey.Temel.Dönem.Length)));
        if (!Cari && Bey.Temel.Tür.IndexOf("Geçici") > -1)
            Genel.Uyar("Geçici vergi beyannamesinde önceki dönem beyanı bulunmaz!\n\nCari dönem beyanı okunacaktır.", "Dikkat");
        // Provisional returns hold one period only, so Cari is ignored for them after the warning
        // above.
        CariDönem = Bey.Temel.Tür.IndexOf("Geçici") == -1 ? Cari : true;
        string Metin = System.Windows.Forms.Clipboard.GetText();
        // Folds the same letters as the header reader so the ASCII section titles below and the
        // folded account names can match.
        Metin = Metin.Replace("İ", "I").Replace("Ğ", "G").Replace("Ş", "S").Replace("ğ", "g").Replace("ş", "s");
        int BilançoKonum = Metin.IndexOf("BILANÇO");
        if (BilançoKonum > -1)
            BilançoyuOku(Metin.Substring(BilançoKonum));
        // The income-statement title is searched from 120 characters past the balance-sheet title,
        // so a mention near the balance-sheet heading is passed over; with no balance sheet the
        // search starts at 119, and Math.Min keeps the start within the text.
        int GtKonum = Metin.IndexOf("GELIR TABLOSU", Math.Min(BilançoKonum + 120, Metin.Length));
        if (GtKonum > -1)
        {
            GelirTablosuOku(Metin.Substring(GtKonum));
        }
        else
        {
            // A return with a balance sheet but no income statement still counts as valid, with
            // GtRakam left null.
            if (Metin.IndexOf("BILANÇO") != -1)
                return Bey;
            // Neither section was found, so the header is marked invalid and callers can ignore
            // the result.
            Genel.Uyar("Bu beyannamede bilanço veya gelir tablosu yok!", "Dikkat");
            Bey.Temel.Geçerli = false;
        }
        return Bey;
    }

    /// <summary>
    /// Reads one main group (1 to 5, accounts AnaGrup*100 up to AnaGrup*100+99) from the
    /// balance-sheet text that lies between that group's title and the next one.
    /// </summary>
    private static void BilançoAnaGrupOku(int AnaGrup, string Bilanço)
    {
        // Entry AnaGrup is the start title, AnaGrup+1 the end title and AnaGrup+2 a fallback end;
        // group 3 thus runs from the asset total to the long-term liabilities title.
        string[] GrupBaşliklari = new string[8]
        {
      "",
      "I. Dönen Varlıklar",
      "II. DURAN VARLIKLAR",
      "AKTIF TOPLAMI",
      "IV. Uzun Vadeli Yabancı Kaynaklar",
      "V. Öz Kaynaklar",
      "PASIF TOPLAMI",
      ""
        };
        int Baş = Bilanço.IndexOf(GrupBaşliklari[AnaGrup]);
        if (Baş > -1)
        {
            // The end title is searched from the start of the whole text, not from Baş, hence the
            // Son > Baş check below; when it fails, every account of the group stays 0.
            int Son = Bilanço.IndexOf(GrupBaşliklari[AnaGrup + 1]);
            if (Son == -1)
                Son = Bilanço.IndexOf(GrupBaşliklari[AnaGrup + 2]);
            if (Son > Baş)
            {
                Bilanço = Bilanço.Substring(Baş, Son - Baş);
                // Splitting on '\n' leaves '\r' at line ends; BilgiAl removes it.
                string[] Satirlar = Bilanço.Split('\n');
                string[] HesapAdlari = MaliTablo.BilançoHesapAdlari(false, false);
                // E.g. AnaGrup 2 keeps chart accounts 200 to 299.
                int IlkHesap = AnaGrup * 100;
                for (int i = 0; i < HesapAdlari.Length; ++i)
                {
                    int Boşluk = HesapAdlari[i].IndexOf(" ");
                    // Only entries made of a three-digit code, a space and a name count as
                    // accounts, e.g. "120 Name" gives hesapNo 120 and Ad "Name"; other entries are
                    // skipped.
                    if (Boşluk == 3)
                    {
                        int hesapNo = Genel.SayiDeğeri(HesapAdlari[i].Substring(0, 3));
                        if (hesapNo >= IlkHesap && hesapNo < IlkHesap + 100)
                        {
                            string Ad = HesapAdlari[i].Substring(Boşluk + 1);
                            // Folds the name like the clipboard text and turns Kdv into KDV,
                            // giving the default search text.
                            string Metin = Ad.Replace("â", "a").Replace("ğ", "g").Replace("İ", "I").Replace("ş", "s").Replace("Ş", "S");
                            string Aranan = Metin.Replace("Kdv", "KDV");
                            // Accounts whose statement wording differs from the chart name get a
                            // fixed label. Cases guarded by Yil == 2023 use a shorter label in
                            // that year and a longer label or the default otherwise; unlisted
                            // accounts keep the default.
                            switch (hesapNo)
                            {
                                case 129:
                                    Aranan = "8. Süpheli Ticari Alacaklar Karsılıgı (-)";
                                    break;
                                case 152:
                                    Aranan = "3. Mamuller";
                                    break;
                                case 170:
                                    Aranan = "1. Yıllara Yaygın Insaat ve Onarım Maliyetleri";
                                    break;
                                case 171:
                                case 172:
                                case 173:
                                case 174:
                                case 175:
                                case 176:
                                case 177:
                                case 351:
                                case 352:
                                case 353:
                                case 354:
                                case 355:
                                case 356:
                                case 357:
                                    // These accounts share one search text, and RakamÖğren returns
                                    // the first matching line, so a match gives all of them the
                                    // same figure.
                                    Aranan = "1. ~~";
                                    break;
                                case 178:
                                case 358:
                                    Aranan = "2. Yıllara Yaygın Insaat Enflasyon Düzeltme Hesabı";
                                    break;
                                case 190:
                                    Aranan = "Devreden KDV";
                                    break;
                                case 242:
                                    Aranan = "3. Istirakler";
                                    break;
                                case 245:
                                    Aranan = "6. Baglı Ortaklıklar";
                                    break;
                                case 247:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "7. Baglı Ortaklıklar Sermaye";
                                        break;
                                    }
                                    break;
                                case 251:
                                    Aranan = "Yer Altı ve Yer Üstü Düzenleri";
                                    break;
                                case 257:
                                    Aranan = "8. Birikmis Amortismanlar (-)";
                                    break;
                                case 267:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "6. Diger Maddi Olmayan Duran";
                                        break;
                                    }
                                    break;
                                case 268:
                                    Aranan = "7. Birikmis Amortismanlar (-)";
                                    break;
                                case 299:
                                    Aranan = "9. Birikmis Amortismanlar (-)";
                                    break;
                                case 350:
                                    Aranan = "1. Yıllara Yaygın Insaat ve Onarım Hakedis Bedelleri";
                                    if (Yil == 2023)
                                    {
                                        Aranan = "1. Yıllara Yaygın Insaat ve Onarım";
                                        break;
                                    }
                                    break;
                                case 112:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "Kamu Kesimi Tahvil, Senet ve";
                                        break;
                                    }
                                    break;
                                case 180:
                                    Aranan = "1. Gelecek Aylara Ait Giderler";
                                    break;
                                case 280:
                                    Aranan = "1. Gelecek Yıllara Ait Giderler";
                                    break;
                                case 181:
                                case 281:
                                    Aranan = "2. Gelir Tahakkukları";
                                    break;
                                case 259:
                                    Aranan = "10. Verilen Avanslar";
                                    break;
                                case 269:
                                    Aranan = "8. Verilen Avanslar";
                                    break;
                                case 279:
                                    Aranan = "5. Verilen Avanslar";
                                    break;
                                case 301:
                                case 401:
                                    Aranan = "2. Finansal Kiralama Islemlerinden";
                                    break;
                                case 302:
                                case 402:
                                    Aranan = "3. Ertelenmis Finansal Kiralama Borçlanma";
                                    break;
                                case 303:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "4. Uzun Vadeli Kredilerin Anapara";
                                        break;
                                    }
                                    Aranan = "4. Uzun Vadeli Kredilerin Anapara Taksitleri ve";
                                    break;
                                case 361:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "2. Ödenecek Sosyal Güvenlik";
                                        break;
                                    }
                                    break;
                                case 368:
                                    Aranan = "Vadesi Geçmis Ertelenmis veya Taksitlendirilmis Vergi ve Diger";
                                    break;
                                case 370:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "1. Dönem Karı Vergi ve Diger Yasal";
                                        break;
                                    }
                                    break;
                                case 371:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "2. Dönem Karının Pesin Ödenen";
                                        break;
                                    }
                                    break;
                                case 380:
                                    Aranan = "1. Gelecek Aylara Ait Gelirler";
                                    break;
                                case 438:
                                    Aranan = "Kamuya Olan Ertelenmis veya Taksitlendirilmis";
                                    break;
                                case 472:
                                    Aranan = "1. Kıdem Tazminatı Karsılıkları";
                                    break;
                                case 480:
                                    Aranan = "1. Gelecek Yıllara Ait Gelirler";
                                    break;
                                case 381:
                                case 481:
                                    Aranan = "2. Gider Tahakkukları";
                                    break;
                                case 500:
                                    Aranan = "1. Sermaye";
                                    break;
                                case 502:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "3. Sermaye Düzeltmesi Olumlu";
                                        break;
                                    }
                                    Aranan = "3. Sermaye Düzeltmesi Olumlu Farkları";
                                    break;
                                case 503:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "4. Sermaye Düzeltmesi Olumsuz";
                                        break;
                                    }
                                    Aranan = "4. Sermaye Düzeltmesi Olumsuz Farkları";
                                    break;
                                case 522:
                                    if (Yil == 2023)
                                    {
                                        Aranan = "3. Maddi Duran Varlık Yeniden";
                                        break;
                                    }
                                    break;
                                case 523:
                                    Aranan = "4. Istirakler Yeniden Degerleme";
                                    break;
                                case 525:
                                    Aranan = "6. Kayda Alınan Emtia Özel Karsılık";
                                    break;
                                case 570:
                                    Aranan = "Geçmis Yıl Karları";
                                    break;
                                case 590:
                                    Aranan = "1. Dönem Net Karı";
                                    break;
                            }
                            // Stored at hesapNo - 100, e.g. account 129 lands in BlRakam[29]; a
                            // text matching no line falls back to RakamÖğren's per-account
                            // alternatives.
                            Bey.BlRakam[hesapNo - 100] = RakamÖğren(Satirlar, Aranan, hesapNo);
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Allocates 500 slots for accounts 100 to 599 and fills groups 1 to 5 in order; accounts not
    /// found stay 0.
    /// </summary>
    private static void BilançoyuOku(string Bilanço)
    {
        Bey.BlRakam = new double[500];
        for (int AnaGrup = 1; AnaGrup < 6; ++AnaGrup)
            BilançoAnaGrupOku(AnaGrup, Bilanço);
    }

    /// <summary>
    /// Same scan as for the balance sheet, but over the whole income-statement text with no group
    /// slicing; e.g. account 691 lands in GtRakam[91].
    /// </summary>
    private static void GelirTablosuOku(string GTablo)
    {
        Bey.GtRakam = new double[100];
        string[] HesapAdlari = MaliTablo.GtHesapAdlari();


        for (int i = 0; i < HesapAdlari.Length; ++i)
        {
            int Boşluk = HesapAdlari[i].IndexOf(" ");
            if (Boşluk == 3)
            {
                int hesapNo = Genel.SayiDeğeri(HesapAdlari[i].Substring(0, 3));
                string Ad = HesapAdlari[i].Substring(Boşluk + 1);
                string Metin = Ad.Replace("â", "a").Replace("ğ", "g").Replace("İ", "I").Replace("ş", "s");
                // Only the folded chart name is searched here, with no label overrides; account
                // 691 still gets its alternative in RakamÖğren.
                Bey.GtRakam[hesapNo - 600] = RakamÖğren(GTablo.Split('\n'), Metin, hesapNo);
            }
        }
    }

    /// <summary>
    /// Returns the figure on the first line containing Ad, read from the CariDönem column; when no
    /// line matches, listed account numbers retry with an alternative search text and all others
    /// give 0.
    /// </summary>
    private static double RakamÖğren(string[] Metin, string Ad, int HesapNo = 0)
    {
        // Cleared first, so after a retry it reflects only the latest search.
        HesapBulundu = false;
        for (int i = 0; i < Metin.Length; ++i)
        {
            if (Metin[i].IndexOf(Ad) > -1)
            {
                HesapBulundu = true;
                return Genel.RakamDeğeri(BilgiAl(Metin[i], Ad, CariDönem));
            }
        }
        // Retries pass no account number and fall to the default case, so each alternative is
        // tried at most once and cannot recurse further.
        switch (HesapNo)
        {
            case 103:
                return RakamÖğren(Metin, "");
            case 111:
                return RakamÖğren(Metin, "");
            case 129:
                return RakamÖğren(Metin, "");
            case 151:
                return RakamÖğren(Metin, "");
            case 133:
            case 233:
                return RakamÖğren(Metin, "");
            case 170:
                return RakamÖğren(Metin, "");
            case 246:
                return RakamÖğren(Metin, "");
            case 294:
                return RakamÖğren(Metin, "");
            case 302:
            case 402:
                return RakamÖğren(Metin, "");
            case 368:
                // Account 368 has two alternatives: the second is tried only when the first found
                // no line, not when it found a real zero.
                double Rakam = RakamÖğren(Metin, "");
                if (Rakam == 0.0 && !HesapBulundu)
                    Rakam = RakamÖğren(Metin, "");
                return Rakam;
            case 370:
                return RakamÖğren(Metin, "");
            case 371:
                return RakamÖğren(Metin, "");
            case 438:
                return RakamÖğren(Metin, "");
            case 691:
                return RakamÖğren(Metin, "");
            default:
                return 0.0;
        }
    }

    /// <summary>
    /// Returns the space-delimited token after Önce: the first for the previous period, the second
    /// with Ikinci. E.g. "Name 1.000,00 2.500,00" gives "1.000,00", or "2.500,00" with Ikinci; with
    /// EDHali and Ikinci the third token is taken.
    /// </summary>
    private static string BilgiAl(string Gelen, string Önce, bool Ikinci = false)
    {
        int Konum = Gelen.IndexOf(Önce);
        if (Konum > -1)
        {
            // The + 1 skips the separator after the name; Math.Min keeps Substring in range when
            // the name ends the line.
            Gelen = Gelen.Substring(Math.Min(Konum + Önce.Length + 1, Gelen.Length));
            Gelen = Gelen.Replace("\r", "");
            string Rakam;
            if (Ikinci)
            {
                if (EDHali)
                    Gelen = Gelen.Substring(Gelen.IndexOf(" ") + 1);
                Rakam = Gelen.Substring(Gelen.IndexOf(" ") + 1);
            }
            else
                Rakam = Gelen;    // önceki dönem: ilk rakam, aşağıda ilk boşlukta kesilir
            int Boşluk = Rakam.IndexOf(" ");
            if (Boşluk > -1)
                Rakam = Rakam.Substring(0, Boşluk);
            return Rakam;
        }
        return "";
    }
}
