using e_Excel;
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Windows.Forms;
using System.Xml;


public class e_Defter
{
    public static Defter_ Senelik;

    public static int Ilerleme;

    public struct Mükellef_
    {
        public string AdSoyad;

        public string VergiNo;

        public string FaaliyetKod;

        public bool Kurumlar;

        public override string ToString()
        {
            return AdSoyad;
        }
    }

    [Serializable]
    public struct Adres_
    {
        public string KapiNo;

        public string Cadde;

        public string Sokak;

        public string Şehir;

        public string Ülke;

        public string PostaKodu;
    }

    [Serializable]
    public struct Belge_
    {
        public string Tip;

        public string Açiklama;
    }

    [Serializable]
    public struct DefterBilgi_
    {
        public byte DefterTipi;

        public e_Defter.Yazilim_ Yazilim;

        public string Id;

        public string Dil;

        public string Oluşturan;

        public string Açiklama;

        public string ParaBirimi;

        public DateTime OluşturmaTarihi;

        public DateTime BaşlamaTarihi;

        public DateTime BitişTarihi;
    }

    [Serializable]
    public struct Defter_
    {
        public MükellefBilgi[] MükellefBilgi;

        public OrgBilgi_[] OrgBilgi;

        public Adres_[] Adres;

        public SMMM_[] SMMM;

        public Belge_[] Belgeler;

        public Firma_[] Firmalar;

        public Hesaplar_[] Hesaplar;

        public string[] Katipler;

        public string[] Paralar;

        public DefterBilgi_[] DefterBilgi;

        public IsletmeBilgi[] IşletmeBilgi;

        public YevKaydi[] Yevmiyeler;
    }

    [Serializable]
    public struct EMail_
    {
        public string Adres;
    }

    [Serializable]
    public struct Fax_
    {
        public string No;
    }

    [Serializable]
    public struct Firma_
    {
        public string ŞubeNo;

        public string ŞubeAdi;
    }

    [Serializable]
    public struct Hesaplar_
    {
        public string HsNo;

        public string HsAdi;
    }

    [Serializable]
    public struct IsletmeBilgi
    {
        public byte Mükellef;

        public byte[] OrgBilgi;

        public byte[] SMMM;

        public byte[] SMMMAdres;
    }

    [Serializable]
    public struct MükellefBilgi
    {
        public Telefon_ Telefon;

        public Fax_ Fax;

        public EMail_ EMail;

        public byte Adres;

        public WebBilgi_ WebBilgi;

        public string Nace;

        public DateTime HsDönemiBaşi;

        public DateTime HsDönemiSonu;
    }

    [Serializable]
    public struct OrgBilgi_
    {
        public string Id;

        public string Açiklama;
    }

    [Serializable]
    public struct SMMM_
    {
        public string Unvan;

        public string Sözleşme;

        public SmmmIrtibat_ Irtibat;
    }

    [Serializable]
    public struct SmmmIrtibat_
    {
        public Telefon_ Telefon;

        public Fax_ Fax;

        public EMail_ EMail;
    }

    [Serializable]
    public struct Telefon_
    {
        public byte Tip;

        public string No;
    }

    [Serializable]
    public struct WebBilgi_
    {
        public string Url;
    }

    [Serializable]
    public struct YDetay
    {
        public int SatirNo;

        public int YevNo;

        public DateTime YevTarih;

        public string Tip;

        public string ÖdemeYöntem;

        public string Açiklama;

        public byte ParaBirimi;

        public byte Işaret;

        public ushort Hesap;

        public ushort AltHesap;

        public double Tutar;

        public YDetayDöviz Döviz;

        public YDetayBelge Belge;

        public YDetayÖlçüm Ölçüm;
    }

    [Serializable]
    public struct YDetayBelge
    {
        public byte Tipi;

        public string No;

        public string Referans;

        public DateTime Tarih;
    }

    [Serializable]
    public struct YDetayDöviz
    {
        public byte ParaBirimi;

        public DateTime KurTarihi;

        public double Tutar;

        public double Kur;

        public string Kaynak;

        public string Açiklama;
    }

    [Serializable]
    public struct YDetayÖlçüm
    {
        public byte Kod;

        public byte Niteleyici;

        public byte Birim;

        public double Miktar;

        public double BirimFiyat;
    }

    [Serializable]
    public struct Yazilim_
    {
        public string VergiNo;

        public string Unvan;

        public string Uygulama;

        public string Versiyon;
    }

    [Serializable]
    public struct YevKaydi
    {
        public byte Firma;

        public byte Katip;

        public string FişNo;

        public string Açiklama;

        public DateTime Tarih;

        public int YevNo;

        public double Borç;

        public double Alacak;

        public YDetay[] Detay;
    }

    public struct Yillik_
    {
        public int KayitNo;

        public int YevmiyeNo;

        public int Rezerve_1;

        public DateTime Tarih;

        public string FişNo;

        public string Rezerve;

        public int YNo;

        public int DetayNo;
    }

