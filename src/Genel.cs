using System;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Programın genel yardımcıları. Rakamlar Türkçe biçimdedir (binlik ".", ondalık ",").
/// RakamDeğeri, SayiDeğeri ve IlkHarflerBüyük metinler üzerinde de çağrılabilir (e_Defter).
/// </summary>
static class Genel
{
    /// <summary>
    /// Fixed Turkish culture (thousands ".", decimal ","), so formatting and parsing do not depend
    /// on the machine's regional settings.
    /// </summary>
    static readonly CultureInfo Tr = new CultureInfo("tr-TR");
    const double KDVHariçFiyat = 1000, KDVOrani = 0.20;     // Lisans kira bedeli (TL)

    #region Rakamlar
    /// <summary>Rakamı Türkçe biçimde yazar: Kuruşlu ise iki ondalıkla, SifirsaBoş ise 0 için "" döner.</summary>
    public static string RakamYaz(double Rakam, bool Kuruşlu, bool SifirsaBoş = false)
    {
        // Only an exact zero is emptied; 0.001 with Kuruşlu still prints "0,00".
        if (SifirsaBoş && Rakam == 0) return "";
        // Example: 1234567.891 gives "1.234.567,89" when Kuruşlu is true and "1.234.568" (rounded)
        // when it is false.
        return Rakam.ToString(Kuruşlu ? "#,##0.00" : "#,##0", Tr);
    }

    /// <summary>Türkçe biçimli metnin rakam değeri ("10.000.000" = 10000000); rakam değilse 0.</summary>
    public static double RakamDeğeri(this string Metin)
    {
        double Rakam;
        // NumberStyles.Any accepts group separators, currency signs and exponents. "." is the
        // group separator here, so "1.5" reads as 15, not 1,5. Null and invalid text both give 0,
        // the same as a real zero.
        return double.TryParse(Metin, NumberStyles.Any, Tr, out Rakam) ? Rakam : 0;
    }

    /// <summary>Metnin tam sayı değeri; sayı değilse 0.</summary>
    public static int SayiDeğeri(this string Metin)
    {
        int Sayi;
        // NumberStyles.Integer allows no group separators, so "10.000" gives 0.
        return int.TryParse(Metin, NumberStyles.Integer, Tr, out Sayi) ? Sayi : 0;
    }

    public static bool isNumeric(string Metin)
    {
        double Rakam;
        // Same parsing rules as RakamDeğeri; use this to tell a real 0 from text that is not a
        // number.
        return double.TryParse(Metin, NumberStyles.Any, Tr, out Rakam);
    }

    /// <summary>Kutudaki metni rakam biçimine getirir (rakam değilse boşaltır).</summary>
    public static void MetinRakamsal(TextBox Kutu)
    {
        // Invalid text becomes 0 and is then emptied, so a typed zero also leaves the box empty.
        Kutu.Text = RakamYaz(RakamDeğeri(Kutu.Text), true, true);
    }

    public static string KDVDahilFiyat()
    {
        // With 1000 and 0.20 this gives "1.200,00 TL".
        return RakamYaz(KDVHariçFiyat * (1 + KDVOrani), true) + " TL";
    }
    #endregion

    #region Metinler
    /// <summary>Başlık "Hata", "Dikkat" veya "Bilgi"dir; Uygulama verilirse pencere adı olur.</summary>
    public static void Uyar(string Mesaj, string Başlık, string Uygulama = "")
    {
        // Titles are compared exactly, case included; any other title gets the information icon.
        MessageBoxIcon Simge = Başlık == "Hata" ? MessageBoxIcon.Error : Başlık == "Dikkat" ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
        MessageBox.Show(Mesaj, string.IsNullOrEmpty(Uygulama) ? Başlık : Uygulama, MessageBoxButtons.OK, Simge);
    }

