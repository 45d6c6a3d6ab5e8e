class ebyn_bilanco
{
    public struct _Beyanname
    {
        public ebyn_ortak._Beyanname Temel;
        public double[] BlRakam;
        public double[] GtRakam;
    }

    private static _Beyanname Bey;
    private static bool CariDönem = true;
    public static bool EDHali = false;
    private static int Yil = 0;
    private static bool HesapBulundu;

    public static ebyn_bilanco._Beyanname BeyanBilgileriniOku(bool Cari = true)
    {
        ebyn_bilanco.Bey = new ebyn_bilanco._Beyanname();
        ebyn_bilanco.Bey.Temel = ebyn_ortak.BeyanBilgileriniOku();
        if (!ebyn_bilanco.Bey.Temel.Geçerli)
            return new ebyn_bilanco._Beyanname();
        ebyn_bilanco.Yil = Genel.SayiDeğeri(ebyn_bilanco.Bey.Temel.Dönem.Substring(0, System.Math.Min(4, ebyn_bilanco.Bey.Temel.Dönem.Length)));
        if (!Cari && ebyn_bilanco.Bey.Temel.Tür.IndexOf("Geçici") > -1)
            Genel.Uyar("Geçici vergi beyannamesinde önceki dönem beyanı bulunmaz!\n\nCari dönem beyanı okunacaktır.", "Dikkat");
        ebyn_bilanco.CariDönem = ebyn_bilanco.Bey.Temel.Tür.IndexOf("Geçici") == -1 ? Cari : true;
        string Metin = System.Windows.Forms.Clipboard.GetText();
        Metin = Metin.Replace("İ", "I").Replace("Ğ", "G").Replace("Ş", "S").Replace("ğ", "g").Replace("ş", "s");
        int num1 = Metin.IndexOf("BILANÇO");
        if (num1 > -1)
            ebyn_bilanco.BilançoyuOku(Metin.Substring(num1));
        int num2 = Metin.IndexOf("GELIR TABLOSU", System.Math.Min(num1 + 120, Metin.Length));
        if (num2 > -1)
        {
            ebyn_bilanco.GelirTablosuOku(Metin.Substring(num2));
        }
        else
        {
            if (Metin.IndexOf("BILANÇO") != -1)
                return ebyn_bilanco.Bey;
            Genel.Uyar("Bu beyannamede bilanço veya gelir tablosu yok!", "Dikkat");
            ebyn_bilanco.Bey.Temel.Geçerli = false;
        }
        return ebyn_bilanco.Bey;
    }

    private static void BilançoAnaGrupOku(int AnaGrup, string Bilanço)
    {
        string[] strArray1 = new string[8]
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
        int num1 = Bilanço.IndexOf(strArray1[AnaGrup]);
        if (num1 > -1)
        {
            int num2 = Bilanço.IndexOf(strArray1[AnaGrup + 1]);
            if (num2 == -1)
                num2 = Bilanço.IndexOf(strArray1[AnaGrup + 2]);
            if (num2 > num1)
            {
                Bilanço = Bilanço.Substring(num1, num2 - num1);
                string[] strArray3 = Bilanço.Split('\n');
                string[] strArray4 = MaliTablo.BilançoHesapAdlari(false, false);
                int num3 = AnaGrup * 100;
                for (int index1 = 0; index1 < strArray4.Length; ++index1)
                {
                    int num4 = strArray4[index1].IndexOf(" ");
                    if (num4 == 3)
                    {
                        int hesapNo = Genel.SayiDeğeri(strArray4[index1].Substring(0, 3));
                        if (hesapNo >= num3 && hesapNo < num3 + 100)
                        {
                            string Ad = strArray4[index1].Substring(num4 + 1);
                            string Metin = Ad.Replace("â", "a").Replace("ğ", "g").Replace("İ", "I").Replace("ş", "s").Replace("Ş", "S");
                            string Ad1 = Metin.Replace("Kdv", "KDV");
                            switch (hesapNo)
                            {
                                case 129:
                                    Ad1 = "8. Süpheli Ticari Alacaklar Karsılıgı (-)";
                                    break;
                                case 152:
                                    Ad1 = "3. Mamuller";
                                    break;
                                case 170:
                                    Ad1 = "1. Yıllara Yaygın Insaat ve Onarım Maliyetleri";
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
                                    Ad1 = "1. ~~";
                                    break;
                                case 178:
                                case 358:
                                    Ad1 = "2. Yıllara Yaygın Insaat Enflasyon Düzeltme Hesabı";
                                    break;
                                case 190:
                                    Ad1 = "Devreden KDV";
                                    break;
                                case 242:
                                    Ad1 = "3. Istirakler";
                                    break;
                                case 245:
                                    Ad1 = "6. Baglı Ortaklıklar";
                                    break;
                                case 247:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "7. Baglı Ortaklıklar Sermaye";
                                        break;
                                    }
                                    break;
                                case 251:
                                    Ad1 = "Yer Altı ve Yer Üstü Düzenleri";
                                    break;
                                case 257:
                                    Ad1 = "8. Birikmis Amortismanlar (-)";
                                    break;
                                case 267:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "6. Diger Maddi Olmayan Duran";
                                        break;
                                    }
                                    break;
                                case 268:
                                    Ad1 = "7. Birikmis Amortismanlar (-)";
                                    break;
                                case 299:
                                    Ad1 = "9. Birikmis Amortismanlar (-)";
                                    break;
                                case 350:
                                    Ad1 = "1. Yıllara Yaygın Insaat ve Onarım Hakedis Bedelleri";
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "1. Yıllara Yaygın Insaat ve Onarım";
                                        break;
                                    }
                                    break;
                                case 112:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "Kamu Kesimi Tahvil, Senet ve";
                                        break;
                                    }
                                    break;
                                case 180:
                                    Ad1 = "1. Gelecek Aylara Ait Giderler";
                                    break;
                                case 280:
                                    Ad1 = "1. Gelecek Yıllara Ait Giderler";
                                    break;
                                case 181:
                                case 281:
                                    Ad1 = "2. Gelir Tahakkukları";
                                    break;
                                case 259:
                                    Ad1 = "10. Verilen Avanslar";
                                    break;
                                case 269:
                                    Ad1 = "8. Verilen Avanslar";
                                    break;
                                case 279:
                                    Ad1 = "5. Verilen Avanslar";
                                    break;
                                case 301:
                                case 401:
                                    Ad1 = "2. Finansal Kiralama Islemlerinden";
                                    break;
                                case 302:
                                case 402:
                                    Ad1 = "3. Ertelenmis Finansal Kiralama Borçlanma";
                                    break;
                                case 303:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "4. Uzun Vadeli Kredilerin Anapara";
                                        break;
                                    }
                                    Ad1 = "4. Uzun Vadeli Kredilerin Anapara Taksitleri ve";
                                    break;
                                case 361:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "2. Ödenecek Sosyal Güvenlik";
                                        break;
                                    }
                                    break;
                                case 368:
                                    Ad1 = "Vadesi Geçmis Ertelenmis veya Taksitlendirilmis Vergi ve Diger";
                                    break;
                                case 370:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "1. Dönem Karı Vergi ve Diger Yasal";
                                        break;
                                    }
                                    break;
                                case 371:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "2. Dönem Karının Pesin Ödenen";
                                        break;
                                    }
                                    break;
                                case 380:
                                    Ad1 = "1. Gelecek Aylara Ait Gelirler";
                                    break;
                                case 438:
                                    Ad1 = "Kamuya Olan Ertelenmis veya Taksitlendirilmis";
                                    break;
                                case 472:
                                    Ad1 = "1. Kıdem Tazminatı Karsılıkları";
                                    break;
                                case 480:
                                    Ad1 = "1. Gelecek Yıllara Ait Gelirler";
                                    break;
                                case 381:
                                case 481:
                                    Ad1 = "2. Gider Tahakkukları";
                                    break;
                                case 500:
                                    Ad1 = "1. Sermaye";
                                    break;
                                case 502:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "3. Sermaye Düzeltmesi Olumlu";
                                        break;
                                    }
                                    Ad1 = "3. Sermaye Düzeltmesi Olumlu Farkları";
                                    break;
                                case 503:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "4. Sermaye Düzeltmesi Olumsuz";
                                        break;
                                    }
                                    Ad1 = "4. Sermaye Düzeltmesi Olumsuz Farkları";
                                    break;
                                case 522:
                                    if (ebyn_bilanco.Yil == 2023)
                                    {
                                        Ad1 = "3. Maddi Duran Varlık Yeniden";
                                        break;
                                    }
                                    break;
                                case 523:
                                    Ad1 = "4. Istirakler Yeniden Degerleme";
                                    break;
                                case 525:
                                    Ad1 = "6. Kayda Alınan Emtia Özel Karsılık";
                                    break;
                                case 570:
                                    Ad1 = "Geçmis Yıl Karları";
                                    break;
                                case 590:
                                    Ad1 = "1. Dönem Net Karı";
                                    break;
                            }
                            double num5 = ebyn_bilanco.RakamÖğren(strArray3, Ad1, hesapNo);
                            ebyn_bilanco.Bey.BlRakam[hesapNo - 100] = num5;
                        }
                    }
                }
            }
        }
    }

    private static void BilançoyuOku(string Bilanço)
    {
        ebyn_bilanco.Bey.BlRakam = new double[500];
        for (int AnaGrup = 1; AnaGrup < 6; ++AnaGrup)
            ebyn_bilanco.BilançoAnaGrupOku(AnaGrup, Bilanço);
    }

    private static void GelirTablosuOku(string GTablo)
    {
        ebyn_bilanco.Bey.GtRakam = new double[100];
        string[] strArray = MaliTablo.GtHesapAdlari();


        for (int index = 0; index < strArray.Length; ++index)
        {
            int num1 = strArray[index].IndexOf(" ");
            if (num1 == 3)
            {
                int hesapNo = Genel.SayiDeğeri(strArray[index].Substring(0, 3));
                string Ad = strArray[index].Substring(num1 + 1);
                string Metin = Ad.Replace("â", "a").Replace("ğ", "g").Replace("İ", "I").Replace("ş", "s");
                double num2 = ebyn_bilanco.RakamÖğren(GTablo.Split('\n'), Metin, hesapNo);
                ebyn_bilanco.Bey.GtRakam[hesapNo - 600] = num2;
            }
        }
    }

    private static double RakamÖğren(string[] Metin, string Ad, int HesapNo = 0)
    {
        ebyn_bilanco.HesapBulundu = false;
        for (int index = 0; index < Metin.Length; ++index)
        {
            if (Metin[index].IndexOf(Ad) > -1)
            {
                ebyn_bilanco.HesapBulundu = true;
                return Genel.RakamDeğeri(ebyn_bilanco.BilgiAl(Metin[index], Ad, ebyn_bilanco.CariDönem));
            }
        }
        switch (HesapNo)
        {
            case 103:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 111:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 129:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 151:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 133:
            case 233:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 170:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 246:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 294:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 302:
            case 402:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 368:
                double num1 = ebyn_bilanco.RakamÖğren(Metin, "");
                if (num1 == 0.0 && !ebyn_bilanco.HesapBulundu)
                    num1 = ebyn_bilanco.RakamÖğren(Metin, "");
                return num1;
            case 370:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 371:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 438:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            case 691:
                return ebyn_bilanco.RakamÖğren(Metin, "");
            default:
                return 0.0;
        }
    }

    private static string BilgiAl(string Gelen, string Önce, bool Ikinci = false)
    {
        int num = Gelen.IndexOf(Önce);
        if (num > -1)
        {
            Gelen = Gelen.Substring(System.Math.Min(num + Önce.Length + 1, Gelen.Length));
            Gelen = Gelen.Replace("\r", "");
            string str;
            if (Ikinci)
            {
                if (ebyn_bilanco.EDHali)
                    Gelen = Gelen.Substring(Gelen.IndexOf(" ") + 1);
                str = Gelen.Substring(Gelen.IndexOf(" ") + 1);
            }
            else
                str = Gelen;    // önceki dönem: ilk rakam, aşağıda ilk boşlukta kesilir
            int num1 = str.IndexOf(" ");
            if (num1 > -1)
                str = str.Substring(0, num1);
            return str;
        }
        return "";
    }
}
