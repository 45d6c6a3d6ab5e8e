using System;
using Microsoft.Office.Interop.Word;

internal partial class Rasyo
{
    /// <summary>
    /// All fields are static, so there is one shared result. Each ratio method overwrites it, and
    /// TabloSatiri, RasyoParagrafi and RenkÖğren print whatever ratio was computed last.
    /// </summary>
    public struct Sonuç
    {
        public static double Pay;
        public static double Payda;
        public static double Oran;
        public static double SektörOran;

        //Renk Kırmızı ise True, Sonuç kötü olduğu için
        //Renk Yeşil ise False, Sonuç iyi olduğu için
        public static bool Renk;
        public static bool BirEksi;                  //Rasyonun Tersini Al
        public static string RasyoAd;
        public static string RasyoRtf;               //Rasyo Metni
        public static string EkBilgi;
    }

    /// <summary>
    /// A negative addend is added as its absolute value when the running total is positive: 100 and
    /// -30 give 130. If the total is zero or negative, the addend is added as is.
    /// </summary>
    private static double PayaPaydayaEkle(double Ilk, double Ekle)
    {
        if (Ekle < 0 && Ilk > 0) Ekle *= -1;
        return Ilk + Ekle;
    }
    private static void Rasyo_Hesapla(string HsPay, string HsPayda, int FormülTip = 0, string EkPay = "", string EkPayda = "", bool PayEksi = false, bool PaydaEksi = false, int EkPayÇarp = 1, int Ortalama = 0, bool TersRenk = false)
    {
        // Firm figures come from the current period Konum_Cari. The sector figures below come from
        // TCMB_Sektör with the same account keys.
        Sonuç.Pay = Ana.RakamÖğren(HsPay, Konum_Cari);
        if (!string.IsNullOrEmpty(EkPay))
        {
            // EkPayÇarp -1 subtracts both extras, EkPay and EkPayda. Any other value adds them
            // through PayaPaydayaEkle.
            if (EkPayÇarp == -1) Sonuç.Pay -= Ana.RakamÖğren(EkPay, Konum_Cari); else Sonuç.Pay = PayaPaydayaEkle(Sonuç.Pay, Ana.RakamÖğren(EkPay, Konum_Cari));
        }

        Sonuç.Payda = Ana.RakamÖğren(HsPayda, Konum_Cari);
        if (!string.IsNullOrEmpty(EkPayda))
        {
            if (EkPayÇarp == -1) Sonuç.Payda -= Ana.RakamÖğren(EkPayda, Konum_Cari); else Sonuç.Payda = PayaPaydayaEkle(Sonuç.Payda, Ana.RakamÖğren(EkPayda, Konum_Cari));
        }

        // Ortalama 1 averages the denominator with the previous period's HsPayda only. Sector
        // figures are never averaged.
        if (Ortalama == 1) Sonuç.Payda = ((Sonuç.Payda) + (Ana.RakamÖğren(HsPayda, Konum_Önceki))) / 2;

        //TCMB Sektör
        double SektörPay = TCMB_Sektör.RakamAl(HsPay);
        if (!string.IsNullOrEmpty(EkPay))
        {
            if (EkPayÇarp == -1) SektörPay -= TCMB_Sektör.RakamAl(EkPay); else SektörPay = PayaPaydayaEkle(SektörPay, TCMB_Sektör.RakamAl(EkPay));
        }

        double SektörPayda = TCMB_Sektör.RakamAl(HsPayda);
        if (!string.IsNullOrEmpty(EkPayda))
        {
            if (EkPayÇarp == -1) SektörPayda -= TCMB_Sektör.RakamAl(EkPayda); else SektörPayda = PayaPaydayaEkle(SektörPayda, TCMB_Sektör.RakamAl(EkPayda));
        }

        // Sign flips are applied after the extras are added, to firm and sector figures alike.
        if (PayEksi) { Sonuç.Pay *= -1; SektörPay *= -1; }
        if (PaydaEksi) { Sonuç.Payda *= -1; SektörPayda *= -1; }

        if (FormülTip == 1)
        {
            // FormülTip 1 gives the complement: Pay 600 and Payda 1000 give (1 - 0.6) * 100 =
            // 40.00.
            Sonuç.Oran = Math.Round((1 - (Sonuç.Pay / Sonuç.Payda)) * 100, 2);
            Sonuç.BirEksi = true;
            Sonuç.SektörOran = Math.Round((1 - (SektörPay / SektörPayda)) * 100, 2);

        }
        else
        {
            // Ratios are stored times 100 and rounded to two places: 250 / 1000 gives 25.00. A
            // zero denominator yields Infinity or NaN, not an exception.
            Sonuç.Oran = Math.Round((Sonuç.Pay / Sonuç.Payda) * 100, 2);
            Sonuç.SektörOran = Math.Round((SektörPay / SektörPayda) * 100, 2);
        }
        // Renk true (red) means worse than the sector. By default a lower ratio is worse; with
        // TersRenk a higher one is.
        if (TersRenk)
            Sonuç.Renk = Sonuç.Oran > Sonuç.SektörOran;
        else
            Sonuç.Renk = Sonuç.Oran < Sonuç.SektörOran;
    }
    public static void RaporÜret(string Dosya, Ex_Süreç Süreç)
    {
        string Şablon = PrgA.ÇalişmaKlasörü + @"Belge\Rasyolar.Dotx";
        if (Genel.DosyaVar(Şablon))
        {
            Süreç.Visible = true;
            Süreç.Value = 1;
            // Maximum 35 matches the final step set after WordeAktar, which itself moves Value
            // from 2 to 34.
            Süreç.Maximum = 35;

            ClsWord.Başlat(Şablon, "");

            //Genel
            ClsWord.BulDeğiştir("D_Firma", Ana.Bilgi.Unvan, true);
            ClsWord.BulDeğiştir("D_VergiNo", Genel.VergiNoFormatli(Ana.Bilgi.VergiNo), false);
            ClsWord.BulDeğiştir("D_TTarih", Proje.TarihÖğren(Konum_Cari, false).ToString("dd/MM/yyyy"), true);
            ClsWord.BulDeğiştir("D_UserUnvan", PrgA.Abone.Unvan, true);
            ClsWord.BulDeğiştir("D_User", PrgA.Abone.AdSoyad, true);
            ClsWord.BulDeğiştir("D_RTarih", DateTime.Today.ToString("dd MMMM yyyy"), false);

            WordeAktar(Süreç);
            Süreç.Value = 35;

            // An empty Dosya leaves the document open in Word. "-.-" prints one copy and closes.
            // Anything else is taken as the PDF path.
            if (string.IsNullOrEmpty(Dosya))
            {
                ClsWord.Göster();
                ClsWord.BelgeBaşinaGit();
            }
            else if (Dosya == "-.-")
            {
                ClsWord.Yazdir(1); ClsWord.Kapat();
            }
            else
            {
                ClsWord.PdfOlarakKaydet(Dosya);
                ClsWord.Kapat();
            }
            Süreç.Visible = false;
        }
        else Genel.Uyar(Şablon + "\nŞablon bulunamadı!", "Dikkat", "");
    }
    private static void WordeAktar(Ex_Süreç Süreç)
    {
        //Sektör Öz
        string Öz = TCMB_Sektör.SektörBilgisi(Proje.TarihÖğren(Konum_Cari, false).Year, 2).Replace("<i>", "").Replace("</i>", "").Replace("<font size=1><br><br></font>", "");
        Süreç.Value = 2;
        // The placeholder is emptied and the text is written with MetinYaz, which takes a colour.
        // D_Oran is filled the same way.
        ClsWord.BulDeğiştir("D_Yorum", "", false);
        ClsWord.MetinYaz(Öz, "", false, "", 0, WdColor.wdColorAutomatic);
        Süreç.Value = 3;

        //---------------------1- KARLILIK RASYOLARI--------------------------

        BrütKar();
        // True marks the first row of a table, which clears D_Rasyo before writing.
        TabloSatiri("Brüt Kâr Oranı", true);

        FaaliyetKari();
        TabloSatiri("Faaliyet Kârı Oranı");

        NetKarOrani();
        TabloSatiri("Net Kâr Oranı");

        ÖzKaynaklarAmortisman();
        TabloSatiri("Öz Kaynakların Amortisman Oranı");

        VÖK_ÖzSermaye();
        TabloSatiri("Vergi Öncesi Net Kâr / Öz Sermaye");

        EkonomikRantabilite();
        TabloSatiri("Ekonomik Rantabilite");

        AktifKarliliği();
        TabloSatiri("Aktif Kârlılığı");

        FinansalGiderleriKarşilama();
        // The last row of a table passes SonSatir, so its final cell is written with MetinYaz
        // instead of moving on. "(Kez)" ratios pass Yüzdesiz.
        TabloSatiri("Finansal Giderleri Karşılama (Kez)", false, true, true);

        Süreç.Value = 4;
        BrütKar();
        RasyoParagrafi();

        Süreç.Value = 5;
        FaaliyetKari();
        RasyoParagrafi();

        Süreç.Value = 6;
        NetKarOrani();
        RasyoParagrafi();

        Süreç.Value = 7;
        ÖzKaynaklarAmortisman();
        RasyoParagrafi();

        Süreç.Value = 8;
        VÖK_ÖzSermaye();
        RasyoParagrafi();

        Süreç.Value = 9;
        EkonomikRantabilite();
        RasyoParagrafi();

        Süreç.Value = 10;
        AktifKarliliği();
        RasyoParagrafi();

        Süreç.Value = 11;
        FinansalGiderleriKarşilama();
        RasyoParagrafi(true);

        //---------------------2- LİKİDİTE RASYOLARI--------------------------//

        Süreç.Value = 12;
        CariOran();
        TabloSatiri("Cari Oran", true, false, true);

        Asit_Test();
        TabloSatiri("Asit-Test", false, false, true);

        NakitOran();
        TabloSatiri("Nakit Oran", false, true, true);

        Süreç.Value = 13;
        CariOran();
        RasyoParagrafi(true);

        Süreç.Value = 14;
        Asit_Test();
        RasyoParagrafi(true);

        Süreç.Value = 15;
        NakitOran();
        RasyoParagrafi(true);

        //--------------------3- AKTİVİTE RASYOLARI--------------------//

        Süreç.Value = 16;
        MaliBorçlanmaFaizOrani();
        TabloSatiri("Mali Borçlanma Faiz Oranı", true);

        AlacakDevirHizi();
        TabloSatiri("Alacak Devir Hızı (Kez)", false, false, true);

        TicariBorçlarDevirHizi();
        TabloSatiri("Ticari Borçların Devir Hızı (Kez)", false, false, true);

        NetÇalişmaSermayesiDevirHizi();
        TabloSatiri("Net Çalışma Sermayesi Devir Hızı (Kez)", false, false, true);

        StokDevirHizi();
        TabloSatiri("Stok Devir Hızı (Kez)", false, false, true);

        DuranVarliklarDevirHizi();
        TabloSatiri("Duran Varlıklar Devir Hızı (Kez)", false, false, true);

        MaddiDuranVarliklarDevirHizi();
        TabloSatiri("Maddi Duran Varlıklar Devir Hızı (Kez)", false, true, true);

        //== Paragraflar ==
        Süreç.Value = 17;
        MaliBorçlanmaFaizOrani();
        RasyoParagrafi();

        Süreç.Value = 18;
        AlacakDevirHizi();
        RasyoParagrafi(true);
        ClsWord.BulDeğiştir("D_AdHiz", OranYaz(Sonuç.Oran, false, true), true);
        // Days come from the turnover count: Oran 730 is 7.3 times, so 365 / 7.3 = 50 days. An
        // Oran of zero gives an infinite day count.
        ClsWord.BulDeğiştir("D_AdGün", Genel.RakamYaz(365 / (Sonuç.Oran / 100.0), true), false);

        Süreç.Value = 19;
        TicariBorçlarDevirHizi();
        RasyoParagrafi(true);

        Süreç.Value = 20;
        NetÇalişmaSermayesiDevirHizi();
        RasyoParagrafi(true);

        Süreç.Value = 21;
        StokDevirHizi();
        RasyoParagrafi(true);
        ClsWord.BulDeğiştir("D_SdHiz", OranYaz(Sonuç.Oran, false, true), true);
        ClsWord.BulDeğiştir("D_SdGün", Genel.RakamYaz(365 / (Sonuç.Oran / 100.0), true), false);

        Süreç.Value = 22;
        DuranVarliklarDevirHizi();
        RasyoParagrafi(true);

        Süreç.Value = 23;
        MaddiDuranVarliklarDevirHizi();
        RasyoParagrafi(true);

        //---------------------4- BORÇLULUK RASYOLARI--------------------//
        Süreç.Value = 24;
        FinansalKaldiraç();
        TabloSatiri("Finansal Kaldıraç", true);

        Finansman();
        TabloSatiri("Finansman Oranı");

        OtoFinansman();
        TabloSatiri("Oto Finansman Oranı");

        ÖzKaynak();
        TabloSatiri("Öz Kaynak Oranı");

        DuranVarliklar_DevamliSermaye();
        TabloSatiri("Duran Varlıklar / Devamlı Sermaye");

        UVYK_DevamliSermaye();
        TabloSatiri("Uzun Vadeli Y.K./Devamlı Sermaye");

        ÖzKaynaklar_DevamliSermaye();
        TabloSatiri("Öz Kaynaklar / Devamlı Sermaye");

        DuranVarliklar_ÖzKaynaklar();
        TabloSatiri("Duran Varlıklar / Öz Kaynaklar");

        DönenVarliklar_Aktif();
        TabloSatiri("Dönen Varlıklar / Aktif Toplamı");

        DönenVarliklar_DuranVarliklar();
        TabloSatiri("Dönen Varlıklar / Duran Varlıklar", false, true);

        //== Paragraflar ==
        Süreç.Value = 25;
        FinansalKaldiraç();
        RasyoParagrafi();

        Süreç.Value = 26;
        Finansman();
        RasyoParagrafi();

        Süreç.Value = 27;
        OtoFinansman();
        RasyoParagrafi();

        Süreç.Value = 28;
        ÖzKaynak();
        RasyoParagrafi();

        Süreç.Value = 29;
        DuranVarliklar_DevamliSermaye();
        RasyoParagrafi();

        Süreç.Value = 30;
        UVYK_DevamliSermaye();
        RasyoParagrafi();

        Süreç.Value = 31;
        ÖzKaynaklar_DevamliSermaye();
        RasyoParagrafi();

        Süreç.Value = 32;
        DuranVarliklar_ÖzKaynaklar();
        RasyoParagrafi();

        Süreç.Value = 33;
        DönenVarliklar_Aktif();
        RasyoParagrafi();

        Süreç.Value = 34;
        DönenVarliklar_DuranVarliklar();
        RasyoParagrafi();
    }
    /// <summary>
    /// Yüzdesiz applies to both the firm and the sector ratio, but only the firm ratio gets the red
    /// or green colour.
    /// </summary>
    private static void RasyoParagrafi(bool Yüzdesiz = false)
    {
        ClsWord.BulDeğiştir("D_Pay", Genel.RakamYaz(Sonuç.Pay, true), false);
        WdColor Renk = RenkÖğren();
        ClsWord.BulDeğiştir("D_Oran", "", false);
        ClsWord.MetinYaz(OranYaz(Sonuç.Oran, false, Yüzdesiz), "", false, "", 0, Renk);
        ClsWord.BulDeğiştir("D_RefOran", OranYaz(Sonuç.SektörOran, false, Yüzdesiz), false);
        ClsWord.BulDeğiştir("D_Payda", Genel.RakamYaz(Sonuç.Payda, true), false);
    }
    private static WdColor RenkÖğren()
    {
        //Renk Kırmızı ise True, Sonuç kötü olduğu için
        //Renk Yeşil ise False, Sonuç iyi olduğu için
        if (Sonuç.Renk)
            return WdColor.wdColorRed;
        else
            return WdColor.wdColorGreen;
    }
    private static void TabloSatiri(string RasyoAd, bool IlkSütun = false, bool SonSatir = false, bool Yüzdesiz = false)
    {
        if (IlkSütun) ClsWord.BulDeğiştir("D_Rasyo", "", false);
        WdColor Renk = RenkÖğren();
        ClsWord.YazveYanaGeç(RasyoAd, false, 0, false, Renk);
        ClsWord.YazveYanaGeç(OranYaz(Sonuç.Oran, false, Yüzdesiz), false, 0, false, Renk);
        if (SonSatir)
            ClsWord.MetinYaz(OranYaz(Sonuç.SektörOran, false, Yüzdesiz), "", false, "", 0, Renk);
        else
            ClsWord.YazveYanaGeç(OranYaz(Sonuç.SektörOran, false, Yüzdesiz), false, 0, false, Renk);
        // Renk is reset after each row. The next Rasyo_Hesapla sets it again in any case.
        Sonuç.Renk = false;
    }