    /// <summary>10 haneli vergi numarası "123 456 7890" şeklinde; 11 haneli ise TC kimlik numarası gibi yazılır.</summary>
    public static string VergiNoFormatli(string VergiNo)
    {
        // Spaces are removed first, so text that is already formatted is spaced again rather than
        // doubled.
        VergiNo = VergiNo.Replace(" ", "");
        if (VergiNo.Length == 11) return TCKimlikNoFormatli(VergiNo);
        // Inserting at 6 before 3 keeps the second position from shifting: "1234567890" gives "123
        // 456 7890". Other lengths come back without spaces.
        return VergiNo.Length == 10 ? VergiNo.Insert(6, " ").Insert(3, " ") : VergiNo;
    }

    /// <summary>11 haneli TC kimlik numarası "123 456 789 01" şeklinde yazılır.</summary>
    public static string TCKimlikNoFormatli(string TCKimlikNo)
    {
        TCKimlikNo = TCKimlikNo.Replace(" ", "");
        // Inserted right to left (9, 6, 3) for the same reason: "12345678901" gives "123 456 789
        // 01".
        return TCKimlikNo.Length == 11 ? TCKimlikNo.Insert(9, " ").Insert(6, " ").Insert(3, " ") : TCKimlikNo;
    }

    /// <summary>Kelimelerin ilk harfleri büyük, diğerleri küçük (Türkçe); SoyadBüyük ise son kelime (soyadı) tamamen büyük.</summary>
    public static string IlkHarflerBüyük(this string Metin, bool SoyadBüyük = false)
    {
        // Lowercasing first matters, because ToTitleCase leaves all-capital words unchanged.
        // Turkish rules map "I" to "ı" and "i" to "İ".
        Metin = Tr.TextInfo.ToTitleCase(Metin.ToLower(Tr));
        // Trailing spaces are ignored when finding the last word. A single word (-1) is left
        // unchanged even when SoyadBüyük is set.
        int Son = Metin.TrimEnd().LastIndexOf(' ');
        if (SoyadBüyük && Son > -1) Metin = Metin.Substring(0, Son) + Metin.Substring(Son).ToUpper(Tr);
        return Metin;
    }

    public static string SağdanAl(string Metin, int Uzunluk)
    {
        return Metin.Length > Uzunluk ? Metin.Substring(Metin.Length - Uzunluk) : Metin;
    }

    /// <summary>Baytlar ile metin arasında birebir çevrim: Türkçe Windows kod sayfası (1254), her bayt bir karakter; Türkçe harfler ve XOR'lu baytlar geri döner.</summary>
    public static string ByteMetneÇevir(byte[] Baytlar)
    {
        // Single-byte code page, so the character count equals the byte count.
        return Encoding.GetEncoding(1254).GetString(Baytlar);
    }

    public static byte[] MetniByteÇevir(string Metin)
    {
        return Encoding.GetEncoding(1254).GetBytes(Metin);
    }
    #endregion

    #region Tarihler
    public static bool TarihGeçerli(string Tarih)
    {
        DateTime T;
        // Uses the current culture, not Tr, so the accepted formats follow the machine's settings.
        return DateTime.TryParse(Tarih, out T);
    }

    public static int GünSayisi(DateTime İlk, DateTime Son)
    {
        // Times are dropped, so 31.01 23:59 to 01.02 00:01 counts as 1. The result is negative
        // when Son is earlier.
        return (Son.Date - İlk.Date).Days;
    }

    public static DateTime AyinSonGünü(DateTime Tarih)
    {
        // DaysInMonth handles leap years (February 2024 gives 29). The time part becomes midnight.
        return new DateTime(Tarih.Year, Tarih.Month, DateTime.DaysInMonth(Tarih.Year, Tarih.Month));
    }
    #endregion

    #region Dosyalar
    public static bool DosyaVar(string Dosya)
    {
        return File.Exists(Dosya);
    }

    public static void DosyaSil(string Dosya)
    {
        if (File.Exists(Dosya)) File.Delete(Dosya);
    }