    public static bool ProjeyiKaydet(string Dosya)
    {
        bool Yazildi = true;
        using (FileStream fileStream = new FileStream(Dosya, FileMode.Create, FileAccess.Write))
        {
            using (BinaryWriter binaryWriter = new BinaryWriter(fileStream))
            {
                binaryWriter.Write("1.01");
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = (SerializationBinder)TypeOnlyBinder.Default;
                formatter.Serialize(fileStream, Ana.Bilgi);
                try
                {
                    formatter.Serialize(fileStream, Senelik.MükellefBilgi);
                    formatter.Serialize(fileStream, Senelik.OrgBilgi);
                    formatter.Serialize(fileStream, Senelik.Adres);
                    formatter.Serialize(fileStream, Senelik.SMMM);
                    if (Senelik.Belgeler == null)
                        Senelik.Belgeler = new Belge_[0];
                    formatter.Serialize(fileStream, Senelik.Belgeler);
                    formatter.Serialize(fileStream, Senelik.Firmalar);
                    formatter.Serialize(fileStream, Senelik.Hesaplar);
                    formatter.Serialize(fileStream, Senelik.Katipler);
                    int Sayi = -1;
                    if (Senelik.Paralar == null)
                        Sayi = -1;
                    else
                        Sayi = Senelik.Paralar.Length;
                    binaryWriter.Write(Sayi);
                    if (Senelik.Paralar != null)
                        formatter.Serialize(fileStream, Senelik.Paralar);
                    formatter.Serialize(fileStream, Senelik.DefterBilgi);
                    formatter.Serialize(fileStream, Senelik.IşletmeBilgi);
                    binaryWriter.Write(Senelik.Yevmiyeler.Length);
                    for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
                    {
                        formatter.Serialize(fileStream, Senelik.Yevmiyeler[i]);
                        Ilerleme = i * 100 / Senelik.Yevmiyeler.Length;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Yazildi = false;
                }
                binaryWriter.Close();
            }
        }
        if (!Yazildi) { Genel.DosyaSil(Dosya); return false; }     // yarım kalan dosya eski projenin yerine konmaz
        Zip.Zipla(Dosya + ".Yp_", Dosya);
        Genel.DosyaSil(Dosya);
        return Genel.DosyaVar(Dosya + ".Yp_");
    }

    public static bool ProjeyiOku(string Dosya)
    {
        bool Okundu = false;
        string DZipDosyasi = Dosya + ".Yp_";
        if (Genel.DosyaVar(DZipDosyasi))
            Zip.ZipiAç(DZipDosyasi, Dosya, "");
        else
        {
            DZipDosyasi = Dosya + ".Ypz";
            if (Genel.DosyaVar(DZipDosyasi))
                Zip.ZipiAç(DZipDosyasi, Dosya, "");
        }
        if (Genel.DosyaVar(Dosya))
        {
            using (FileStream fileStream = new FileStream(Dosya, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader binaryReader = new BinaryReader(fileStream))
                {
                    string Surum = binaryReader.ReadString();
                    if (Surum == "1.01")
                    {
                        IFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new TypeOnlyBinder(typeof(e_Defter).GetNestedTypes().Concat(new[] { typeof(Ana._Bilgi), typeof(TCMB_Sektör._Indeks) }).ToArray());    // dosyadan yalnız defterin kendi türleri okunur
                        Ana.Bilgi = (Ana._Bilgi)formatter.Deserialize(fileStream);
                        Senelik.MükellefBilgi = (MükellefBilgi[])formatter.Deserialize(fileStream);
                        Senelik.OrgBilgi = (OrgBilgi_[])formatter.Deserialize(fileStream);
                        Senelik.Adres = (Adres_[])formatter.Deserialize(fileStream);
                        Senelik.SMMM = (SMMM_[])formatter.Deserialize(fileStream);
                        Senelik.Belgeler = (Belge_[])formatter.Deserialize(fileStream);
                        Senelik.Firmalar = (Firma_[])formatter.Deserialize(fileStream);
                        Senelik.Hesaplar = (Hesaplar_[])formatter.Deserialize(fileStream);
                        Senelik.Katipler = (string[])formatter.Deserialize(fileStream);

                        int ParaBirimSayi = binaryReader.ReadInt32();
                        Senelik.Paralar = ParaBirimSayi > -1 ? (string[])formatter.Deserialize(fileStream) : null;
                        Senelik.DefterBilgi = (DefterBilgi_[])formatter.Deserialize(fileStream);
                        Senelik.IşletmeBilgi = (IsletmeBilgi[])formatter.Deserialize(fileStream);
                        int num = binaryReader.ReadInt32();
                        Senelik.Yevmiyeler = new YevKaydi[num];
                        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
                        {
                            Ilerleme = i * 100 / Senelik.Yevmiyeler.Length;
                            Senelik.Yevmiyeler[i] = (YevKaydi)formatter.Deserialize(fileStream);
                        }
                        Okundu = true;
                    }
                }
            }
            Genel.DosyaSil(Dosya);
        }
        return Okundu;
    }

    public static void EDefter_Oku(string Dosya)
    {
        if (Genel.DosyaVar(Dosya))
        {
            string Satir;
            using (StreamReader streamReader = new StreamReader(Dosya))
                Satir = streamReader.ReadToEnd();
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(Satir);
            DefterBilgi_ value = KapakBilgileriÖğren(xmlDocument.GetElementsByTagName("gl-cor:documentInfo").Item(0));
            IsletmeBilgi isletmeBilgi = IşletmeBilgisiÖğren(xmlDocument.GetElementsByTagName("gl-cor:entityInformation").Item(0));
            YevKaydi[] gelen = YevmiyeKayitlariÖğren(xmlDocument.GetElementsByTagName("gl-cor:entryHeader"));
            if (Senelik.DefterBilgi == null)
            {
                Senelik.DefterBilgi = new DefterBilgi_[1];
                Senelik.IşletmeBilgi = new IsletmeBilgi[1];
            }
            else
            {
                Array.Resize(ref Senelik.DefterBilgi, Senelik.DefterBilgi.Length + 1);
                Array.Resize(ref Senelik.IşletmeBilgi, Senelik.IşletmeBilgi.Length + 1);
            }
            Senelik.DefterBilgi[Senelik.DefterBilgi.Length - 1] = value;
            Senelik.IşletmeBilgi[Senelik.IşletmeBilgi.Length - 1] = isletmeBilgi;
            if (Senelik.Yevmiyeler == null)
            {
                Senelik.Yevmiyeler = gelen;
            }
            else
            {
                int num = gelen.Length;
                int num2 = Senelik.Yevmiyeler.Length;
                Array.Resize(ref Senelik.Yevmiyeler, num2 + num);
                for (int i = 0; i < num; i++)
                    Senelik.Yevmiyeler[num2 + i] = gelen[i];
            }
        }
    }

    public static void EDefter_Resetle()
    {
        Senelik.Yevmiyeler = null;
        Senelik.Hesaplar = null;
        Senelik = default(Defter_);
    }

    public static YevKaydi YevmiyeMaddesi(int YevNo)
    {
        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
            if (Senelik.Yevmiyeler[i].YevNo == YevNo)
                return Senelik.Yevmiyeler[i];

        return default(YevKaydi);
    }

    private static YevKaydi[] YevmiyeKayitlariÖğren(XmlNodeList Gelen)
    {
        YevKaydi[] array = new YevKaydi[Gelen.Count];
        for (int i = 0; i < Gelen.Count; i++)
        {
            XmlNode xmlNode = Gelen[i];
            YevKaydi value = default(YevKaydi);
            Firma_ value2 = default(Firma_);
            for (int j = 0; j < xmlNode.ChildNodes.Count; j++)
            {
                XmlNode xmlNode2 = xmlNode.ChildNodes[j];
                string text = xmlNode2.Name.Trim();
                string Dege = xmlNode2.InnerText.Trim();
                switch (text)
                {
                    case "gl-cor:enteredBy":
                        value.Katip = KatipNoÖğren(Dege);
                        break;
                    case "gl-cor:enteredDate":
                        value.Tarih = Convert.ToDateTime(Dege);
                        break;
                    case "gl-cor:entryNumber":
                        value.FişNo = Dege;
                        break;
                    case "gl-cor:entryComment":
                        value.Açiklama = Dege;
                        break;
                    case "gl-bus:batchID":
                        value2.ŞubeNo = Dege;
                        break;
                    case "gl-bus:batchDescription":
                        value2.ŞubeAdi = Dege;
                        break;
                    case "gl-bus:totalDebit":
                        value.Borç = Dege.Replace(".", ",").RakamDeğeri();
                        break;
                    case "gl-bus:totalCredit":
                        value.Alacak = Dege.Replace(".", ",").RakamDeğeri();
                        break;
                    case "gl-cor:entryNumberCounter":
                        value.YevNo = Dege.SayiDeğeri();
                        break;
                    case "gl-cor:entryDetail":
                        {
                            YDetay value3 = default(YDetay);
                            Belge_ value4 = default(Belge_);
                            for (int k = 0; k < xmlNode2.ChildNodes.Count; k++)
                            {
                                XmlNode xmlNode3 = xmlNode2.ChildNodes[k];
                                string Dege2 = xmlNode3.Name.Trim();
                                string Dege3 = xmlNode3.InnerText.Trim();
                                switch (Dege2)
                                {
                                    case "gl-cor:lineNumber":
                                        value3.SatirNo = Dege3.SayiDeğeri();
                                        continue;
                                    case "gl-cor:lineNumberCounter":
                                        value3.YevNo = Dege3.SayiDeğeri();
                                        continue;
                                    case "gl-cor:account":
                                        {
                                            Hesaplar_ hesaplar_ = default(Hesaplar_);
                                            Hesaplar_ gelen3 = default(Hesaplar_);
                                            for (int l = 0; l < xmlNode3.ChildNodes.Count; l++)
                                            {
                                                XmlNode xmlNode4 = xmlNode3.ChildNodes[l];
                                                string text2 = xmlNode4.Name.Trim();
                                                string Dege4 = xmlNode4.InnerText.Trim();
                                                string etiket = text2;
                                                if (!(etiket == "gl-cor:accountMainID"))
                                                {
                                                    if (!(etiket == "gl-cor:accountMainDescription"))
                                                    {
                                                        if (etiket == "gl-cor:accountSub")
                                                        {
                                                            for (int m = 0; m < xmlNode4.ChildNodes.Count; m++)
                                                            {
                                                                XmlNode xmlNode5 = xmlNode4.ChildNodes[m];
                                                                string text3 = xmlNode5.Name.Trim();
                                                                string Dege5 = xmlNode5.InnerText.Trim();
                                                                string etiket2 = text3;
                                                                if (!(etiket2 == "gl-cor:accountSubDescription"))
                                                                {
                                                                    if (etiket2 == "gl-cor:accountSubID")
                                                                        gelen3.HsNo = Dege5;
                                                                }
                                                                else
                                                                    gelen3.HsAdi = Dege5;
                                                            }
                                                        }
                                                    }
                                                    else
                                                        hesaplar_.HsAdi = Dege4;
                                                }
                                                else
                                                    hesaplar_.HsNo = Dege4;
                                            }
                                            value3.Hesap = HsNoÖğren(hesaplar_);
                                            value3.AltHesap = HsNoÖğren(gelen3);
                                            break;
                                        }
                                    case "gl-cor:amount":
                                        value3.Tutar = Dege3.Replace(".", ",").RakamDeğeri();
                                        continue;
                                    case "gl-muc:amountCurrency":
                                        value3.ParaBirimi = ParaBirimNoÖğren(Dege3);
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRateDate":
                                        value3.Döviz.KurTarihi = Convert.ToDateTime(Dege3);
                                        continue;
                                    case "gl-muc:amountOriginalAmount":
                                        value3.Döviz.Tutar = Dege3.Replace(".", ",").RakamDeğeri();
                                        continue;
                                    case "gl-muc:amountOriginalCurrency":
                                        value3.Döviz.ParaBirimi = ParaBirimNoÖğren(Dege3);
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRate":
                                        value3.Döviz.Kur = Dege3.Replace(".", ",").RakamDeğeri();
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRateSource":
                                        value3.Döviz.Kaynak = Dege3;
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRateComment":
                                        value3.Döviz.Açiklama = Dege3;
                                        continue;
                                    case "gl-cor:debitCreditCode":
                                        value3.Tip = Dege3;
                                        continue;
                                    case "gl-cor:postingDate":
                                        value3.YevTarih = Convert.ToDateTime(Dege3);
                                        continue;
                                    case "gl-cor:documentType":
                                        value4.Tip = Dege3;
                                        continue;
                                    case "gl-cor:documentTypeDescription":
                                        value4.Açiklama = Dege3;
                                        continue;
                                    case "gl-cor:documentNumber":
                                        value3.Belge.No = Dege3;
                                        continue;
                                    case "gl-cor:documentReference":
                                        value3.Belge.Referans = Dege3;
                                        continue;
                                    case "gl-cor:documentDate":
                                        value3.Belge.Tarih = Convert.ToDateTime(Dege3);
                                        continue;
                                    case "gl-bus:paymentMethod":
                                        value3.ÖdemeYöntem = Dege3;
                                        continue;
                                    case "gl-cor:detailComment":
                                        value3.Açiklama = Dege3;
                                        continue;
                                    case "gl-bus:measurable":
                                        {
                                            for (int n = 0; n < xmlNode3.ChildNodes.Count; n++)
                                            {
                                                XmlNode xmlNode6 = xmlNode3.ChildNodes[n];
                                                string text4 = xmlNode6.Name.Trim();
                                                string Dege6 = xmlNode6.InnerText.Trim();
                                                switch (text4)
                                                {
                                                    case "gl-bus:measurableCode":
                                                        value3.Ölçüm.Kod = MiktarKoduÖğren(Dege6);
                                                        break;
                                                    case "gl-bus: measurableCodeDescription":
                                                        break;
                                                    case "gl-bus:measurableQuantity":
                                                        value3.Ölçüm.Miktar = Dege6.Replace(".", ",").RakamDeğeri();
                                                        break;
                                                    case "gl-bus:measurableQualifier":
                                                        value3.Ölçüm.Niteleyici = MiktarNiteliyiciÖğren(Dege6);
                                                        break;
                                                    case "gl-bus:measurableUnitOfMeasure":
                                                        value3.Ölçüm.Birim = MiktarBirimiÖğren(Dege6);
                                                        break;
                                                    case "gl-bus:measurableCostPerUnit":
                                                        value3.Ölçüm.BirimFiyat = Dege6.Replace(".", ",").RakamDeğeri();
                                                        break;
                                                }
                                            }
                                            continue;
                                        }
                                    default:
                                        continue;
                                }
                            }
                            value3.Belge.Tipi = BelgeTipiÖğren(value4);
                            if (value.Detay == null)
                                value.Detay = new YDetay[1];
                            else
                                Array.Resize(ref value.Detay, value.Detay.Length + 1);
                            value.Detay[value.Detay.Length - 1] = value3;
                            break;
                        }
                }
            }
            value.Firma = FirmaNoÖğren(value2);
            array[i] = value;
        }
        return array;
    }

    private static ushort HsNoÖğren(Hesaplar_ Gelen)
    {
        ushort num = 0;
        if (Senelik.Hesaplar == null)
        {
            Senelik.Hesaplar = new Hesaplar_[1];
            Senelik.Hesaplar[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Hesaplar.Length; i++)
                if (Senelik.Hesaplar[i].Equals(Gelen))
                    return (ushort)i;
            num = (ushort)Senelik.Hesaplar.Length;
            Array.Resize(ref Senelik.Hesaplar, num + 1);
            Senelik.Hesaplar[num] = Gelen;
        }
        return num;
    }

    private static byte MiktarBirimiÖğren(string Gelen)
    {
        switch (Gelen)
        {
            case "Adet":
                return 0;
            default:
                return 20;
        }
    }

    private static byte MiktarNiteliyiciÖğren(string Gelen)
    {
        switch (Gelen)
        {
            case "FON":
                return 0;
            default:
                return 20;
        }
    }

    private static byte MiktarKoduÖğren(string Gelen)
    {
        switch (Gelen)
        {
            case "NT":
                return 0;
            case "BP":
                return 1;
            case "FA":
                return 2;
            case "IN":
                return 3;
            case "KPI":
                return 4;
            case "SP":
                return 5;
            case "SV-P":
                return 6;
            case "SV-M":
                return 7;
            case "OT":
                return 20;
            default:
                return 21;
        }
    }

    private static byte BelgeTipiÖğren(Belge_ Gelen)
    {
        byte b = 0;
        switch (Gelen.Tip)
        {
            case "check":
                return 0;
            case "invoice":
                return 1;
            case "order-customer":
                return 2;
            case "order-vendor":
                return 3;
            case "voucher":
                return 4;
            case "shipment":
                return 5;
            case "receipt":
                return 6;
            case "other":
                {
                    if (Senelik.Belgeler == null)
                    {
                        Senelik.Belgeler = new Belge_[1];
                        Senelik.Belgeler[0] = Gelen;
                        return 20;
                    }
                    int num = 0;
                    while (num < Senelik.Belgeler.Length)
                    {
                        if (Senelik.Belgeler[num].Equals(Gelen))
                            return (byte)(num + 20);
                        num++;
                    }
                    b = (byte)Senelik.Belgeler.Length;
                    Array.Resize(ref Senelik.Belgeler, b + 1);
                    Senelik.Belgeler[b] = Gelen;
                    b += 20;
                    break;
                }
        }
        return b;
    }

    public static string BelgeAdiÖğren(byte BNo)
    {
        switch (BNo)
        {
            case 0:
                return "Çek";
            case 1:
                return "Fatura";
            case 2:
                return "Müşteri Sipariş Belgesi";
            case 3:
                return "Satıcı Sipariş Belgesi";
            case 4:
                return "Senet";
            case 5:
                return "Navlun";
            case 6:
                return "Makbuz";
            default:
                {
                    int num = BNo - 20;
                    if (num >= 0)
                        return Senelik.Belgeler[num].Açiklama;
                    return "Diğer";
                }
        }
    }

    private static byte ParaBirimNoÖğren(string Gelen)
    {
        byte b = 0;
        if (Senelik.Paralar == null)
        {
            Senelik.Paralar = new string[1];
            Senelik.Paralar[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Paralar.Length; i++)
                if (Senelik.Paralar[i].Equals(Gelen))
                    return (byte)i;
            b = (byte)Senelik.Paralar.Length;
            Array.Resize(ref Senelik.Paralar, b + 1);
            Senelik.Paralar[b] = Gelen;
        }
        return b;
    }

    private static byte FirmaNoÖğren(Firma_ Gelen)
    {
        byte b = 0;
        if (Senelik.Firmalar == null)
        {
            Senelik.Firmalar = new Firma_[1];
            Senelik.Firmalar[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Firmalar.Length; i++)
                if (Senelik.Firmalar[i].Equals(Gelen))
                    return (byte)i;
            b = (byte)Senelik.Firmalar.Length;
            Array.Resize(ref Senelik.Firmalar, b + 1);
            Senelik.Firmalar[b] = Gelen;
        }
        return b;
    }

    private static byte KatipNoÖğren(string Gelen)
    {
        byte b = 0;
        if (Senelik.Katipler == null)
        {
            Senelik.Katipler = new string[1];
            Senelik.Katipler[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Katipler.Length; i++)
                if (Senelik.Katipler[i].Equals(Gelen))
                    return (byte)i;
            b = (byte)Senelik.Katipler.Length;
            Array.Resize(ref Senelik.Katipler, b + 1);
            Senelik.Katipler[b] = Gelen;
        }
        return b;
    }

    private static DefterBilgi_ KapakBilgileriÖğren(XmlNode Gelen)
    {
        DefterBilgi_ value = default(DefterBilgi_);
        for (int i = 0; i < Gelen.ChildNodes.Count; i++)
        {
            XmlNode xmlNode = Gelen.ChildNodes[i];
            string text = xmlNode.Name.Trim();
            string Dege = xmlNode.InnerText.Trim();
            switch (text)
            {
                case "gl-cor:entriesType":
                    value.DefterTipi = DefterTipiÖğren(Dege);
                    break;
                case "gl-cor:uniqueID":
                    value.Id = Dege;
                    break;
                case "gl-cor:language":
                    value.Dil = Dege;
                    break;
                case "gl-cor:creationDate":
                    value.OluşturmaTarihi = Convert.ToDateTime(Dege);
                    break;
                case "gl-bus:creator":
                    value.Oluşturan = Dege;
                    break;
                case "gl-cor:entriesComment":
                    value.Açiklama = Dege;
                    break;
                case "gl-cor:periodCoveredStart":
                    value.BaşlamaTarihi = Convert.ToDateTime(Dege);
                    break;
                case "gl-cor:periodCoveredEnd":
                    value.BitişTarihi = Convert.ToDateTime(Dege);
                    break;
                case "gl-bus:sourceApplication":
                    {
                        char[] separator = new char[2]
                        {
                            '#',
                            '#'
                        };
                        string[] array = Dege.Split(separator, StringSplitOptions.RemoveEmptyEntries);
                        Yazilim_ value2 = value.Yazilim;
                        value2.VergiNo = array[0];
                        value2.Unvan = array[1];
                        value2.Uygulama = array[2];
                        value2.Versiyon = array[3];
                        value.Yazilim = value2;
                        break;
                    }
                case "gl-muc:defaultCurrency":
                    value.ParaBirimi = Dege;
                    break;
            }
        }
        return value;
    }

    private static byte DefterTipiÖğren(string Tip)
    {
        byte result = 20;
        switch (Tip)
        {
            case "journal":
                result = 0;
                break;
            case "ledger":
                result = 1;
                break;
            case "account":
                result = 2;
                break;
            case "balance":
                result = 3;
                break;
            case "entries":
                result = 4;
                break;
            case "assets":
                result = 5;
                break;
            case "trialBalance":
                result = 6;
                break;
            case "taxtables":
                result = 7;
                break;
        }
        return result;
    }

    private static IsletmeBilgi IşletmeBilgisiÖğren(XmlNode Gelen)
    {
        IsletmeBilgi result = default(IsletmeBilgi);
        int num = -1;
        int num2 = -1;
        MükellefBilgi gelen = default(MükellefBilgi);
        for (int i = 0; i < Gelen.ChildNodes.Count; i++)
        {
            XmlNode xmlNode = Gelen.ChildNodes[i];
            string text = xmlNode.Name.Trim();
            string Dege = xmlNode.InnerText.Trim();
            switch (text)
            {
                case "gl-bus:entityPhoneNumber":
                    for (int k = 0; k < xmlNode.ChildNodes.Count; k++)
                    {
                        XmlNode xmlNode2 = xmlNode.ChildNodes[k];
                        string text2 = xmlNode2.Name.Trim();
                        string Dege2 = xmlNode2.InnerText.Trim();
                        string etiket = text2;
                        if (!(etiket == "gl-bus:phoneNumberDescription"))
                        {
                            if (etiket == "gl-bus:phoneNumber")
                                gelen.Telefon.No = Dege2;
                        }
                        else
                            gelen.Telefon.Tip = TelefonTipiÖğren(Dege2);
                    }
                    break;
                case "gl-bus:entityFaxNumberStructure":
                    for (int l = 0; l < xmlNode.ChildNodes.Count; l++)
                    {
                        XmlNode xmlNode3 = xmlNode.ChildNodes[l];
                        string text3 = xmlNode3.Name.Trim();
                        string dege = xmlNode3.InnerText.Trim();
                        string etiket2 = text3;
                        if (etiket2 == "gl-bus:entityFaxNumber")
                            gelen.Fax.No = dege;
                    }
                    break;
                case "gl-bus:entityEmailAddressStructure":
                    for (int m = 0; m < xmlNode.ChildNodes.Count; m++)
                    {
                        XmlNode xmlNode4 = xmlNode.ChildNodes[m];
                        string text4 = xmlNode4.Name.Trim();
                        string dege2 = xmlNode4.InnerText.Trim();
                        string etiket3 = text4;
                        if (etiket3 == "gl-bus:entityEmailAddress")
                            gelen.EMail.Adres = dege2;
                    }
                    break;
                case "gl-bus:organizationIdentifiers":
                    {
                        OrgBilgi_ gelen3 = default(OrgBilgi_);
                        for (int n = 0; n < xmlNode.ChildNodes.Count; n++)
                        {
                            XmlNode xmlNode5 = xmlNode.ChildNodes[n];
                            string text5 = xmlNode5.Name.Trim();
                            string Dege3 = xmlNode5.InnerText.Trim();
                            string etiket4 = text5;
                            if (!(etiket4 == "gl-bus:organizationIdentifier"))
                            {
                                if (etiket4 == "gl-bus:organizationDescription")
                                    gelen3.Açiklama = Dege3;
                            }
                            else
                                gelen3.Id = Dege3;
                        }
                        num++;
                        if (num == 0)
                            result.OrgBilgi = new byte[1];
                        else
                            Array.Resize(ref result.OrgBilgi, num + 1);
                        result.OrgBilgi[num] = OrgBilgisiNoÖğren(gelen3);
                        break;
                    }
                case "gl-bus:organizationAddress":
                    {
                        Adres_ gelen2 = default(Adres_);
                        for (int j = 0; j < xmlNode.ChildNodes.Count; j++)
                        {
                            XmlNode xmlNode6 = xmlNode.ChildNodes[j];
                            string text6 = xmlNode6.Name.Trim();
                            string Dege4 = xmlNode6.InnerText.Trim();
                            switch (text6)
                            {
                                case "gl-bus:organizationBuildingNumber":
                                    gelen2.KapiNo = Dege4;
                                    break;
                                case "gl-bus:organizationAddressStreet":
                                    gelen2.Cadde = Dege4;
                                    break;
                                case "gl-bus:organizationAddressStreet2":
                                    gelen2.Sokak = Dege4;
                                    break;
                                case "gl-bus:organizationAddressCity":
                                    gelen2.Şehir = Dege4;
                                    break;
                                case "gl-bus:organizationAddressZipOrPostalCode":
                                    gelen2.PostaKodu = Dege4;
                                    break;
                                case "gl-bus:organizationAddressCountry":
                                    gelen2.Ülke = Dege4;
                                    break;
                            }
                        }
                        gelen.Adres = AdresNoÖğren(gelen2);
                        break;
                    }
                case "gl-bus:entityWebSite":
                    {
                        for (int num3 = 0; num3 < xmlNode.ChildNodes.Count; num3++)
                        {
                            XmlNode xmlNode7 = xmlNode.ChildNodes[num3];
                            string text7 = xmlNode7.Name.Trim();
                            string dege3 = xmlNode7.InnerText.Trim();
                            string etiket5 = text7;
                            if (etiket5 == "gl-bus:webSiteURL")
                                gelen.WebBilgi.Url = dege3;
                        }
                        break;
                    }
                case "gl-bus:businessDescription":
                    gelen.Nace = Dege;
                    break;
                case "gl-bus:fiscalYearStart":
                    gelen.HsDönemiBaşi = Convert.ToDateTime(Dege);
                    break;
                case "gl-bus:fiscalYearEnd":
                    gelen.HsDönemiSonu = Convert.ToDateTime(Dege);
                    break;
                case "gl-bus:accountantInformation":
                    num2++;
                    if (num2 == 0)
                    {
                        result.SMMM = new byte[1];
                        result.SMMMAdres = new byte[1];
                    }
                    else
                    {
                        Array.Resize(ref result.SMMM, num2 + 1);
                        Array.Resize(ref result.SMMMAdres, num2 + 1);
                    }
                    {
                        SMMM_ gelen2 = default(SMMM_);
                        Adres_ adres_ = default(Adres_);
                        for (int j = 0; j < xmlNode.ChildNodes.Count; j++)
                        {
                            XmlNode xmlNode8 = xmlNode.ChildNodes[j];
                            string text8 = xmlNode8.Name.Trim();
                            string dege4 = xmlNode8.InnerText.Trim();
                            string text9 = text8;
                            switch (text9)
                            {
                                case "gl-bus:accountantName":
                                    gelen2.Unvan = dege4;
                                    break;
                                case "gl-bus:accountantAddress":
                                    {
                                        for (int num4 = 0; num4 < xmlNode8.ChildNodes.Count; num4++)
                                        {
                                            XmlNode xmlNode9 = xmlNode8.ChildNodes[num4];
                                            string text10 = xmlNode9.Name.Trim();
                                            string dege5 = xmlNode9.InnerText.Trim();
                                            switch (text10)
                                            {
                                                case "gl-bus:accountantBuildingNumber":
                                                    adres_.KapiNo = dege5;
                                                    break;
                                                case "gl-bus:accountantStreet":
                                                    adres_.Cadde = dege5;
                                                    break;
                                                case "gl-bus:accountantAddressStreet2":
                                                    adres_.Sokak = dege5;
                                                    break;
                                                case "gl-bus:accountantCity":
                                                    adres_.Şehir = dege5;
                                                    break;
                                                case "gl-bus:accountantCountry":
                                                    adres_.Ülke = dege5;
                                                    break;
                                                case "gl-bus:accountantZipOrPostalCode":
                                                    adres_.PostaKodu = dege5;
                                                    break;
                                            }
                                        }
                                        break;
                                    }
                                case "gl-bus:accountantEngagementTypeDescription":
                                    gelen2.Sözleşme = dege4;
                                    break;
                                case "gl-bus:accountantContactInformation":
                                    {
                                        for (int num5 = 0; num5 < xmlNode8.ChildNodes.Count; num5++)
                                        {
                                            XmlNode xmlNode10 = xmlNode8.ChildNodes[num5];
                                            string text11 = xmlNode10.Name.Trim();
                                            string dege6 = xmlNode10.InnerText.Trim();
                                            string text12 = text11;
                                            switch (text12)
                                            {
                                                case "gl-bus:accountantContactPhone":
                                                    {
                                                        for (int num6 = 0; num6 < xmlNode10.ChildNodes.Count; num6++)
                                                        {
                                                            XmlNode xmlNode11 = xmlNode10.ChildNodes[num6];
                                                            string text13 = xmlNode11.Name.Trim();
                                                            string dege7 = xmlNode11.InnerText.Trim();
                                                            string etiket6 = text13;
                                                            if (etiket6 == "gl-bus:accountantContactPhoneNumberDescription")
                                                                gelen2.Irtibat.Telefon.Tip = TelefonTipiÖğren(dege7);
                                                            else if (etiket6 == "gl-bus:accountantContactPhoneNumber")
                                                                gelen2.Irtibat.Telefon.No = dege7;
                                                        }
                                                        break;
                                                    }
                                                case "gl-bus:accountantContactFax":
                                                    {
                                                        for (int num7 = 0; num7 < xmlNode10.ChildNodes.Count; num7++)
                                                        {
                                                            XmlNode xmlNode12 = xmlNode10.ChildNodes[num7];
                                                            string text14 = xmlNode12.Name.Trim();
                                                            string dege8 = xmlNode12.InnerText.Trim();
                                                            string etiket7 = text14;
                                                            if (etiket7 == "gl-bus:accountantContactFaxNumber")
                                                                gelen2.Irtibat.Fax.No = dege8;
                                                        }
                                                        break;
                                                    }
                                                case "gl-bus:accountantContactEmail":
                                                    {
                                                        for (int num8 = 0; num8 < xmlNode10.ChildNodes.Count; num8++)
                                                        {
                                                            XmlNode xmlNode13 = xmlNode10.ChildNodes[num8];
                                                            string text15 = xmlNode13.Name.Trim();
                                                            string dege9 = xmlNode13.InnerText.Trim();
                                                            string etiket8 = text15;
                                                            if (etiket8 == "gl-bus:accountantContactEmailAddress")
                                                                gelen2.Irtibat.EMail.Adres = dege9;
                                                        }
                                                        break;
                                                    }
                                            }
                                        }
                                        break;
                                    }
                            }
                        }
                        result.SMMM[num2] = SMMMNoÖğren(gelen2);
                        result.SMMMAdres[num2] = AdresNoÖğren(adres_);
                        break;
                    }
            }
        }
        result.Mükellef = MükellefBilgisiNoÖğren(gelen);
        return result;
    }

    private static byte SMMMNoÖğren(SMMM_ Gelen)
    {
        byte b = 0;
        if (Senelik.SMMM == null)
        {
            Senelik.SMMM = new SMMM_[1];
            Senelik.SMMM[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.SMMM.Length; i++)
                if (Senelik.SMMM[i].Equals(Gelen))
                    return (byte)i;
            b = (byte)Senelik.SMMM.Length;
            Array.Resize(ref Senelik.SMMM, b + 1);
            Senelik.SMMM[b] = Gelen;
        }
        return b;
    }

    private static byte AdresNoÖğren(Adres_ Gelen)
    {
        byte b = 0;
        if (Senelik.Adres == null)
        {
            Senelik.Adres = new Adres_[1];
            Senelik.Adres[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.Adres.Length; i++)
                if (Senelik.Adres[i].Equals(Gelen))
                    return (byte)i;
            b = (byte)Senelik.Adres.Length;
            Array.Resize(ref Senelik.Adres, b + 1);
            Senelik.Adres[b] = Gelen;
        }
        return b;
    }

    private static byte OrgBilgisiNoÖğren(OrgBilgi_ Gelen)
    {
        byte b = 0;
        if (Senelik.OrgBilgi == null)
        {
            Senelik.OrgBilgi = new OrgBilgi_[1];
            Senelik.OrgBilgi[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.OrgBilgi.Length; i++)
                if (Senelik.OrgBilgi[i].Equals(Gelen))
                    return (byte)i;
            b = (byte)Senelik.OrgBilgi.Length;
            Array.Resize(ref Senelik.OrgBilgi, b + 1);
            Senelik.OrgBilgi[b] = Gelen;
        }
        return b;
    }

    private static byte TelefonTipiÖğren(string Gelen)
    {
        switch (Gelen)
        {
            case "bookkeeper":
                return 0;
            case "controller":
                return 1;
            case "direct":
                return 2;
            case "fax":
                return 3;
            case "investor-relations":
                return 4;
            case "main":
                return 5;
            case "switchboard":
                return 6;
            case "other":
                return 7;
            default:
                return 8;
        }
    }

    private static byte MükellefBilgisiNoÖğren(MükellefBilgi Gelen)
    {
        byte b = 0;
        if (Senelik.MükellefBilgi == null)
        {
            Senelik.MükellefBilgi = new MükellefBilgi[1];
            Senelik.MükellefBilgi[0] = Gelen;
        }
        else
        {
            for (int i = 0; i < Senelik.MükellefBilgi.Length; i++)
                if (Senelik.MükellefBilgi[i].Equals(Gelen))
                    return (byte)i;
            b = (byte)Senelik.MükellefBilgi.Length;
            Array.Resize(ref Senelik.MükellefBilgi, b + 1);
            Senelik.MükellefBilgi[b] = Gelen;
        }
        return b;
    }

    public static Yillik_[] YillikKayitlariÖğren()
    {
        Yillik_[] array = new Yillik_[ToplamSatirSayisi()];
        int num = -1;
        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
        {
            YevKaydi yevKaydi = Senelik.Yevmiyeler[i];
            for (int j = 0; j < yevKaydi.Detay.Length; j++)
            {
                num++;
                array[num].KayitNo = num + 1;
                array[num].Tarih = yevKaydi.Tarih;
                array[num].YevmiyeNo = yevKaydi.YevNo;
                array[num].FişNo = yevKaydi.FişNo;
                array[num].YNo = i;
                array[num].DetayNo = j;
            }
        }
        return array;
    }

    public static int ToplamSatirSayisi()
    {
        int num = 0;
        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
            num += Senelik.Yevmiyeler[i].Detay.Length;
        return num;
    }

    public static void BuDefteriExceldeIzle(string Dosya = "", Yillik_[] Kayit = null)
    {
        ClsExcel.Aç("");
        if (Kayit == null)
            Kayit = YillikKayitlariÖğren();
        int num = 1048575;
        int num2 = 0;
        for (int i = 0; i < Kayit.Length; i += num)
        {
            num2++;
            if (num2 > 1)
            {
                ClsExcel.SayfaEkle(true);
                ClsExcel.SayfaSeç(num2);
            }
            ClsExcel.SayfaAdiDeğiştir(num2, "Yevmiye_" + num2);
            ExcelSayfaIzle(i, num - 1, Kayit);
        }
        if (string.IsNullOrEmpty(Dosya))
            ClsExcel.Göster();
        else
        {
            ClsExcel.Kaydet(Dosya);
            ClsExcel.Kapat();
        }
    }

    private static void ExcelSayfaIzle(int Konum, int Limit, Yillik_[] Kayit = null)
    {
        if (Kayit == null)
            Kayit = YillikKayitlariÖğren();
        double[,] Dizi = new double[Limit + 1, 2];
        int[,] Dizi2 = new int[Limit + 1, 1];
        int[,] Dizi3 = new int[Limit + 1, 1];
        int[,] Dizi4 = new int[Limit + 1, 1];
        string[,] Dizi5 = new string[Limit + 1, 1];
        string[,] Dizi6 = new string[Limit + 1, 2];
        string[,] Dizi7 = new string[Limit + 1, 5];
        int num = -1;
        for (int i = Konum; i < Kayit.Length; i++)
        {
            Ilerleme = i * 100 / Kayit.Length;
            num++;
            Dizi2[num, 0] = Kayit[i].KayitNo;
            Dizi5[num, 0] = Kayit[i].Tarih.ToString("dd.MM.yyyy");
            Dizi3[num, 0] = Kayit[i].YevmiyeNo;
            Dizi6[num, 0] = Kayit[i].FişNo;
            YDetay yDetay = Senelik.Yevmiyeler[Kayit[i].YNo].Detay[Kayit[i].DetayNo];
            Dizi6[num, 1] = yDetay.Açiklama;
            Dizi4[num, 0] = yDetay.SatirNo;
            Hesaplar_ hesaplar_ = Senelik.Hesaplar[yDetay.Hesap];
            Dizi7[num, 0] = hesaplar_.HsNo;
            Dizi7[num, 1] = hesaplar_.HsAdi;
            Hesaplar_ hesaplar_2 = Senelik.Hesaplar[yDetay.AltHesap];
            Dizi7[num, 2] = hesaplar_2.HsNo;
            Dizi7[num, 3] = hesaplar_2.HsAdi;
            Dizi7[num, 4] = yDetay.Belge.No;
            if (yDetay.Tip == "D")
                Dizi[num, 0] = yDetay.Tutar;
            else
                Dizi[num, 1] = yDetay.Tutar;
            if (i - Konum >= Limit)
                break;
        }
        if (num > -1)
        {
            num++;
            string[] array = YevmiyeBaşlikÖğren().Split(';');
            ClsExcel.xlSheet.get_Range("A1").get_Resize(1, array.Length).Value2 = array;
            Genel.YenidenBoyutlandir(ref Dizi2, num + 1, 1);
            ClsExcel.xlSheet.get_Range("A2").get_Resize(num, 1).Value2 = Dizi2;
            Genel.YenidenBoyutlandir(ref Dizi5, num + 1, 1);
            ClsExcel.xlSheet.get_Range("B2").get_Resize(num, 2).Value2 = Dizi5;
            Genel.YenidenBoyutlandir(ref Dizi3, num + 1, 1);
            ClsExcel.xlSheet.get_Range("C2").get_Resize(num, 1).Value2 = Dizi3;
            Genel.YenidenBoyutlandir(ref Dizi6, num + 1, 2);
            ClsExcel.xlSheet.get_Range("D2").get_Resize(num, 2).Value2 = Dizi6;
            Genel.YenidenBoyutlandir(ref Dizi4, num + 1, 1);
            ClsExcel.xlSheet.get_Range("F2").get_Resize(num, 1).Value2 = Dizi4;
            Genel.YenidenBoyutlandir(ref Dizi7, num + 1, 5);
            ClsExcel.xlSheet.get_Range("G2").get_Resize(num, 5).Value2 = Dizi7;
            Genel.YenidenBoyutlandir(ref Dizi, num + 1, 2);
            ClsExcel.xlSheet.get_Range("L2").get_Resize(num, 2).Value2 = Dizi;
            ClsExcel.SayiFormatla("L:M", "#.##0,00");
            ClsExcel.SonDüzenlemeler(false);
        }
    }

    private static string YevmiyeBaşlikÖğren()
    {
        string text = ";";
        return "Sayı" + text + "Tarih" + text + "Yev.No" + text + "Fiş No" + text + "Açıklama" + text + "Satır No" + text + "Hs.No" + text + "Hesap Adı" + text + "Alt Hs." + text + "Alt Hesap Adı" + text + "Belge No" + text + "Borç" + text + "Alacak";
    }

    public static void BuDefteriCsvKaydet(string Dosya, Yillik_[] Kayit = null)
    {
        using (StreamWriter streamWriter = new StreamWriter(Dosya, false, Encoding.Default))
        {
            streamWriter.WriteLine(YevmiyeBaşlikÖğren());
            if (Kayit == null)
                Kayit = YillikKayitlariÖğren();
            string text = ";";
            for (int i = 0; i < Kayit.Length; i++)
            {
                Ilerleme = i * 100 / Kayit.Length;
                string text2 = Genel.RakamYaz(Kayit[i].KayitNo, false, false);
                text2 = text2 + text + Kayit[i].Tarih.ToString("dd.MM.yyyy");
                text2 = text2 + text + Genel.RakamYaz(Kayit[i].YevmiyeNo, false, false);
                text2 = text2 + text + Kayit[i].FişNo;
                YDetay yDetay = Senelik.Yevmiyeler[Kayit[i].YNo].Detay[Kayit[i].DetayNo];
                text2 = text2 + text + yDetay.Açiklama;
                text2 = text2 + text + Genel.RakamYaz(yDetay.SatirNo, false, false);
                Hesaplar_ hesaplar_ = Senelik.Hesaplar[yDetay.Hesap];
                text2 = text2 + text + hesaplar_.HsNo;
                text2 = text2 + text + hesaplar_.HsAdi;
                Hesaplar_ hesaplar_2 = Senelik.Hesaplar[yDetay.AltHesap];
                text2 = text2 + text + hesaplar_2.HsNo;
                text2 = text2 + text + hesaplar_2.HsAdi;
                text2 = text2 + text + yDetay.Belge.No;
                if (yDetay.Tip == "D")
                {
                    text2 = text2 + text + Genel.RakamYaz(yDetay.Tutar, true, true);
                    text2 += text;
                }
                else
                {
                    text2 += text;
                    text2 = text2 + text + Genel.RakamYaz(yDetay.Tutar, true, true);
                }
                streamWriter.WriteLine(text2);
            }
            streamWriter.Close();
        }
    }

    public static List<string> HesapListeleri(string Kod)
    {
        List<string> list = new List<string>();
        if (Kod != "")
            Kod = Kod.Substring(0, 3);
        Hesaplar_[] hesaplar = Senelik.Hesaplar;
        for (int i = 0; i < hesaplar.Length; i++)
            if (hesaplar[i].HsNo != null)
            {
                if (hesaplar[i].HsNo.Length == 3)
                {
                    if (Kod == "")
                        list.Add(hesaplar[i].HsNo + " " + hesaplar[i].HsAdi);
                }
                else
                {
                    if ((Kod != "") & (hesaplar[i].HsNo.Substring(0, 3) == Kod))
                        list.Add(hesaplar[i].HsNo.Replace(" ", ".") + " " + hesaplar[i].HsAdi);
                }
            }

        return list;
    }

    public static void KebirHesapListeleri(System.Windows.Forms.ComboBox C, string Kod)
    {
        C.Items.Clear();
        C.Items.AddRange(HesapListeleri(Kod).ToArray());
        if ((Kod != "") & (C.Items.Count > 1))
            C.Items.Add("-- Tümü --");
        if (C.Items.Count > 0)
            C.SelectedIndex = 0;
    }

    public static Mükellef_ IşletmeBilgisiniÖğren(string Dosya)
    {
        DateTime now = DateTime.Now;
        Mükellef_ result = default(Mükellef_);
        if (Genel.DosyaVar(Dosya))
        {
            int num = (int)new FileInfo(Dosya).Length;
            if (num > 100000)
                num = 100000;
            using (FileStream stream = File.OpenRead(Dosya))
            {
                using (StreamReader streamReader = new StreamReader(stream, Encoding.UTF8))
                {
                    char[] array = new char[num];
                    int num2 = streamReader.ReadBlock(array, 0, num);
                    string Liste = new string(array);
                    int Konum = Liste.IndexOf("xbrli:identifier");
                    result.VergiNo = BilgiÖğren(Liste, Konum);
                    Liste = BilgiKisalt(Liste, "gl-bus:organizationIdentifiers");
                    Konum = Liste.IndexOf("gl-bus:organizationIdentifier");
                    result.AdSoyad = BilgiÖğren(Liste, Konum).IlkHarflerBüyük(false);
                    Konum = Liste.IndexOf("gl-bus:organizationDescription");
                    string text = BilgiÖğren(Liste, Konum);
                    if (text == "Kurum Unvanı")
                        result.Kurumlar = true;
                    Konum = Liste.IndexOf("gl-bus:businessDescription");
                    result.FaaliyetKod = BilgiÖğren(Liste, Konum);
                }
            }
        }
        return result;
    }

    private static string BilgiÖğren(string Gelen, int Konum)
    {
        if (Konum > -1)
        {
            int num = Gelen.IndexOf(">", Konum + 1);
            if (num > -1)
            {
                Gelen = Gelen.Substring(num + 1);
                num = Gelen.IndexOf("<");
                if (num > 0)
                    return Gelen.Substring(0, num).Trim();
            }
        }
        return "";
    }

    private static string BilgiKisalt(string Gelen, string Bul)
    {
        int num = Gelen.IndexOf(Bul);
        if (num > -1)
        {
            num = Gelen.IndexOf(">", num + 1);
            if (num > -1)
                return Gelen.Substring(num + 1);
        }
        return "";
    }
}