    public static void BrütKar()
    {
        //BRÜT KÂR ORANI
        //Brüt Kâr Oranı=Brüt Satış Kârı (690-620)/Net Satışları (A 62-B 62)
        Rasyo_Hesapla("62", "-- NET SATIŞLAR", 1, "", "",true);
        Sonuç.RasyoRtf = RtfAl("Brüt Kâr");
    }
    public static void FaaliyetKari()
    {
        //FAALİYET KÂRI ORANI
        //Faaliyet Kârı Oranı=Faaliyet Kârı/Net Satışlar
        Rasyo_Hesapla("-- FAALİYET KÂRI VEYA ZARARI", "-- NET SATIŞLAR");
        Sonuç.RasyoRtf = RtfAl("Faaliyet Kârı");
    }
    public static void NetKarOrani()
    {
        //NET KÂR ORANI
        //Net Kâr Oranı=Dönem Net Kârı/Net Satışlar
        Rasyo_Hesapla("69", "-- NET SATIŞLAR");
        Sonuç.RasyoRtf = RtfAl("Net Dönem Kârı");
    }
    public static void ÖzKaynaklarAmortisman()
    {
        //Öz Kaynakların Amortisman Oranı
        //Öz Kaynakların Amortisman Oranı=Dönem Net Kârı/Öz Sermaye
        Rasyo_Hesapla("69", "5");
        // This string is a resource key, not a label. After RtfAl's conversion it must equal the
        // embedded file name letter for letter.
        Sonuç.RasyoRtf = RtfAl("Öz Kaynakların Amostisman Oranı");
    }
    public static void VÖK_ÖzSermaye()
    {
        //Vergi Öncesi Net Kâr / Öz Sermaye
        //Vergi Öncesi Net Kâr / Öz Sermaye=Dönem Kârı (Vergi Öncesi)690/Öz Sermaye 5
        Rasyo_Hesapla("690", "5");
        Sonuç.RasyoRtf = RtfAl("Vergi Öncesi Net Kar / Öz Sermaye");
    }
    public static void EkonomikRantabilite()
    {
        //Ekonomik Rantabilite
        //Ekonomik Rantabilite=Dönem Kârı (Vergi öncesi)690/Pasif Toplamı+Diğer Mali Borçlar (Kredi-Faiz) 66
        Rasyo_Hesapla("690", "PASİF TOPLAMI...", 0, "66");
        Sonuç.RasyoRtf = RtfAl("Ekonomik Rantabilite");
    }
    public static void AktifKarliliği()
    {
        //Aktif Kârlılığı
        //Aktif Kârlılığı=Dönem Net Kârı/Aktif Toplamı
        Rasyo_Hesapla("69", "AKTİF TOPLAMI...");
        Sonuç.RasyoRtf = RtfAl("Aktif Kârlılığı");
    }
    public static void FinansalGiderleriKarşilama()
    {
        //Finansal Giderleri Karşılama Oranı
        //Finansal Giderleri Karşılama Oranı=Dönem Kârı (Vergi Öncesi)+Diğer Mali Borçlar (Kredi Faizleri)/Diğer Mali Borçlar 66
        Rasyo_Hesapla("690", "66", 0, "66", "", false, true);
        Sonuç.RasyoRtf = RtfAl("Finansal Giderleri Karşılama (Kez)");
    }
    public static void NakitOran()
    {
        //NAKİT ORAN
        //Nakit Oran=(Hazır Değerler 10+Menkul Kıymetler 11)/Kısa Vadeli Yabancı Kaynaklar
        //Hazır Değerler=100+101+102+108
        Rasyo_Hesapla("10", "3", 0, "11", "", false, false, 1, 0, true);
        Sonuç.RasyoRtf = RtfAl("Nakit Oran");
    }
    public static void Asit_Test()
    {
        //ASİT-TEST
        //Asit-Test=Dönen Varlıklar -Stoklar/Kısa Vadeli Yabancı Kaynaklar
        Rasyo_Hesapla("1", "3", 0, "15", "", false, false, -1);
        Sonuç.RasyoRtf = RtfAl("Asit-Test");
    }
    public static void CariOran()
    {
        //CARİ ORAN
        //Cari Oran=Dönen Varlıklar/Kısa Vadeli Yabancı Kaynaklar
        Rasyo_Hesapla("1", "3");
        Sonuç.RasyoRtf = RtfAl("Cari Oran");
    }
    public static void MaliBorçlanmaFaizOrani()
    {
        //Mali Borçlanma Faiz Oranı
        //Mali Borçlanma Faiz Oranı=Diğer Mali Borçlar 66/Net Satışlar
        Rasyo_Hesapla("66", "-- NET SATIŞLAR", 0, "", "", true, false, 1, 0, true);
        Sonuç.RasyoRtf = RtfAl("Mali Borçlanma Faiz Oranı");
    }
    public static void AlacakDevirHizi()
    {
        //Alacak Devir Hızı “Gün” olarak ifade edilirse alacakların ortalama tahsil süresini gösterir.
        //Alacak Devir Hızı=Net Satışlar(620-622)/Ort. Alacaklar 12
        //Ort. Alacaklar=(Önceki Dönem 12+Cari Dönem 12)/2
        Rasyo_Hesapla("-- NET SATIŞLAR", "12", 0, "", "", false, false, 1, 1);
        Sonuç.RasyoRtf = RtfAl("Alacak Devir Hızı (Kez)");
        // Only the three ratios with a day count set EkBilgi; the others leave the last text in
        // place.
        Sonuç.EkBilgi = "Alacakların ortalama tahsil süresi " + Genel.RakamYaz(365 / (Sonuç.Oran / 100.0), true) + " gündür.";
    }
    public static void TicariBorçlarDevirHizi()
    {
        //TİCARİ BORÇLARIN DEVİR HIZI
        //Ticari Borçların Devir Hızı=SMM (620)/Ort. Ticari Borçlar 32
        //Ort. Ticari Borçlar=(Önceki Dönem 32+Cari Dönem 32)/2
        Rasyo_Hesapla("62", "32", 0, "", "", true, false, 1, 1);
        Sonuç.RasyoRtf = RtfAl("Ticari Borçların Deviz Hızı");
        Sonuç.EkBilgi = "Ticari borçların ortalama ödeme süresi " + Genel.RakamYaz(365 / (Sonuç.Oran / 100.0), true) + " gündür.";
    }
    public static void NetÇalişmaSermayesiDevirHizi()
    {
        //Net Çalışma Sermayesi Devir Hızı=Net Satışlar/Net Çalışma Sermayesi
        //Net Çalışma Sermayesi=Dönen Varlıklar(1)-Kısa Vadeli Yabancı Kaynaklar(3)
        Rasyo_Hesapla("-- NET SATIŞLAR", "1", 0, "", "3", false, false, -1);
        Sonuç.RasyoRtf = RtfAl("Net Çalışma Sermayesi Devir Hızı (Kez)");
    }
    public static void StokDevirHizi()
    {
        //Stok Devir Hızı=SMM (620)/Ort. Stoklar 15
        //Ort. Stoklar=(Önceki Dönem 15+Cari Dönem 15)/2
        Rasyo_Hesapla("62", "15", 0, "", "", true, false, 1, 1);
        Sonuç.RasyoRtf = RtfAl("Stok Devir Hızı (Kez)");
        Sonuç.EkBilgi = "Stoklar " + Genel.RakamYaz(365 / (Sonuç.Oran / 100.0), true) + " günde bir devir etmektedir.";
    }
    public static void DuranVarliklarDevirHizi()
    {
        //Duran Varlıkların Devir Hızı=Net Satışlar/Ort. Duran Varlıklar 2
        //Ort. Duru Varlıklar=(Önceki Dönem 2+Cari Dönem 2)/2
        Rasyo_Hesapla("-- NET SATIŞLAR", "2", 0, "", "", false, false, 1, 1);
        Sonuç.RasyoRtf = RtfAl("Duran Varlıklar Devir Hızı (Kez)");
    }
    public static void MaddiDuranVarliklarDevirHizi()
    {
        //Maddi Duran Varlıklar Devir Hızı = Net Satışlar/Ort. Maddi Duran Varlıklar 25
        //Ort. Maddi Duran Varlıklar(25)=(Önceki Dönem 25+Cari Dönem 25)/2
        Rasyo_Hesapla("-- NET SATIŞLAR", "25", 0, "", "", false, false, 1, 1);
        Sonuç.RasyoRtf = RtfAl("Maddi Duran Varlıklar Devir Hızı (Kez)");
    }
    public static void FinansalKaldiraç()
    {
        //FİNANSAL KALDIRAÇ HESAPLARI
        //Finansal Kaldıraç=Toplam Borçlar/Aktifler=(Ya da “1-Öz Kaynak Oranı”)
        //Toplam Borçlar=Pasif Toplamı-Öz Sermaye
        Rasyo_Hesapla("3", "AKTİF TOPLAMI...", 0, "4", "", false, false, 1, 0, true);
        Sonuç.RasyoRtf = RtfAl("Finansal Kaldıraç Oranı");
    }
    public static void Finansman()
    {
        //Finansman Oranı=Öz Kaynaklar/Yabancı Kaynaklar
        //Öz Kaynaklar=5, Yabancı Kaynaklar=Kısa Vadeli Y.K.(3)+Uzun Vadeli Y.K.(4)
        Rasyo_Hesapla("5", "3", 0, "", "4");
        Sonuç.RasyoRtf = RtfAl("Finansman Oranı");
    }
    public static void OtoFinansman()
    {
        //Oto Finansman Oranı=(Dönem Kârı+Amortisman)/Toplam Borçlar
        //Dönem Kârı = 54
        //Amortisman=502 (-) 520
        //Toplam Borçlar=Pasif Toplamı-Öz Sermaye
        Rasyo_Hesapla("54", "50", 0, "58", "", false, false, -1);
        Sonuç.RasyoRtf = RtfAl("Oto Finansman Oranı");
    }
    public static void ÖzKaynak()
    {
        //Öz Kaynak Oranı=Öz Sermaye÷Toplam Aktifler
        //Öz Sermaye=5
        Rasyo_Hesapla("5", "AKTİF TOPLAMI...");
        Sonuç.RasyoRtf = RtfAl("Öz Kaynak Oranı");
    }
    public static void DuranVarliklar_DevamliSermaye()
    {
        //Duran Varlıklar/Devamlı Sermaye
        //Duran Varlıklar=2
        //Devamlı Sermaye=Öz Sermaye+Uzun Vadeli Borçlar
        //Öz Sermaye=5
        //Uzun Vadeli Borçlar=Pasifler Toplamı-(Kısa Vadeli Borçlar+Öz Sermaye)
        Rasyo_Hesapla("2", "4", 0, "", "5", false, false, 1, 0, true);
        Sonuç.RasyoRtf = RtfAl("Duran Varlıkların Devamlı Sermayeye Oranı");
        // Only the ratios from here down set RasyoAd; the others leave the previous value.
        Sonuç.RasyoAd = "Duran Varlıkların Devamlı Sermayeye Oranı";
    }
    public static void UVYK_DevamliSermaye()
    {
        //Uz. Vad. Yab. Kaynakların Devamlı Sermayeye Oranı
        //Devamlı Sermaye=Öz Sermaye+Uzun Vadeli Borçlar
        //Öz Sermaye=5
        //Uzun Vadeli Borçlar=Pasifler Toplamı-(Kısa Vadeli Borçlar+Öz Sermaye)
        Rasyo_Hesapla("4", "4", 0, "", "5", false, false, 1, 0, true);
        Sonuç.RasyoRtf = RtfAl("Uz. Vad. Yab. Kaynakların Devamlı Sermayeye Oranı");
        Sonuç.RasyoAd = "Uzun Vadeli Yabancı Kaynakların Devamlı Sermayeye Oranı";
    }
    public static void ÖzKaynaklar_DevamliSermaye()
    {
        //Öz Kaynakların Devamlı Sermayeye Oranı
        //Devamlı Sermaye=Öz Sermaye+Uzun Vadeli Borçlar
        //Öz Sermaye=5
        //Uzun Vadeli Borçlar=Pasifler Toplamı-(Kısa Vadeli Borçlar+Öz Sermaye)
        Rasyo_Hesapla("5", "4", 0, "", "5");
        Sonuç.RasyoRtf = RtfAl("Öz Kaynakların Devamlı Sermayeye Oranı");
        Sonuç.RasyoAd = "Öz Kaynakların Devamlı Sermayeye Oranı";
    }
    public static void DuranVarliklar_ÖzKaynaklar()
    {
        //Duran Varlıklar/Öz Kaynaklar=F_Oran
        //Duran Varlıklar=2
        //Öz Sermaye=5
        Rasyo_Hesapla("2", "5", 0, "", "", false, false, 1, 0, true);
        Sonuç.RasyoRtf = RtfAl("Duran Varlıkların Öz Kaynaklara Oranı");
        Sonuç.RasyoAd = "Duran Varlıkların Öz Kaynaklara Oranı";
    }
    public static void DönenVarliklar_Aktif()
    {
        //Dönen Varlıkların Aktif Toplamına Oranı
        //Dönen Varlıklar Oran=Dönen Varlıklar(1)/Toplam Aktifler
        //Toplam Aktifler=1+2
        Rasyo_Hesapla("1", "AKTİF TOPLAMI...");
        Sonuç.RasyoRtf = RtfAl("Dönen Varlıkların Aktif Toplamına Oranı");
        Sonuç.RasyoAd = "Dönen Varlıkların Aktif Toplamına Oranı";
    }
    public static void DönenVarliklar_DuranVarliklar()
    {
        //Dönen Varlıkların Duran Varlıklara Oranı
        //Dönen Varlıklar Oran=Dönen Varlıklar(1)/Duran Varlıklar(2)
        Rasyo_Hesapla("1", "2");
        Sonuç.RasyoRtf = RtfAl("Dönen Varlıkların Duran Varlıklara Oranı");
        Sonuç.RasyoAd = "Dönen Varlıkların Duran Varlıklara Oranı";
    }
}