    public static void KlasörOluştur(string Klasör)
    {
        // Does nothing if the folder exists, and creates any missing parent folders.
        Directory.CreateDirectory(Klasör);
    }

    public static void KlasörüSil(string Klasör)
    {
        if (Directory.Exists(Klasör)) Directory.Delete(Klasör, true);
    }

    /// <summary>Dosyanın özeti (Algoritma "Md5"), küçük harfli onaltılık metin; dosya yoksa "".</summary>
    public static string HashHesapla(string Dosya, string Algoritma, string Biçim)
    {
        // A missing file gives "", which never equals a real digest.
        if (!File.Exists(Dosya)) return "";
        using (HashAlgorithm H = HashAlgorithm.Create(Algoritma))
        using (FileStream F = File.OpenRead(Dosya))
            return string.Concat(H.ComputeHash(F).Select(B => B.ToString("x2")));
    }

    /// <summary>Yerel kopya yoksa veya sunucudaki dosya ondan yeniyse true.</summary>
    public static bool GüncelDeğil(string YerelDosya, string UzakDosya)
    {
        // A missing local copy always counts as out of date.
        if (!File.Exists(YerelDosya)) return true;
        try
        {
            WebRequest İstek = WebRequest.Create(UzakDosya);
            // HEAD fetches only the headers, so Last-Modified is read without downloading the
            // body.
            İstek.Method = "HEAD";
            using (HttpWebResponse Yanıt = (HttpWebResponse)İstek.GetResponse())
                return Yanıt.LastModified > File.GetLastWriteTime(YerelDosya);
        }
        catch { return false; }
    }

    /// <summary>Tür: "Analiz" (.Mtz), "Enflasyon" (.enz), "Pdf", "_Xml" (e-beyanname), "eDefter" (yevmiye). İptalde "".</summary>
    public static string AçilacakDosyaAdiÖğren(string Tür, string DosyaAdi = "", string Klasör = "", string Başlık = "")
    {
        return DosyaAdiÖğren(new OpenFileDialog(), Tür, DosyaAdi, Klasör, Başlık);
    }

    public static string KaydedilecekDosyaAdiÖğren(string Tür, string DosyaAdi = "", string Klasör = "", string Başlık = "")
    {
        return DosyaAdiÖğren(new SaveFileDialog(), Tür, DosyaAdi, Klasör, Başlık);
    }

    static string DosyaAdiÖğren(FileDialog Pencere, string Tür, string DosyaAdi, string Klasör, string Başlık)
    {
        string Açiklama, Uzanti;
        switch (Tür)
        {
            case "Enflasyon": Açiklama = "Enflasyon Düzeltmesi"; Uzanti = "enz"; break;
            case "Pdf": Açiklama = "Pdf Dosyası"; Uzanti = "pdf"; break;
            case "_Xml": Açiklama = "e-Beyanname"; Uzanti = "xml"; break;
            case "eDefter": Açiklama = "e-Defter Yevmiye Defteri"; Uzanti = "xml"; break;
            // Any unrecognised Tür, including "Analiz", falls back to .Mtz.
            default: Açiklama = "Mali Tablo Analizleri"; Uzanti = "Mtz"; break;    // "Analiz"
        }
        using (Pencere)
        {
            Pencere.Filter = Açiklama + " (*." + Uzanti + ")|*." + Uzanti;
            Pencere.DefaultExt = Uzanti;
            Pencere.FileName = DosyaAdi;
            Pencere.InitialDirectory = Klasör;
            if (!string.IsNullOrEmpty(Başlık)) Pencere.Title = Başlık;
            // Cancel returns "". The using block disposes the dialog passed in by the caller.
            return Pencere.ShowDialog() == DialogResult.OK ? Pencere.FileName : "";
        }
    }

