/*
 * Holds an electronic ledger in memory, fills it by parsing XBRL GL journal XML files, saves and
 * restores it as a compressed binary project file, and exports its journal lines to Excel or to a
 * semicolon-separated text file. The static Senelik value is the shared state. EDefter_Oku calls
 * the parsing helpers, and the find-or-append helpers store each distinct company, account,
 * currency, clerk, address and similar repeated item once in a lookup array in Senelik, keeping
 * only a small index in each record. The exports first flatten entries into one row per detail
 * line with YillikKayitlariÖğren, then resolve those indexes back through the same arrays. Long
 * loops publish a whole-number percentage in Ilerleme.
 */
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
    /// <summary>
    /// The ledger that the parse, save, load and export methods read and write. It is a struct held
    /// in a static field, so helpers change it in place through Senelik.X rather than through
    /// copies, and EDefter_Resetle empties it by assigning default.
    /// </summary>
    public static Defter_ Senelik;

    /// <summary>
    /// Progress in whole percent, rewritten inside the save, load and export loops as i * 100 /
    /// count. For 400 items the last pass sets 399 * 100 / 400 = 99, so these loops leave it at 99
    /// rather than 100.
    /// </summary>
    public static int Ilerleme;

    /// <summary>
    /// Short taxpayer summary filled by IşletmeBilgisiniÖğren from a quick text scan of a file. It
    /// has no [Serializable] mark and is not among the objects ProjeyiKaydet writes.
    /// </summary>
    public struct Mükellef_
    {
        public string AdSoyad;

        public string VergiNo;

        public string FaaliyetKod;

        public bool Kurumlar;

        /// <summary>
        /// List controls display items through ToString, so this makes them show the name instead
        /// of the type name.
        /// </summary>
        public override string ToString()
        {
            return AdSoyad;
        }
    }

    /// <summary>
    /// Address shared by the taxpayer and the accountants, stored once in Senelik.Adres and
    /// referred to by byte position from MükellefBilgi.Adres and IsletmeBilgi.SMMMAdres.
    /// </summary>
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

    /// <summary>
    /// Only the "other" document types are stored, in Senelik.Belgeler, and their position plus 20
    /// becomes YDetayBelge.Tipi; see BelgeTipiÖğren.
    /// </summary>
    [Serializable]
    public struct Belge_
    {
        public string Tip;

        public string Açiklama;
    }

    /// <summary>
    /// Cover data of one imported XML file. EDefter_Oku appends one per file to
    /// Senelik.DefterBilgi, in step with Senelik.IşletmeBilgi. DefterTipi holds the code from
    /// DefterTipiÖğren, while ParaBirimi keeps the raw currency text rather than a Paralar
    /// position.
    /// </summary>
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

    /// <summary>
    /// Lookup arrays first, then the journal entries. Entries and business records store byte or
    /// ushort positions into these arrays, so an array's order must not change once records point
    /// into it, and the project file has to save and restore all of them together.
    /// </summary>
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

        /// <summary>
        /// Indexed by YevKaydi.Katip.
        /// </summary>
        public string[] Katipler;

        /// <summary>
        /// Indexed by YDetay.ParaBirimi and YDetayDöviz.ParaBirimi. It may stay null, which the
        /// project file records as a count of -1.
        /// </summary>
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

    /// <summary>
    /// Mükellef indexes Senelik.MükellefBilgi, and each OrgBilgi byte indexes Senelik.OrgBilgi.
    /// SMMM and SMMMAdres are parallel: element k of each belongs to the same accountant and points
    /// into Senelik.SMMM and Senelik.Adres.
    /// </summary>
    [Serializable]
    public struct IsletmeBilgi
    {
        public byte Mükellef;

        public byte[] OrgBilgi;

        public byte[] SMMM;

        public byte[] SMMMAdres;
    }

    /// <summary>
    /// Adres is a position in Senelik.Adres. Whole structs are compared field by field during
    /// deduplication, so two files with the same contact data but a different fiscal year produce
    /// two elements.
    /// </summary>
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
        /// <summary>
        /// Code from TelefonTipiÖğren; 8 stands for a description not in its list.
        /// </summary>
        public byte Tip;

        public string No;
    }

    [Serializable]
    public struct WebBilgi_
    {
        public string Url;
    }

    /// <summary>
    /// One debit or credit line of an entry. Hesap and AltHesap are positions in Senelik.Hesaplar,
    /// and ParaBirimi is a position in Senelik.Paralar. The exports treat Tip equal to "D" as a
    /// debit and every other value as a credit.
    /// </summary>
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
        /// <summary>
        /// Code from BelgeTipiÖğren: 0 to 6 for the fixed types, 20 plus a position in
        /// Senelik.Belgeler for "other" types.
        /// </summary>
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
        /// <summary>
        /// Kod, Niteleyici and Birim are the codes returned by MiktarKoduÖğren,
        /// MiktarNiteliyiciÖğren and MiktarBirimiÖğren.
        /// </summary>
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

    /// <summary>
    /// One journal entry header with its lines. Firma indexes Senelik.Firmalar and Katip indexes
    /// Senelik.Katipler. Detay grows by one element per entryDetail and stays null when the header
    /// has none.
    /// </summary>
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

    /// <summary>
    /// One flattened export row. YNo and DetayNo point back to
    /// Senelik.Yevmiyeler[YNo].Detay[DetayNo], so rows no longer match if entries are added or
    /// reordered after YillikKayitlariÖğren built them.
    /// </summary>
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

    /// <summary>
    /// Writes the ledger to an uncompressed file, compresses it to Dosya + ".Yp_", removes the
    /// uncompressed file and returns whether the archive exists. The layout is a version string,
    /// then Ana.Bilgi, then each Senelik array in a fixed order, with a raw Int32 before Paralar
    /// and another before the entries. ProjeyiOku reads it back in exactly this order, so any
    /// change here must be mirrored there.
    /// </summary>
    public static bool ProjeyiKaydet(string Dosya)
    {
        bool Yazildi = true;
        using (FileStream fs = new FileStream(Dosya, FileMode.Create, FileAccess.Write))
        {
            using (BinaryWriter Yaz = new BinaryWriter(fs))
            {
                // BinaryWriter stores the string with a length prefix, which ProjeyiOku checks
                // with ReadString before reading anything else. The writer and the formatter share
                // one FileStream, so their outputs follow each other in call order.
                Yaz.Write("1.01");
                IFormatter formatter = new BinaryFormatter();
                formatter.Binder = TypeOnlyBinder.Default;
                formatter.Serialize(fs, Ana.Bilgi);
                try
                {
                    formatter.Serialize(fs, Senelik.MükellefBilgi);
                    formatter.Serialize(fs, Senelik.OrgBilgi);
                    formatter.Serialize(fs, Senelik.Adres);
                    formatter.Serialize(fs, Senelik.SMMM);
                    // Belgeler is only filled when an "other" document type was parsed. An empty
                    // array is written instead of null, so this slot always holds one object for
                    // ProjeyiOku to read.
                    if (Senelik.Belgeler == null)
                        Senelik.Belgeler = new Belge_[0];
                    formatter.Serialize(fs, Senelik.Belgeler);
                    formatter.Serialize(fs, Senelik.Firmalar);
                    formatter.Serialize(fs, Senelik.Hesaplar);
                    formatter.Serialize(fs, Senelik.Katipler);
                    // Paralar can be null, so a marker is written first: -1 means null and no
                    // object follows, otherwise the array follows. For example, three currencies
                    // write 3 and then the array; the reader only checks whether the marker is
                    // above -1.
                    int Sayi = -1;
                    if (Senelik.Paralar == null)
                        Sayi = -1;
                    else
                        Sayi = Senelik.Paralar.Length;
                    Yaz.Write(Sayi);
                    if (Senelik.Paralar != null)
                        formatter.Serialize(fs, Senelik.Paralar);
                    formatter.Serialize(fs, Senelik.DefterBilgi);
                    formatter.Serialize(fs, Senelik.IşletmeBilgi);
                    // The entries are written as one object each after their count, so the loop
                    // can report progress. A null Yevmiyeler throws here, and the catch below
                    // turns that into a message and a false result.
                    Yaz.Write(Senelik.Yevmiyeler.Length);
                    for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
                    {
                        formatter.Serialize(fs, Senelik.Yevmiyeler[i]);
                        Ilerleme = i * 100 / Senelik.Yevmiyeler.Length;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                    Yazildi = false;
                }
                Yaz.Close();
            }
        }
        if (!Yazildi) { Genel.DosyaSil(Dosya); return false; }     // yarım kalan dosya eski projenin yerine konmaz
        // Compresses into a separate file named Dosya + ".Yp_", which is the first name ProjeyiOku
        // looks for. The uncompressed copy is then deleted, so on success only the archive
        // remains.
        Zip.Zipla(Dosya + ".Yp_", Dosya);
        Genel.DosyaSil(Dosya);
        return Genel.DosyaVar(Dosya + ".Yp_");
    }

    /// <summary>
    /// Restores Ana.Bilgi and the Senelik arrays written by ProjeyiKaydet. It unpacks Dosya +
    /// ".Yp_", or else Dosya + ".Ypz", into Dosya, reads that file and then deletes it whether or
    /// not the version matched. It returns true only when the version string equals "1.01" and
    /// every object was read; exceptions from the formatter reach the caller.
    /// </summary>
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
        // Also reached when no archive exists but an uncompressed file with this name is present;
        // that file is then read and deleted as well.
        if (Genel.DosyaVar(Dosya))
        {
            using (FileStream fs = new FileStream(Dosya, FileMode.Open, FileAccess.Read))
            {
                using (BinaryReader Oku = new BinaryReader(fs))
                {
                    string Surum = Oku.ReadString();
                    if (Surum == "1.01")
                    {
                        IFormatter formatter = new BinaryFormatter();
                        formatter.Binder = new TypeOnlyBinder(typeof(e_Defter).GetNestedTypes().Concat(new[] { typeof(Ana._Bilgi), typeof(TCMB_Sektör._Indeks) }).ToArray());    // dosyadan yalnız defterin kendi türleri okunur
                        Ana.Bilgi = (Ana._Bilgi)formatter.Deserialize(fs);
                        Senelik.MükellefBilgi = (MükellefBilgi[])formatter.Deserialize(fs);
                        Senelik.OrgBilgi = (OrgBilgi_[])formatter.Deserialize(fs);
                        Senelik.Adres = (Adres_[])formatter.Deserialize(fs);
                        Senelik.SMMM = (SMMM_[])formatter.Deserialize(fs);
                        Senelik.Belgeler = (Belge_[])formatter.Deserialize(fs);
                        Senelik.Firmalar = (Firma_[])formatter.Deserialize(fs);
                        Senelik.Hesaplar = (Hesaplar_[])formatter.Deserialize(fs);
                        Senelik.Katipler = (string[])formatter.Deserialize(fs);

                        // Counterpart of the Paralar marker: -1 means null was saved and no object
                        // follows, so nothing is deserialized for that slot.
                        int ParaBirimSayi = Oku.ReadInt32();
                        Senelik.Paralar = ParaBirimSayi > -1 ? (string[])formatter.Deserialize(fs) : null;
                        Senelik.DefterBilgi = (DefterBilgi_[])formatter.Deserialize(fs);
                        Senelik.IşletmeBilgi = (IsletmeBilgi[])formatter.Deserialize(fs);
                        // The entry count comes from the raw Int32 written before the entries, so
                        // the array is sized up front and filled with one object per iteration.
                        // Progress is set before each read, so 100 entries end at 99.
                        Senelik.Yevmiyeler = new YevKaydi[Oku.ReadInt32()];
                        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
                        {
                            Ilerleme = i * 100 / Senelik.Yevmiyeler.Length;
                            Senelik.Yevmiyeler[i] = (YevKaydi)formatter.Deserialize(fs);
                        }
                        Okundu = true;
                    }
                }
            }
            // The extracted file is only a working copy; the archive stays on disk as the stored
            // project.
            Genel.DosyaSil(Dosya);
        }
        return Okundu;
    }

    /// <summary>
    /// Parses one XBRL GL journal XML file and appends it to Senelik: one cover record, one
    /// business record and every entry header. Calling it for several files accumulates the
    /// entries, and the shared lookup arrays deduplicate accounts, currencies, companies and other
    /// repeated data across files. A missing file does nothing. Errors from XmlDocument or
    /// Convert.ToDateTime reach the caller after some lookup arrays may already have grown.
    /// </summary>
    public static void EDefter_Oku(string Dosya)
    {
        if (Genel.DosyaVar(Dosya))
        {
            string Metin;
            using (StreamReader streamReader = new StreamReader(Dosya))
                Metin = streamReader.ReadToEnd();
            XmlDocument xmlDocument = new XmlDocument();
            // With no resolver, XmlDocument does not fetch external DTDs or entities that the file
            // references.
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(Metin);
            // Only the first documentInfo and entityInformation elements are used, while every
            // entryHeader becomes an entry. These calls add to Senelik's lookup arrays before the
            // records are appended, so the positions they return already refer to stored elements.
            DefterBilgi_ Kapak = KapakBilgileriÖğren(xmlDocument.GetElementsByTagName("gl-cor:documentInfo").Item(0));
            IsletmeBilgi isletmeBilgi = IşletmeBilgisiÖğren(xmlDocument.GetElementsByTagName("gl-cor:entityInformation").Item(0));
            YevKaydi[] gelen = YevmiyeKayitlariÖğren(xmlDocument.GetElementsByTagName("gl-cor:entryHeader"));
            // DefterBilgi and IşletmeBilgi are always grown together, so element k of each comes
            // from the same file.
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
            Senelik.DefterBilgi[Senelik.DefterBilgi.Length - 1] = Kapak;
            Senelik.IşletmeBilgi[Senelik.IşletmeBilgi.Length - 1] = isletmeBilgi;
            if (Senelik.Yevmiyeler == null)
            {
                Senelik.Yevmiyeler = gelen;
            }
            else
            {
                // Appends after the existing entries. For example, 120 old and 30 new entries give
                // 150 elements, with the new ones at positions 120 to 149.
                int EklenenSayi = gelen.Length;
                int EskiSayi = Senelik.Yevmiyeler.Length;
                Array.Resize(ref Senelik.Yevmiyeler, EskiSayi + EklenenSayi);
                for (int i = 0; i < EklenenSayi; i++)
                    Senelik.Yevmiyeler[EskiSayi + i] = gelen[i];
            }
        }
    }

    /// <summary>
    /// Assigning default sets every array in Senelik to null, so the next import starts fresh
    /// lookup tables with positions from 0. Ana.Bilgi and Ilerleme are left as they are.
    /// </summary>
    public static void EDefter_Resetle()
    {
        Senelik.Yevmiyeler = null;
        Senelik.Hesaplar = null;
        Senelik = default(Defter_);
    }

    /// <summary>
    /// A linear search that returns the first entry with this YevNo. When none matches it returns
    /// default(YevKaydi), whose YevNo is 0 and whose Detay is null, so callers must check the
    /// result before using its lines.
    /// </summary>
    public static YevKaydi YevmiyeMaddesi(int YevNo)
    {
        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
            if (Senelik.Yevmiyeler[i].YevNo == YevNo)
                return Senelik.Yevmiyeler[i];

        return default(YevKaydi);
    }

    /// <summary>
    /// Builds one YevKaydi per entryHeader node, in document order. Only direct children of the
    /// header and of each entryDetail are matched, by exact tag name after trimming, and unknown
    /// tags are ignored. Values that need a lookup position are gathered into local structs first
    /// and converted once all children are read, so element order inside the XML does not matter.
    /// </summary>
    private static YevKaydi[] YevmiyeKayitlariÖğren(XmlNodeList Gelen)
    {
        YevKaydi[] Kayitlar = new YevKaydi[Gelen.Count];
        for (int i = 0; i < Gelen.Count; i++)
        {
            XmlNode KayitNode = Gelen[i];
            YevKaydi Kayit = default(YevKaydi);
            // batchID and batchDescription can come in either order, so both are gathered here and
            // mapped to a Firmalar position after the loop. A header without them still gets a
            // position, for a Firma_ whose fields are null.
            Firma_ Şube = default(Firma_);
            for (int j = 0; j < KayitNode.ChildNodes.Count; j++)
            {
                XmlNode Alt = KayitNode.ChildNodes[j];
                string Etiket = Alt.Name.Trim();
                string Değer = Alt.InnerText.Trim();
                switch (Etiket)
                {
                    case "gl-cor:enteredBy":
                        // Each clerk name is stored once in Senelik.Katipler, and the entry keeps
                        // only the byte position.
                        Kayit.Katip = KatipNoÖğren(Değer);
                        break;
                    case "gl-cor:enteredDate":
                        // Convert.ToDateTime parses with the current culture and throws on text it
                        // cannot read, which ends the whole import.
                        Kayit.Tarih = Convert.ToDateTime(Değer);
                        break;
                    case "gl-cor:entryNumber":
                        Kayit.FişNo = Değer;
                        break;
                    case "gl-cor:entryComment":
                        Kayit.Açiklama = Değer;
                        break;
                    case "gl-bus:batchID":
                        Şube.ŞubeNo = Değer;
                        break;
                    case "gl-bus:batchDescription":
                        Şube.ŞubeAdi = Değer;
                        break;
                    case "gl-bus:totalDebit":
                        // The decimal point is replaced by a comma before RakamDeğeri; for
                        // example, "1250.75" becomes "1250,75".
                        Kayit.Borç = Değer.Replace(".", ",").RakamDeğeri();
                        break;
                    case "gl-bus:totalCredit":
                        Kayit.Alacak = Değer.Replace(".", ",").RakamDeğeri();
                        break;
                    case "gl-cor:entryNumberCounter":
                        Kayit.YevNo = Değer.SayiDeğeri();
                        break;
                    // Each entryDetail becomes one YDetay appended to Kayit.Detay. The array grows
                    // by one per line, so an entry with n lines is resized n - 1 times after being
                    // created.
                    case "gl-cor:entryDetail":
                        {
                            YDetay Detay = default(YDetay);
                            Belge_ Belge = default(Belge_);
                            for (int k = 0; k < Alt.ChildNodes.Count; k++)
                            {
                                XmlNode DetayNode = Alt.ChildNodes[k];
                                string DetayEtiket = DetayNode.Name.Trim();
                                string DetayDeğer = DetayNode.InnerText.Trim();
                                switch (DetayEtiket)
                                {
                                    case "gl-cor:lineNumber":
                                        Detay.SatirNo = DetayDeğer.SayiDeğeri();
                                        // continue moves to the next child of entryDetail. The
                                        // account case below uses break, which leaves the switch
                                        // and reaches the same next iteration.
                                        continue;
                                    case "gl-cor:lineNumberCounter":
                                        Detay.YevNo = DetayDeğer.SayiDeğeri();
                                        continue;
                                    // The main account fields fill Hesap, and the nested
                                    // accountSub element fills AltHesap. Both go through the
                                    // single Senelik.Hesaplar table, so main and sub accounts
                                    // share one range of positions. A line without accountSub
                                    // stores the position of a Hesaplar_ whose fields are null.
                                    case "gl-cor:account":
                                        {
                                            Hesaplar_ Hesap = default(Hesaplar_);
                                            Hesaplar_ AltHesap = default(Hesaplar_);
                                            for (int l = 0; l < DetayNode.ChildNodes.Count; l++)
                                            {
                                                XmlNode HesapNode = DetayNode.ChildNodes[l];
                                                string HesapEtiket = HesapNode.Name.Trim();
                                                string HesapDeğer = HesapNode.InnerText.Trim();
                                                if (!(HesapEtiket == "gl-cor:accountMainID"))
                                                {
                                                    if (!(HesapEtiket == "gl-cor:accountMainDescription"))
                                                    {
                                                        if (HesapEtiket == "gl-cor:accountSub")
                                                        {
                                                            for (int m = 0; m < HesapNode.ChildNodes.Count; m++)
                                                            {
                                                                XmlNode AltHesapNode = HesapNode.ChildNodes[m];
                                                                string AltHesapEtiket = AltHesapNode.Name.Trim();
                                                                string AltHesapDeğer = AltHesapNode.InnerText.Trim();
                                                                if (!(AltHesapEtiket == "gl-cor:accountSubDescription"))
                                                                {
                                                                    if (AltHesapEtiket == "gl-cor:accountSubID")
                                                                        AltHesap.HsNo = AltHesapDeğer;
                                                                }
                                                                else
                                                                    AltHesap.HsAdi = AltHesapDeğer;
                                                            }
                                                        }
                                                    }
                                                    else
                                                        Hesap.HsAdi = HesapDeğer;
                                                }
                                                else
                                                    Hesap.HsNo = HesapDeğer;
                                            }
                                            Detay.Hesap = HsNoÖğren(Hesap);
                                            Detay.AltHesap = HsNoÖğren(AltHesap);
                                            break;
                                        }
                                    case "gl-cor:amount":
                                        Detay.Tutar = DetayDeğer.Replace(".", ",").RakamDeğeri();
                                        continue;
                                    // Each currency code is stored once in Senelik.Paralar, and
                                    // the line keeps a byte position; the original currency below
                                    // uses the same table.
                                    case "gl-muc:amountCurrency":
                                        Detay.ParaBirimi = ParaBirimNoÖğren(DetayDeğer);
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRateDate":
                                        Detay.Döviz.KurTarihi = Convert.ToDateTime(DetayDeğer);
                                        continue;
                                    case "gl-muc:amountOriginalAmount":
                                        Detay.Döviz.Tutar = DetayDeğer.Replace(".", ",").RakamDeğeri();
                                        continue;
                                    case "gl-muc:amountOriginalCurrency":
                                        Detay.Döviz.ParaBirimi = ParaBirimNoÖğren(DetayDeğer);
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRate":
                                        Detay.Döviz.Kur = DetayDeğer.Replace(".", ",").RakamDeğeri();
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRateSource":
                                        Detay.Döviz.Kaynak = DetayDeğer;
                                        continue;
                                    case "gl-muc:amountOriginalExchangeRateComment":
                                        Detay.Döviz.Açiklama = DetayDeğer;
                                        continue;
                                    case "gl-cor:debitCreditCode":
                                        Detay.Tip = DetayDeğer;
                                        continue;
                                    case "gl-cor:postingDate":
                                        Detay.YevTarih = Convert.ToDateTime(DetayDeğer);
                                        continue;
                                    // The document type and its description are gathered in Belge
                                    // and mapped after all children are read, because the
                                    // description of an "other" type is part of the lookup key.
                                    case "gl-cor:documentType":
                                        Belge.Tip = DetayDeğer;
                                        continue;
                                    case "gl-cor:documentTypeDescription":
                                        Belge.Açiklama = DetayDeğer;
                                        continue;
                                    case "gl-cor:documentNumber":
                                        Detay.Belge.No = DetayDeğer;
                                        continue;
                                    case "gl-cor:documentReference":
                                        Detay.Belge.Referans = DetayDeğer;
                                        continue;
                                    case "gl-cor:documentDate":
                                        Detay.Belge.Tarih = Convert.ToDateTime(DetayDeğer);
                                        continue;
                                    case "gl-bus:paymentMethod":
                                        Detay.ÖdemeYöntem = DetayDeğer;
                                        continue;
                                    case "gl-cor:detailComment":
                                        Detay.Açiklama = DetayDeğer;
                                        continue;
                                    // Quantity data sits one level deeper. Each matched child sets
                                    // one YDetayÖlçüm field, and any other child is skipped.
                                    case "gl-bus:measurable":
                                        {
                                            for (int n = 0; n < DetayNode.ChildNodes.Count; n++)
                                            {
                                                XmlNode ÖlçümNode = DetayNode.ChildNodes[n];
                                                string ÖlçümEtiket = ÖlçümNode.Name.Trim();
                                                string ÖlçümDeğer = ÖlçümNode.InnerText.Trim();
                                                switch (ÖlçümEtiket)
                                                {
                                                    case "gl-bus:measurableCode":
                                                        Detay.Ölçüm.Kod = MiktarKoduÖğren(ÖlçümDeğer);
                                                        break;
                                                    case "gl-bus: measurableCodeDescription":
                                                        break;
                                                    case "gl-bus:measurableQuantity":
                                                        Detay.Ölçüm.Miktar = ÖlçümDeğer.Replace(".", ",").RakamDeğeri();
                                                        break;
                                                    case "gl-bus:measurableQualifier":
                                                        Detay.Ölçüm.Niteleyici = MiktarNiteliyiciÖğren(ÖlçümDeğer);
                                                        break;
                                                    case "gl-bus:measurableUnitOfMeasure":
                                                        Detay.Ölçüm.Birim = MiktarBirimiÖğren(ÖlçümDeğer);
                                                        break;
                                                    case "gl-bus:measurableCostPerUnit":
                                                        Detay.Ölçüm.BirimFiyat = ÖlçümDeğer.Replace(".", ",").RakamDeğeri();
                                                        break;
                                                }
                                            }
                                            continue;
                                        }
                                    default:
                                        continue;
                                }
                            }
                            // Runs only after every child of the entryDetail was seen, so Belge
                            // holds both type and description when BelgeTipiÖğren looks it up.
                            Detay.Belge.Tipi = BelgeTipiÖğren(Belge);
                            if (Kayit.Detay == null)
                                Kayit.Detay = new YDetay[1];
                            else
                                Array.Resize(ref Kayit.Detay, Kayit.Detay.Length + 1);
                            Kayit.Detay[Kayit.Detay.Length - 1] = Detay;
                            break;
                        }
                }
            }
            // Mapped only after all header children were read, since the batch fields may follow
            // the detail lines.
            Kayit.Firma = FirmaNoÖğren(Şube);
            Kayitlar[i] = Kayit;
        }
        return Kayitlar;
    }

    /// <summary>
    /// Returns the position of an account in Senelik.Hesaplar and appends the account when no
    /// stored element is equal field by field (number and name). For example, with only [100 A]
    /// stored, the account 102 B is not found, so the array grows to two elements and 1 is
    /// returned; the same account later returns 1 again. The first call on a null table creates it
    /// and returns 0.
    /// </summary>
    private static ushort HsNoÖğren(Hesaplar_ Gelen)
    {
        ushort No = 0;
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
            No = (ushort)Senelik.Hesaplar.Length;
            Array.Resize(ref Senelik.Hesaplar, No + 1);
            Senelik.Hesaplar[No] = Gelen;
        }
        return No;
    }

    /// <summary>
    /// Only "Adet" has its own code, 0. Every other unit text, including null, gives 20.
    /// </summary>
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

    /// <summary>
    /// Only "FON" has its own code, 0. Every other qualifier text gives 20.
    /// </summary>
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

    /// <summary>
    /// Maps the measurable code text to a byte. The eight listed codes give 0 to 7, "OT" gives 20,
    /// and any other text gives 21.
    /// </summary>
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

    /// <summary>
    /// Fixed document types map to 0 to 6. An "other" type is looked up in Senelik.Belgeler by both
    /// type and description and appended if new, and its code is 20 plus its position. For example,
    /// with two stored "other" documents, a third distinct one is stored at 2 and gets 22, which
    /// BelgeAdiÖğren turns back into its description. A Tip that matches no case leaves b at 0, the
    /// same code as "check".
    /// </summary>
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
                    int i = 0;
                    while (i < Senelik.Belgeler.Length)
                    {
                        if (Senelik.Belgeler[i].Equals(Gelen))
                            return (byte)(i + 20);
                        i++;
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

    /// <summary>
    /// Reverse of BelgeTipiÖğren. Codes 0 to 6 give fixed Turkish names, and codes from 20 up
    /// return the description stored in Senelik.Belgeler at position code minus 20. Codes 7 to 19
    /// give a negative position and the generic name "Diğer".
    /// </summary>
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
                    int Sira = BNo - 20;
                    if (Sira >= 0)
                        return Senelik.Belgeler[Sira].Açiklama;
                    return "Diğer";
                }
        }
    }

    /// <summary>
    /// Same find-or-append pattern as HsNoÖğren, keyed by the currency text and returning a byte
    /// position in Senelik.Paralar; the first currency seen gets 0.
    /// </summary>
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

    /// <summary>
    /// Find-or-append for companies in Senelik.Firmalar, keyed by both branch number and branch
    /// name.
    /// </summary>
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

    /// <summary>
    /// Find-or-append for clerk names in Senelik.Katipler, compared with string.Equals.
    /// </summary>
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

    /// <summary>
    /// Reads the direct children of documentInfo into a DefterBilgi_. Unknown tags are skipped, and
    /// tags that are missing leave default values, such as DateTime.MinValue for the dates.
    /// </summary>
    private static DefterBilgi_ KapakBilgileriÖğren(XmlNode Gelen)
    {
        DefterBilgi_ Bilgi = default(DefterBilgi_);
        for (int i = 0; i < Gelen.ChildNodes.Count; i++)
        {
            XmlNode Node = Gelen.ChildNodes[i];
            string Etiket = Node.Name.Trim();
            string Değer = Node.InnerText.Trim();
            switch (Etiket)
            {
                case "gl-cor:entriesType":
                    Bilgi.DefterTipi = DefterTipiÖğren(Değer);
                    break;
                case "gl-cor:uniqueID":
                    Bilgi.Id = Değer;
                    break;
                case "gl-cor:language":
                    Bilgi.Dil = Değer;
                    break;
                case "gl-cor:creationDate":
                    Bilgi.OluşturmaTarihi = Convert.ToDateTime(Değer);
                    break;
                case "gl-bus:creator":
                    Bilgi.Oluşturan = Değer;
                    break;
                case "gl-cor:entriesComment":
                    Bilgi.Açiklama = Değer;
                    break;
                case "gl-cor:periodCoveredStart":
                    Bilgi.BaşlamaTarihi = Convert.ToDateTime(Değer);
                    break;
                case "gl-cor:periodCoveredEnd":
                    Bilgi.BitişTarihi = Convert.ToDateTime(Değer);
                    break;
                case "gl-bus:sourceApplication":
                    {
                        char[] Ayraç = new char[2]
                        {
                            '#',
                            '#'
                        };
                        // Splitting on '#' and dropping empty parts turns "A##B##C##D" into four
                        // parts, which are assigned in order to tax number, title, application and
                        // version. Text with fewer than four parts makes the indexing below throw.
                        string[] Parçalar = Değer.Split(Ayraç, StringSplitOptions.RemoveEmptyEntries);
                        Yazilim_ Yazilim = Bilgi.Yazilim;
                        Yazilim.VergiNo = Parçalar[0];
                        Yazilim.Unvan = Parçalar[1];
                        Yazilim.Uygulama = Parçalar[2];
                        Yazilim.Versiyon = Parçalar[3];
                        Bilgi.Yazilim = Yazilim;
                        break;
                    }
                case "gl-muc:defaultCurrency":
                    Bilgi.ParaBirimi = Değer;
                    break;
            }
        }
        return Bilgi;
    }

    /// <summary>
    /// Entries-type text maps to 0 to 7; any other text keeps the starting value 20.
    /// </summary>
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

    /// <summary>
    /// Reads entityInformation into one IsletmeBilgi. Contact data is gathered into a single
    /// MükellefBilgi and deduplicated at the end. Each organizationIdentifiers element and each
    /// accountantInformation element adds one position to the matching list, so a file may list
    /// several of each. The addresses of the organization and of the accountants share
    /// Senelik.Adres.
    /// </summary>
    private static IsletmeBilgi IşletmeBilgisiÖğren(XmlNode Gelen)
    {
        IsletmeBilgi Bilgi = default(IsletmeBilgi);
        // The counters start at -1, so the first element found makes them 0 and creates the array,
        // and each later one grows it by one. For example, a third organization identifier makes
        // OrgNo 2 and resizes OrgBilgi to three elements.
        int OrgNo = -1;
        int SmmmNo = -1;
        MükellefBilgi Mükellef = default(MükellefBilgi);
        for (int i = 0; i < Gelen.ChildNodes.Count; i++)
        {
            XmlNode Node = Gelen.ChildNodes[i];
            string Etiket = Node.Name.Trim();
            string Değer = Node.InnerText.Trim();
            switch (Etiket)
            {
                case "gl-bus:entityPhoneNumber":
                    for (int k = 0; k < Node.ChildNodes.Count; k++)
                    {
                        XmlNode Alt = Node.ChildNodes[k];
                        string AltEtiket = Alt.Name.Trim();
                        string AltDeğer = Alt.InnerText.Trim();
                        if (!(AltEtiket == "gl-bus:phoneNumberDescription"))
                        {
                            if (AltEtiket == "gl-bus:phoneNumber")
                                Mükellef.Telefon.No = AltDeğer;
                        }
                        else
                            Mükellef.Telefon.Tip = TelefonTipiÖğren(AltDeğer);
                    }
                    break;
                case "gl-bus:entityFaxNumberStructure":
                    for (int l = 0; l < Node.ChildNodes.Count; l++)
                    {
                        XmlNode Alt = Node.ChildNodes[l];
                        string AltEtiket = Alt.Name.Trim();
                        string AltDeğer = Alt.InnerText.Trim();
                        if (AltEtiket == "gl-bus:entityFaxNumber")
                            Mükellef.Fax.No = AltDeğer;
                    }
                    break;
                case "gl-bus:entityEmailAddressStructure":
                    for (int m = 0; m < Node.ChildNodes.Count; m++)
                    {
                        XmlNode Alt = Node.ChildNodes[m];
                        string AltEtiket = Alt.Name.Trim();
                        string AltDeğer = Alt.InnerText.Trim();
                        if (AltEtiket == "gl-bus:entityEmailAddress")
                            Mükellef.EMail.Adres = AltDeğer;
                    }
                    break;
                case "gl-bus:organizationIdentifiers":
                    {
                        OrgBilgi_ Org = default(OrgBilgi_);
                        for (int n = 0; n < Node.ChildNodes.Count; n++)
                        {
                            XmlNode Alt = Node.ChildNodes[n];
                            string AltEtiket = Alt.Name.Trim();
                            string AltDeğer = Alt.InnerText.Trim();
                            if (!(AltEtiket == "gl-bus:organizationIdentifier"))
                            {
                                if (AltEtiket == "gl-bus:organizationDescription")
                                    Org.Açiklama = AltDeğer;
                            }
                            else
                                Org.Id = AltDeğer;
                        }
                        OrgNo++;
                        if (OrgNo == 0)
                            Bilgi.OrgBilgi = new byte[1];
                        else
                            Array.Resize(ref Bilgi.OrgBilgi, OrgNo + 1);
                        Bilgi.OrgBilgi[OrgNo] = OrgBilgisiNoÖğren(Org);
                        break;
                    }
                case "gl-bus:organizationAddress":
                    {
                        Adres_ Adres = default(Adres_);
                        for (int j = 0; j < Node.ChildNodes.Count; j++)
                        {
                            XmlNode Alt = Node.ChildNodes[j];
                            string AltEtiket = Alt.Name.Trim();
                            string AltDeğer = Alt.InnerText.Trim();
                            switch (AltEtiket)
                            {
                                case "gl-bus:organizationBuildingNumber":
                                    Adres.KapiNo = AltDeğer;
                                    break;
                                case "gl-bus:organizationAddressStreet":
                                    Adres.Cadde = AltDeğer;
                                    break;
                                case "gl-bus:organizationAddressStreet2":
                                    Adres.Sokak = AltDeğer;
                                    break;
                                case "gl-bus:organizationAddressCity":
                                    Adres.Şehir = AltDeğer;
                                    break;
                                case "gl-bus:organizationAddressZipOrPostalCode":
                                    Adres.PostaKodu = AltDeğer;
                                    break;
                                case "gl-bus:organizationAddressCountry":
                                    Adres.Ülke = AltDeğer;
                                    break;
                            }
                        }
                        // Only the position is kept; if this element appears more than once, the
                        // last address wins.
                        Mükellef.Adres = AdresNoÖğren(Adres);
                        break;
                    }
                case "gl-bus:entityWebSite":
                    {
                        for (int j = 0; j < Node.ChildNodes.Count; j++)
                        {
                            XmlNode Alt = Node.ChildNodes[j];
                            string AltEtiket = Alt.Name.Trim();
                            string AltDeğer = Alt.InnerText.Trim();
                            if (AltEtiket == "gl-bus:webSiteURL")
                                Mükellef.WebBilgi.Url = AltDeğer;
                        }
                        break;
                    }
                case "gl-bus:businessDescription":
                    Mükellef.Nace = Değer;
                    break;
                case "gl-bus:fiscalYearStart":
                    Mükellef.HsDönemiBaşi = Convert.ToDateTime(Değer);
                    break;
                case "gl-bus:fiscalYearEnd":
                    Mükellef.HsDönemiSonu = Convert.ToDateTime(Değer);
                    break;
                case "gl-bus:accountantInformation":
                    // SMMM and SMMMAdres are grown in the same step, so the same SmmmNo indexes
                    // both.
                    SmmmNo++;
                    if (SmmmNo == 0)
                    {
                        Bilgi.SMMM = new byte[1];
                        Bilgi.SMMMAdres = new byte[1];
                    }
                    else
                    {
                        Array.Resize(ref Bilgi.SMMM, SmmmNo + 1);
                        Array.Resize(ref Bilgi.SMMMAdres, SmmmNo + 1);
                    }
                    {
                        // Each accountant is gathered fully, including the nested address and
                        // contact parts, before it and its address are stored and their positions
                        // written at SmmmNo.
                        SMMM_ Smmm = default(SMMM_);
                        Adres_ Adres = default(Adres_);
                        for (int j = 0; j < Node.ChildNodes.Count; j++)
                        {
                            XmlNode Alt = Node.ChildNodes[j];
                            string AltEtiket = Alt.Name.Trim();
                            string AltDeğer = Alt.InnerText.Trim();
                            switch (AltEtiket)
                            {
                                case "gl-bus:accountantName":
                                    Smmm.Unvan = AltDeğer;
                                    break;
                                case "gl-bus:accountantAddress":
                                    {
                                        for (int k = 0; k < Alt.ChildNodes.Count; k++)
                                        {
                                            XmlNode AdresNode = Alt.ChildNodes[k];
                                            string AdresEtiket = AdresNode.Name.Trim();
                                            string AdresDeğer = AdresNode.InnerText.Trim();
                                            switch (AdresEtiket)
                                            {
                                                case "gl-bus:accountantBuildingNumber":
                                                    Adres.KapiNo = AdresDeğer;
                                                    break;
                                                case "gl-bus:accountantStreet":
                                                    Adres.Cadde = AdresDeğer;
                                                    break;
                                                case "gl-bus:accountantAddressStreet2":
                                                    Adres.Sokak = AdresDeğer;
                                                    break;
                                                case "gl-bus:accountantCity":
                                                    Adres.Şehir = AdresDeğer;
                                                    break;
                                                case "gl-bus:accountantCountry":
                                                    Adres.Ülke = AdresDeğer;
                                                    break;
                                                case "gl-bus:accountantZipOrPostalCode":
                                                    Adres.PostaKodu = AdresDeğer;
                                                    break;
                                            }
                                        }
                                        break;
                                    }
                                case "gl-bus:accountantEngagementTypeDescription":
                                    Smmm.Sözleşme = AltDeğer;
                                    break;
                                case "gl-bus:accountantContactInformation":
                                    {
                                        for (int k = 0; k < Alt.ChildNodes.Count; k++)
                                        {
                                            XmlNode IrtibatNode = Alt.ChildNodes[k];
                                            string IrtibatEtiket = IrtibatNode.Name.Trim();
                                            string IrtibatDeğer = IrtibatNode.InnerText.Trim();
                                            switch (IrtibatEtiket)
                                            {
                                                case "gl-bus:accountantContactPhone":
                                                    {
                                                        for (int l = 0; l < IrtibatNode.ChildNodes.Count; l++)
                                                        {
                                                            XmlNode TelNode = IrtibatNode.ChildNodes[l];
                                                            string TelEtiket = TelNode.Name.Trim();
                                                            string TelDeğer = TelNode.InnerText.Trim();
                                                            if (TelEtiket == "gl-bus:accountantContactPhoneNumberDescription")
                                                                Smmm.Irtibat.Telefon.Tip = TelefonTipiÖğren(TelDeğer);
                                                            else if (TelEtiket == "gl-bus:accountantContactPhoneNumber")
                                                                Smmm.Irtibat.Telefon.No = TelDeğer;
                                                        }
                                                        break;
                                                    }
                                                case "gl-bus:accountantContactFax":
                                                    {
                                                        for (int l = 0; l < IrtibatNode.ChildNodes.Count; l++)
                                                        {
                                                            XmlNode FaxNode = IrtibatNode.ChildNodes[l];
                                                            string FaxEtiket = FaxNode.Name.Trim();
                                                            string FaxDeğer = FaxNode.InnerText.Trim();
                                                            if (FaxEtiket == "gl-bus:accountantContactFaxNumber")
                                                                Smmm.Irtibat.Fax.No = FaxDeğer;
                                                        }
                                                        break;
                                                    }
                                                case "gl-bus:accountantContactEmail":
                                                    {
                                                        for (int l = 0; l < IrtibatNode.ChildNodes.Count; l++)
                                                        {
                                                            XmlNode EPostaNode = IrtibatNode.ChildNodes[l];
                                                            string EPostaEtiket = EPostaNode.Name.Trim();
                                                            string EPostaDeğer = EPostaNode.InnerText.Trim();
                                                            if (EPostaEtiket == "gl-bus:accountantContactEmailAddress")
                                                                Smmm.Irtibat.EMail.Adres = EPostaDeğer;
                                                        }
                                                        break;
                                                    }
                                            }
                                        }
                                        break;
                                    }
                            }
                        }
                        Bilgi.SMMM[SmmmNo] = SMMMNoÖğren(Smmm);
                        Bilgi.SMMMAdres[SmmmNo] = AdresNoÖğren(Adres);
                        break;
                    }
            }
        }
        // Stored last, after every child has contributed, so two files with identical contact data
        // reuse one MükellefBilgi element.
        Bilgi.Mükellef = MükellefBilgisiNoÖğren(Mükellef);
        return Bilgi;
    }

    /// <summary>
    /// Find-or-append for accountants in Senelik.SMMM. The comparison includes the nested contact
    /// structs, so the same name with a different phone number is stored twice.
    /// </summary>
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

    /// <summary>
    /// Find-or-append for addresses, used both for the organization and for accountants, so an
    /// accountant at the taxpayer's address shares its position.
    /// </summary>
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

    /// <summary>
    /// Find-or-append for organization identifiers, keyed by identifier and description together.
    /// </summary>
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

    /// <summary>
    /// Phone description text maps to 0 to 7; any other text, including an empty one, gives 8.
    /// </summary>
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

    /// <summary>
    /// Find-or-append for taxpayer contact data, compared over every field, including the dates and
    /// nested structs.
    /// </summary>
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

    /// <summary>
    /// Flattens the entries into one row per detail line, in entry order and then line order. For
    /// example, entries with 3 and 2 lines give 5 rows numbered 1 to 5, and the fourth row has YNo
    /// 1 and DetayNo 0. The array is sized by ToplamSatirSayisi, which walks the same arrays, so
    /// both have to count the same lines.
    /// </summary>
    public static Yillik_[] YillikKayitlariÖğren()
    {
        Yillik_[] Kayit = new Yillik_[ToplamSatirSayisi()];
        int Sira = -1;
        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
        {
            YevKaydi Yevmiye = Senelik.Yevmiyeler[i];
            for (int j = 0; j < Yevmiye.Detay.Length; j++)
            {
                Sira++;
                Kayit[Sira].KayitNo = Sira + 1;
                Kayit[Sira].Tarih = Yevmiye.Tarih;
                Kayit[Sira].YevmiyeNo = Yevmiye.YevNo;
                Kayit[Sira].FişNo = Yevmiye.FişNo;
                Kayit[Sira].YNo = i;
                Kayit[Sira].DetayNo = j;
            }
        }
        return Kayit;
    }

    /// <summary>
    /// Sum of the Detay lengths over all entries. An entry whose Detay is null makes the Length
    /// access throw.
    /// </summary>
    public static int ToplamSatirSayisi()
    {
        int Toplam = 0;
        for (int i = 0; i < Senelik.Yevmiyeler.Length; i++)
            Toplam += Senelik.Yevmiyeler[i].Detay.Length;
        return Toplam;
    }

    /// <summary>
    /// Writes the flattened rows to Excel and spreads them over sheets named Yevmiye_1, Yevmiye_2
    /// and so on. With no Dosya the workbook is shown; otherwise it is saved to Dosya and closed.
    /// Rows can be passed in, so they do not have to be rebuilt for each export.
    /// </summary>
    public static void BuDefteriExceldeIzle(string Dosya = "", Yillik_[] Kayit = null)
    {
        ClsExcel.Aç("");
        if (Kayit == null)
            Kayit = YillikKayitlariÖğren();
        // 1,048,575 data rows plus the header fill the 1,048,576 rows of a worksheet. For example,
        // 2,500,000 rows give three sheets, starting at rows 0, 1,048,575 and 2,097,150.
        int SayfaSatir = 1048575;
        int Sayfa = 0;
        for (int i = 0; i < Kayit.Length; i += SayfaSatir)
        {
            Sayfa++;
            // The first block uses the sheet the workbook opens with; each later block adds and
            // selects a new sheet before writing.
            if (Sayfa > 1)
            {
                ClsExcel.SayfaEkle(true);
                ClsExcel.SayfaSeç(Sayfa);
            }
            ClsExcel.SayfaAdiDeğiştir(Sayfa, "Yevmiye_" + Sayfa);
            // Limit is one less than the block size because ExcelSayfaIzle writes up to Limit + 1
            // rows.
            ExcelSayfaIzle(i, SayfaSatir - 1, Kayit);
        }
        if (string.IsNullOrEmpty(Dosya))
            ClsExcel.Göster();
        else
        {
            ClsExcel.Kaydet(Dosya);
            ClsExcel.Kapat();
        }
    }

    /// <summary>
    /// Fills column arrays for the rows starting at Konum, then writes each array to its range with
    /// one Value2 assignment instead of cell by cell. Headers go in row 1 and data starts in row 2.
    /// Debit amounts go in column L and all others in M, in the same column order as the CSV
    /// export.
    /// </summary>
    private static void ExcelSayfaIzle(int Konum, int Limit, Yillik_[] Kayit = null)
    {
        if (Kayit == null)
            Kayit = YillikKayitlariÖğren();
        // The arrays are two-dimensional because Value2 takes a block of rows × columns; each is
        // sized for the largest block this call can write.
        double[,] Tutarlar = new double[Limit + 1, 2];
        int[,] KayitNolar = new int[Limit + 1, 1];
        int[,] YevNolar = new int[Limit + 1, 1];
        int[,] SatirNolar = new int[Limit + 1, 1];
        string[,] Tarihler = new string[Limit + 1, 1];
        string[,] FişAçiklama = new string[Limit + 1, 2];
        string[,] HesapBelge = new string[Limit + 1, 5];
        int Satir = -1;
        // The loop stops after Limit + 1 rows or at the end of Kayit. Progress is measured against
        // the whole Kayit, not just this sheet.
        for (int i = Konum; i < Kayit.Length; i++)
        {
            Ilerleme = i * 100 / Kayit.Length;
            Satir++;
            KayitNolar[Satir, 0] = Kayit[i].KayitNo;
            Tarihler[Satir, 0] = Kayit[i].Tarih.ToString("dd.MM.yyyy");
            YevNolar[Satir, 0] = Kayit[i].YevmiyeNo;
            FişAçiklama[Satir, 0] = Kayit[i].FişNo;
            // Rows refer back to entries and accounts by position, so Senelik must be the ledger
            // the rows were built from.
            YDetay Detay = Senelik.Yevmiyeler[Kayit[i].YNo].Detay[Kayit[i].DetayNo];
            FişAçiklama[Satir, 1] = Detay.Açiklama;
            SatirNolar[Satir, 0] = Detay.SatirNo;
            Hesaplar_ Hesap = Senelik.Hesaplar[Detay.Hesap];
            HesapBelge[Satir, 0] = Hesap.HsNo;
            HesapBelge[Satir, 1] = Hesap.HsAdi;
            Hesaplar_ AltHesap = Senelik.Hesaplar[Detay.AltHesap];
            HesapBelge[Satir, 2] = AltHesap.HsNo;
            HesapBelge[Satir, 3] = AltHesap.HsAdi;
            HesapBelge[Satir, 4] = Detay.Belge.No;
            if (Detay.Tip == "D")
                Tutarlar[Satir, 0] = Detay.Tutar;
            else
                Tutarlar[Satir, 1] = Detay.Tutar;
            // Checked after the row is written, so rows Konum to Konum + Limit are included. For
            // example, Konum 0 with Limit 1,048,574 writes 1,048,575 rows.
            if (i - Konum >= Limit)
                break;
        }
        if (Satir > -1)
        {
            // Turns the last index into a row count for the Resize calls.
            Satir++;
            // The header text splits into 13 names for columns A to M.
            string[] Başliklar = YevmiyeBaşlikÖğren().Split(';');
            ClsExcel.xlSheet.get_Range("A1").get_Resize(1, Başliklar.Length).Value2 = Başliklar;
            Genel.YenidenBoyutlandir(ref KayitNolar, Satir + 1, 1);
            ClsExcel.xlSheet.get_Range("A2").get_Resize(Satir, 1).Value2 = KayitNolar;
            Genel.YenidenBoyutlandir(ref Tarihler, Satir + 1, 1);
            ClsExcel.xlSheet.get_Range("B2").get_Resize(Satir, 2).Value2 = Tarihler;
            Genel.YenidenBoyutlandir(ref YevNolar, Satir + 1, 1);
            ClsExcel.xlSheet.get_Range("C2").get_Resize(Satir, 1).Value2 = YevNolar;
            Genel.YenidenBoyutlandir(ref FişAçiklama, Satir + 1, 2);
            ClsExcel.xlSheet.get_Range("D2").get_Resize(Satir, 2).Value2 = FişAçiklama;
            Genel.YenidenBoyutlandir(ref SatirNolar, Satir + 1, 1);
            ClsExcel.xlSheet.get_Range("F2").get_Resize(Satir, 1).Value2 = SatirNolar;
            Genel.YenidenBoyutlandir(ref HesapBelge, Satir + 1, 5);
            ClsExcel.xlSheet.get_Range("G2").get_Resize(Satir, 5).Value2 = HesapBelge;
            Genel.YenidenBoyutlandir(ref Tutarlar, Satir + 1, 2);
            ClsExcel.xlSheet.get_Range("L2").get_Resize(Satir, 2).Value2 = Tutarlar;
            // Formats the Borç and Alacak columns with dot grouping and comma decimals.
            ClsExcel.SayiFormatla("L:M", "#.##0,00");
            ClsExcel.SonDüzenlemeler(false);
        }
    }

    /// <summary>
    /// The one place that sets the column header order for both exports; the data writers must
    /// append their fields in this same order.
    /// </summary>
    private static string YevmiyeBaşlikÖğren()
    {
        string Ayraç = ";";
        return "Sayı" + Ayraç + "Tarih" + Ayraç + "Yev.No" + Ayraç + "Fiş No" + Ayraç + "Açıklama" + Ayraç + "Satır No" + Ayraç + "Hs.No" + Ayraç + "Hesap Adı" + Ayraç + "Alt Hs." + Ayraç + "Alt Hesap Adı" + Ayraç + "Belge No" + Ayraç + "Borç" + Ayraç + "Alacak";
    }

    /// <summary>
    /// Overwrites Dosya with a header line and one semicolon-separated line per flattened row, in
    /// the system default encoding. Like the Excel export, it resolves each row through
    /// Senelik.Yevmiyeler and Senelik.Hesaplar.
    /// </summary>
    public static void BuDefteriCsvKaydet(string Dosya, Yillik_[] Kayit = null)
    {
        using (StreamWriter streamWriter = new StreamWriter(Dosya, false, Encoding.Default))
        {
            streamWriter.WriteLine(YevmiyeBaşlikÖğren());
            if (Kayit == null)
                Kayit = YillikKayitlariÖğren();
            string Ayraç = ";";
            for (int i = 0; i < Kayit.Length; i++)
            {
                Ilerleme = i * 100 / Kayit.Length;
                string Satir = Genel.RakamYaz(Kayit[i].KayitNo, false, false);
                Satir = Satir + Ayraç + Kayit[i].Tarih.ToString("dd.MM.yyyy");
                Satir = Satir + Ayraç + Genel.RakamYaz(Kayit[i].YevmiyeNo, false, false);
                Satir = Satir + Ayraç + Kayit[i].FişNo;
                YDetay Detay = Senelik.Yevmiyeler[Kayit[i].YNo].Detay[Kayit[i].DetayNo];
                Satir = Satir + Ayraç + Detay.Açiklama;
                Satir = Satir + Ayraç + Genel.RakamYaz(Detay.SatirNo, false, false);
                Hesaplar_ Hesap = Senelik.Hesaplar[Detay.Hesap];
                Satir = Satir + Ayraç + Hesap.HsNo;
                Satir = Satir + Ayraç + Hesap.HsAdi;
                Hesaplar_ AltHesap = Senelik.Hesaplar[Detay.AltHesap];
                Satir = Satir + Ayraç + AltHesap.HsNo;
                Satir = Satir + Ayraç + AltHesap.HsAdi;
                Satir = Satir + Ayraç + Detay.Belge.No;
                // Both branches keep 13 fields. A debit line ends ";amount;" and any other line
                // ends ";;amount", so the amount falls under Borç or under Alacak.
                if (Detay.Tip == "D")
                {
                    Satir = Satir + Ayraç + Genel.RakamYaz(Detay.Tutar, true, true);
                    Satir += Ayraç;
                }
                else
                {
                    Satir += Ayraç;
                    Satir = Satir + Ayraç + Genel.RakamYaz(Detay.Tutar, true, true);
                }
                streamWriter.WriteLine(Satir);
            }
            streamWriter.Close();
        }
    }

    /// <summary>
    /// With an empty Kod it lists accounts whose number has exactly three characters, as "number
    /// name". With a code it keeps only the first three characters and lists the longer account
    /// numbers that start with them, with spaces replaced by dots. For example, Kod "120 01"
    /// becomes "120", and an account "120 05" is listed as "120.05" followed by its name. Kod must
    /// be empty or at least three characters long, since Substring(0, 3) throws on shorter text.
    /// </summary>
    public static List<string> HesapListeleri(string Kod)
    {
        List<string> Liste = new List<string>();
        if (Kod != "")
            Kod = Kod.Substring(0, 3);
        Hesaplar_[] hesaplar = Senelik.Hesaplar;
        for (int i = 0; i < hesaplar.Length; i++)
            if (hesaplar[i].HsNo != null)
            {
                if (hesaplar[i].HsNo.Length == 3)
                {
                    if (Kod == "")
                        Liste.Add(hesaplar[i].HsNo + " " + hesaplar[i].HsAdi);
                }
                else
                {
                    if ((Kod != "") & (hesaplar[i].HsNo.Substring(0, 3) == Kod))
                        Liste.Add(hesaplar[i].HsNo.Replace(" ", ".") + " " + hesaplar[i].HsAdi);
                }
            }

        return Liste;
    }

    /// <summary>
    /// Refills the combo box with HesapListeleri(Kod). When a code was given and more than one
    /// account matched, an extra "-- Tümü --" item is added at the end. The first item is selected
    /// whenever the list is not empty.
    /// </summary>
    public static void KebirHesapListeleri(System.Windows.Forms.ComboBox C, string Kod)
    {
        C.Items.Clear();
        C.Items.AddRange(HesapListeleri(Kod).ToArray());
        if ((Kod != "") & (C.Items.Count > 1))
            C.Items.Add("-- Tümü --");
        if (C.Items.Count > 0)
            C.SelectedIndex = 0;
    }

    /// <summary>
    /// Reads a taxpayer summary from the beginning of a ledger file by plain text search rather
    /// than XML parsing. At most 100,000 characters are read. The file's byte length bounds the
    /// count, since UTF-8 needs at least one byte per character. A missing file or a missing tag
    /// leaves the fields null or empty.
    /// </summary>
    public static Mükellef_ IşletmeBilgisiniÖğren(string Dosya)
    {
        Mükellef_ result = default(Mükellef_);
        if (Genel.DosyaVar(Dosya))
        {
            int Uzunluk = (int)new FileInfo(Dosya).Length;
            if (Uzunluk > 100000)
                Uzunluk = 100000;
            using (FileStream stream = File.OpenRead(Dosya))
            {
                using (StreamReader streamReader = new StreamReader(stream, Encoding.UTF8))
                {
                    char[] Tampon = new char[Uzunluk];
                    streamReader.ReadBlock(Tampon, 0, Uzunluk);
                    string Liste = new string(Tampon);
                    int Konum = Liste.IndexOf("xbrli:identifier");
                    result.VergiNo = BilgiÖğren(Liste, Konum);
                    // Cutting the text just after the organizationIdentifiers opening tag is
                    // needed because "gl-bus:organizationIdentifier" is a prefix of that tag's
                    // name. Without the cut, the next search would stop on the outer tag and read
                    // only the whitespace before the inner one.
                    Liste = BilgiKisalt(Liste, "gl-bus:organizationIdentifiers");
                    Konum = Liste.IndexOf("gl-bus:organizationIdentifier");
                    result.AdSoyad = BilgiÖğren(Liste, Konum).IlkHarflerBüyük(false);
                    Konum = Liste.IndexOf("gl-bus:organizationDescription");
                    string Açiklama = BilgiÖğren(Liste, Konum);
                    // The description text decides Kurumlar; only the exact text "Kurum Unvanı"
                    // sets it.
                    if (Açiklama == "Kurum Unvanı")
                        result.Kurumlar = true;
                    Konum = Liste.IndexOf("gl-bus:businessDescription");
                    result.FaaliyetKod = BilgiÖğren(Liste, Konum);
                }
            }
        }
        return result;
    }

    /// <summary>
    /// Returns the trimmed text between the '&gt;' that follows Konum and the next '&lt;'. For
    /// example, with Konum at the tag name in &lt;xbrli:identifier
    /// scheme="s"&gt;12345&lt;/xbrli:identifier&gt;, the result is "12345". A Konum of -1, a
    /// missing bracket or an empty element, where '&lt;' comes right after '&gt;', gives "".
    /// </summary>
    private static string BilgiÖğren(string Gelen, int Konum)
    {
        if (Konum > -1)
        {
            int Yer = Gelen.IndexOf(">", Konum + 1);
            if (Yer > -1)
            {
                Gelen = Gelen.Substring(Yer + 1);
                Yer = Gelen.IndexOf("<");
                if (Yer > 0)
                    return Gelen.Substring(0, Yer).Trim();
            }
        }
        return "";
    }

    /// <summary>
    /// Returns the text after the '&gt;' that ends the first tag containing Bul, or "" when Bul or
    /// that bracket is missing. An empty result makes every later search in IşletmeBilgisiniÖğren
    /// return "".
    /// </summary>
    private static string BilgiKisalt(string Gelen, string Bul)
    {
        int Konum = Gelen.IndexOf(Bul);
        if (Konum > -1)
        {
            Konum = Gelen.IndexOf(">", Konum + 1);
            if (Konum > -1)
                return Gelen.Substring(Konum + 1);
        }
        return "";
    }
}