    /// <summary>İki boyutlu diziyi yeni satır ve sütun sayısına getirir, sığan elemanları korur.</summary>
    public static void YenidenBoyutlandir<T>(ref T[,] Dizi, int Satir, int Sütun)
    {
        // New cells start as default(T). Example: 3x4 to 2x5 copies rows 0–1 and columns 0–3;
        // column 4 stays default.
        T[,] Yeni = new T[Satir, Sütun];
        for (int i = 0; i < Math.Min(Satir, Dizi.GetLength(0)); i++)
            for (int j = 0; j < Math.Min(Sütun, Dizi.GetLength(1)); j++)
                Yeni[i, j] = Dizi[i, j];
        Dizi = Yeni;
    }
    #endregion

    #region Program
    /// <summary>Programın başlatıldığı parametre ("N|dosya", "uninstall" ...); yoksa "".</summary>
    public static string ParametreyiAl()
    {
        // Element 0 is the executable and is skipped. Joining with spaces loses quoting, so one
        // argument "a b" and two arguments a and b look the same.
        return string.Join(" ", Environment.GetCommandLineArgs().Skip(1));
    }

    public static string ExeAdi()
    {
        return Path.GetFileNameWithoutExtension(Application.ExecutablePath);
    }

    /// <summary>Yazarın kendi yetkisi (kendi etki alanında); başka bilgisayarlarda false.</summary>
    public static bool GarsarixYetki()
    {
        return Environment.UserDomainName.ToLower() == "garsarix";
    }

    /// <summary>Sunucunun gördüğü ip adresi; sunucuya ulaşılamazsa "".</summary>
    public static string UzakIpÖğren()
    {
        // An unreachable server or any other failure gives "".
        try { using (WebClient W = new WebClient()) return ByteMetneÇevir(W.DownloadData(Dradeto_Adres.UzakIp)); }
        catch { return ""; }
    }

    /// <summary>Bu exe'nin çalışan kopyalarını (bu süreç dahil, o en son) kapatır.</summary>
    public static void ÇalişiyorsaKapat(string Exe)
    {
        int Bu = Process.GetCurrentProcess().Id;
        // false sorts before true and OrderBy is stable, so this process comes last and is killed
        // only after the others.
        foreach (Process Süreç in Process.GetProcesses().OrderBy(S => S.Id == Bu))
            try { if (string.Equals(TamYol(SüreçExe(Süreç)), TamYol(Exe), StringComparison.OrdinalIgnoreCase)) Süreç.Kill(); }
            catch { }
    }

    static string SüreçExe(Process Süreç)
    {
        string Komut = "/proc/" + Süreç.Id + "/cmdline";    // Mono'da (Linux) süreç mono'dur, exe komut satırındadır
        if (File.Exists(Komut))
            return File.ReadAllText(Komut).Split('\0').FirstOrDefault(S => S.EndsWith(".exe", StringComparison.OrdinalIgnoreCase)) ?? "";
        return Süreç.MainModule.FileName;
    }

    static string TamYol(string Dosya)
    {
        // Backslashes are converted so Windows-style paths compare on Linux. Relative paths
        // resolve against the current directory.
        return Path.GetFullPath(Dosya.Replace('\\', Path.DirectorySeparatorChar));
    }

    public static void FormuOrtala(Form F)
    {
        Rectangle Ekran = Screen.FromControl(F).WorkingArea;
        // Integer division. A form larger than the working area gets a negative offset and starts
        // before the left or top edge.
        F.Location = new Point(Ekran.Left + (Ekran.Width - F.Width) / 2, Ekran.Top + (Ekran.Height - F.Height) / 2);
    }

    /// <summary>Ekranı tazeleyip Milisaniye kadar bekler.</summary>
    public static void Bekle(int Milisaniye)
    {
        // Pending messages, such as repaints, are handled before sleeping. The UI does not respond
        // during the sleep.
        Application.DoEvents();
        Thread.Sleep(Milisaniye);
    }
    #endregion
}
