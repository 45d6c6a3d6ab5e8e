/*
 * Tests for importing into the data screen that drive it as a user would. Each test writes its
 * input files into a per-run temporary folder, and VeriEkrani resets the shared static project
 * state. The test then opens an import panel through its click handler, sets its options and
 * clicks its buttons inside Diyalog.Yanitla. Yanitla types the given path into any file or folder
 * dialog and collects the text of every message box, returning the texts as the list of warnings.
 * Results are read back from Ana.BlHs/GtHs through Rakam, from Ana.Bilgi and from
 * Proje.KaydetSorusuAktif, which all tests share.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Analiz;
using Xunit;

/// <summary>
/// Veri ekranında beyannameden (e-beyanname XML dosyası ve klasörü, panodaki pdf metni), e-Defter yevmiyesinden ve
/// enflasyon düzeltmeli bilançodan (.enz) aktarma; kullanıcının yaptığı gibi: etikete ve düğmelere basılır, dosya
/// seçme penceresine dosya adı yazılır. Girdi dosyaları testte yazılır.
/// </summary>
public class AktarmaTests
{
    /// <summary>
    /// The GUID makes the folder unique to this run. Every input file is written under it, and the
    /// Yaz paths may include subfolders.
    /// </summary>
    static readonly string Klasör = Path.Combine(Path.GetTempPath(), "aktarma_" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// Resets the statics that an earlier test may have changed, then shows a new data screen so
    /// its controls exist and are visible before handlers are invoked.
    /// </summary>
    internal static FrmVeri VeriEkrani(string Ad = "Proje1")
    {
        Ortam.Hazirla();
        // Starts off so tests can assert that a successful import turns it on and that a rejected
        // one leaves it off.
        Proje.KaydetSorusuAktif = false;
        Proje.AktifDosya = null;
        Ana.Bilgi = new Ana._Bilgi();       // programda her proje kendi sürecinde, boş bilgiyle açılır
        Ana.ProjeVarsayilanBilgileri();
        FrmVeri F = new FrmVeri(null, Ad);
        F.Show();
        return F;
    }

    /// <summary>
    /// Creates any subfolders named in Ad ("beyanlar/2023/kurumlar.xml"). Kodlama lets the
    /// declaration files be written in ISO-8859-9 to match their XML header.
    /// </summary>
    static string Yaz(string Ad, string Metin, string Kodlama = "utf-8")
    {
        string Dosya = Path.Combine(Klasör, Ad);
        Directory.CreateDirectory(Path.GetDirectoryName(Dosya));
        File.WriteAllText(Dosya, Metin, System.Text.Encoding.GetEncoding(Kodlama));
        return Dosya;
    }

    /// <summary>Kurumlar vergisi e-beyannamesi; satırlar "kod:önceki:cari" (1xxx aktif, 3xxx pasif, 5xxx gelir tablosu).</summary>
    static string Beyanname(string Ad, string KodVer, int Yil, string VergiNo, params string[] Satirlar)
    {
        // Builds one section from the lines whose first character is Ön. For example,
        // "1003:800.00:1000.00" becomes a tdhpAktifSatiri element with kod 1003, od 800.00 and cd
        // 1000.00. A prefix with no lines gives an empty section element.
        Func<char, string, string> Bölüm = (Ön, Etiket) => "<" + Etiket + ">" + string.Concat(Satirlar.Where(S => S[0] == Ön).Select(S => S.Split(':'))
            .Select(S => "<" + Etiket + "Satiri><kod>" + S[0] + "</kod><od>" + S[1] + "</od><cd>" + S[2] + "</cd></" + Etiket + "Satiri>")) + "</" + Etiket + ">";
        // KodVer picks the declaration type: KURUMLAR_23 and KURUMLAR_19 are imported, while
        // KDV1_23 is reported or skipped. The taxpayer's title goes in soyadi.
        return Yaz(Ad, "<?xml version=\"1.0\" encoding=\"ISO-8859-9\"?>\n<beyanname kodVer=\"" + KodVer + "\"><genel><idari><vdKodu>034254</vdKodu>" +
            "<donem><tip>yillik</tip><yil>" + Yil + "</yil></donem></idari><mukellef><vergiNo>" + VergiNo + "</vergiNo><soyadi>DENEME TİCARET AŞ</soyadi>" +
            "</mukellef></genel><ozel>" + Bölüm('1', "tdhpAktif") + Bölüm('3', "tdhpPasif") + Bölüm('5', "tdhpGelirTablosu") + "</ozel></beyanname>", "iso-8859-9");
    }

    /// <summary>
    /// Current-year totals balance. Assets are 1003 (1000) + 1015 (500) = 1500, and liabilities are
    /// 3013 (300) + 3088 (1000) + 3109 (200) = 1500. The first test expects these codes to land in
    /// accounts 100, 120, 320, 500, 590, 600 and 620.
    /// </summary>
    static string KurumlarBeyannamesi(string Ad, int Yil = 2023, string VergiNo = "1111111111") =>
        Beyanname(Ad, "KURUMLAR_23", Yil, VergiNo, "1003:800.00:1000.00", "1015:200.00:500.00", "3013:200.00:300.00", "3088:800.00:1000.00",
            "3109:0.00:200.00", "5002:4000.00:5000.00", "5008:2500.00:3000.00");

    /// <summary>e-Defter yevmiye defteri; kayıtlar "tarih|yevmiye no|hesap:tutar:D/C;..." (borç/alacak).</summary>
    static string Yevmiye(string Ad, string VergiNo, params string[] Kayitlar)
    {
        // Each record "date|no|account:amount:D/C;..." becomes one entryHeader. The date is used
        // as both the entered and posting date, the number as both entry number and counter, and
        // each ";" leg becomes an entryDetail.
        string G = "";
        foreach (string[] K in Kayitlar.Select(K => K.Split('|')))
            G += "<gl-cor:entryHeader><gl-cor:enteredBy>Muhasebe</gl-cor:enteredBy><gl-cor:enteredDate>" + K[0] + "</gl-cor:enteredDate>" +
                "<gl-cor:entryNumber>" + K[1] + "</gl-cor:entryNumber><gl-cor:entryNumberCounter>" + K[1] + "</gl-cor:entryNumberCounter>" +
                string.Concat(K[2].Split(';').Select(D => D.Split(':')).Select(D =>
                    "<gl-cor:entryDetail><gl-cor:account><gl-cor:accountMainID>" + D[0] + "</gl-cor:accountMainID></gl-cor:account>" +
                    "<gl-cor:amount>" + D[1] + "</gl-cor:amount><gl-cor:debitCreditCode>" + D[2] + "</gl-cor:debitCreditCode>" +
                    "<gl-cor:postingDate>" + K[0] + "</gl-cor:postingDate><gl-cor:detailComment>Kayıt " + K[1] + "</gl-cor:detailComment></gl-cor:entryDetail>")) +
                "</gl-cor:entryHeader>";
        // The tax number goes into the xbrli context identifier, and the organization identifier
        // carries the company title that the import turns into the project's title.
        return Yaz(Ad, "<?xml version=\"1.0\" encoding=\"UTF-8\"?>\n<edefter:defter xmlns:edefter=\"http://www.edefter.gov.tr\" " +
            "xmlns:xbrli=\"http://www.xbrl.org/2003/instance\" xmlns:gl-cor=\"http://www.xbrl.org/int/gl/cor/2006-10-25\" " +
            "xmlns:gl-bus=\"http://www.xbrl.org/int/gl/bus/2006-10-25\"><xbrli:xbrl><xbrli:context id=\"c\"><xbrli:entity>" +
            "<xbrli:identifier scheme=\"http://www.gib.gov.tr\">" + VergiNo + "</xbrli:identifier></xbrli:entity></xbrli:context>" +
            "<gl-cor:accountingEntries><gl-cor:documentInfo><gl-cor:entriesType>journal</gl-cor:entriesType>" +
            "<gl-bus:sourceApplication>1111111111##Yazilim AS##Defter##1.0</gl-bus:sourceApplication></gl-cor:documentInfo>" +
            "<gl-cor:entityInformation><gl-bus:organizationIdentifiers><gl-bus:organizationIdentifier>DEFTER TİCARET ANONİM ŞİRKETİ" +
            "</gl-bus:organizationIdentifier><gl-bus:organizationDescription>Kurum Unvanı</gl-bus:organizationDescription>" +
            "</gl-bus:organizationIdentifiers></gl-cor:entityInformation>" + G + "</gl-cor:accountingEntries></xbrli:xbrl></edefter:defter>");
    }

    /// <summary>
    /// Column of year and quarter in the account arrays, counted from 2014 Q1. For 2023 Q4 it is
    /// (2023 - 2014) * 4 + 4 - 1 = 39, and for 2022 it is 35. Codes below 600 index BlHs at No -
    /// 100 ("590" gives BlHs[490]); the others index GtHs at No - 600.
    /// </summary>
    static double Rakam(string Hs, int Yil, int Çeyrek = 4)
    {
        int Kolon = (Yil - 2014) * 4 + Çeyrek - 1;
        int No = int.Parse(Hs);
        return No < 600 ? Ana.BlHs[No - 100].Rakam[Kolon] : Ana.GtHs[No - 600].Rakam[Kolon];
    }

    /// <summary>
    /// Opens the declaration panel through its handler, chooses PDF text or XML, and sets folder
    /// mode. BtnAktar is clicked inside Yanitla so the file or folder dialog receives Dosya. With
    /// Pdf, Dosya is null and the clipboard is read instead.
    /// </summary>
    static List<string> Beyandan(FrmVeri F, string Dosya, bool KlasörSeç = false, bool Pdf = false)
    {
        Ortam.İşleyici(F, "Lbl_Beyandan_Click");
        Uc_Beyannameden U = Ortam.Al<Uc_Beyannameden>(F, "Uc_Beyan");
        (Pdf ? Ortam.Al<RadioButton>(U, "Rd_Pdf") : Ortam.Al<RadioButton>(U, "Rd_Xml")).Checked = true;
        Ortam.Al<CheckBox>(U, "Chk_Klasör").Checked = KlasörSeç;
        return Diyalog.Yanitla(() => Ortam.Al<Button>(U, "BtnAktar").PerformClick(), Dosya);
    }

    [Fact]
    public void EBeyannameDosyasiYilinSonÇeyreğineVeÖncekiYilaAktarilir()
    {
        string Dosya = KurumlarBeyannamesi("kurumlar.xml");
        FrmVeri F = VeriEkrani();
        List<string> Mesajlar = Beyandan(F, Dosya);

        // No message box was opened, so the import gave no warning.
        Assert.Empty(Mesajlar);
        // The cd (current) values go to 2023 and the od (previous) values to 2022. For example,
        // 1003's 1000 and 800 both land in account 100.
        Assert.Equal(new double[] { 1000, 500, 300, 1000, 200, 5000, 3000 }, new[] { "100", "120", "320", "500", "590", "600", "620" }.Select(H => Rakam(H, 2023)));
        Assert.Equal(new double[] { 800, 200, 200, 800, 4000 }, new[] { "100", "120", "320", "500", "600" }.Select(H => Rakam(H, 2022)));
        Assert.Equal("2023", Ortam.Al<ComboBox>(F, "CmbYil").Text);
        // The upper-case title from the declaration is stored in Turkish title case.
        Assert.Equal("Deneme Ticaret Aş", Ana.Bilgi.Unvan.Trim());
        Assert.Equal("1111111111", Ana.Bilgi.VergiNo);
        // The balance sheet's total assets for the first column equal 1000 + 500.
        Assert.Equal(1500, Ortam.Al<Mt_Bilanço>(F, "Bl").RakamÖğren("AKTİF", 0));
        Assert.True(Proje.KaydetSorusuAktif);
        F.Hide();
    }

    [Fact]
    public void KlasördenAltKlasörlerdekiBeyannamelerAktarilirDesteklenmeyenlerSessizceGeçilir()
    {
        string Alt = Path.Combine(Klasör, "beyanlar");
        // Only the two corporate declarations in subfolders are read. The KDV declaration and the
        // text file in the folder produce no message.
        KurumlarBeyannamesi("beyanlar/2023/kurumlar.xml");
        Beyanname("beyanlar/2019/kurumlar.xml", "KURUMLAR_19", 2019, "1111111111", "1003:0:400.00", "3088:0:400.00");
        Beyanname("beyanlar/kdv.xml", "KDV1_23", 2023, "1111111111", "1003:0:999.00");
        Yaz("beyanlar/not.txt", "beyanname değil");
        FrmVeri F = VeriEkrani();
        List<string> Mesajlar = Beyandan(F, Alt, KlasörSeç: true);

        Assert.Empty(Mesajlar);
        Assert.Equal(new double[] { 400, 1000 }, new[] { Rakam("100", 2019), Rakam("100", 2023) });
        F.Hide();
    }

    /// <summary>Pdf kurumlar vergisi beyannamesinden kopyalanan metin (satır sonları Windows'taki gibi).</summary>
    static string PdfMetni(string VergiNo)
    {
        // Header lines, six blanks, the tax number, title lines, phone and e-mail, then 70 filler
        // lines, followed by the balance sheet and income statement.
        List<string> Satirlar = new List<string> { "KURUMLAR VERGİSİ BEYANNAMESİ", "KADIKÖY VD 034254", "", "Hesap Dönemi Yılı 2023" };
        Satirlar.AddRange(Enumerable.Repeat("", 6));
        Satirlar.AddRange(new[] { VergiNo, "PDF DENEME", "AŞ", "0 (216) 5551234", "muhasebe@pdf.example" });
        Satirlar.AddRange(Enumerable.Repeat("Açıklama", 70));
        // Amounts use Turkish format, previous year first. For example, "1. Kasa 300,00 400,00"
        // gives account 100 the value 300 in 2022 and 400 in 2023.
        Satirlar.AddRange(new[] { "BİLANÇO", "I. Dönen Varlıklar 300,00 1.200,00", "1. Kasa 300,00 400,00", "3. Bankalar 0,00 800,00",
            "II. DURAN VARLIKLAR 0,00 0,00", "AKTİF TOPLAMI 300,00 1.200,00", "1. Satıcılar 100,00 200,00",
            "IV. Uzun Vadeli Yabancı Kaynaklar 0,00 0,00", "V. Öz Kaynaklar 200,00 1.000,00", "1. Sermaye 200,00 1.000,00",
            "PASİF TOPLAMI 300,00 1.200,00", "GELİR TABLOSU", "1. Yurtiçi Satışlar 2.000,00 3.000,00" });
        // The lines are joined with CRLF. A later test changes the joins to LF to check a
        // non-standard text.
        return string.Join("\r\n", Satirlar);
    }

    [Fact]
    public void PanodakiPdfBeyannameMetniOkunur()
    {
        FrmVeri F = VeriEkrani();
        Clipboard.SetText(PdfMetni("2222222222"));
        List<string> Mesajlar = Beyandan(F, null, Pdf: true);

        Assert.Empty(Mesajlar);
        // Bankalar maps to 102, Satıcılar to 320, Sermaye to 500 and Yurtiçi Satışlar to 600, each
        // taking its second amount for 2023.
        Assert.Equal(new double[] { 400, 800, 200, 1000, 3000 }, new[] { "100", "102", "320", "500", "600" }.Select(H => Rakam(H, 2023)));
        Assert.Equal(new double[] { 300, 100, 200, 2000 }, new[] { "100", "320", "500", "600" }.Select(H => Rakam(H, 2022)));
        Assert.Equal("2222222222", Ana.Bilgi.VergiNo);
        F.Hide();
    }

    [Fact]
    public void PanodaBeyannameYoksaNasilKopyalanacağiSöylenir()
    {
        FrmVeri F = VeriEkrani();
        Clipboard.SetText("Merhaba");
        List<string> Mesajlar = Beyandan(F, null, Pdf: true);
        // Assert.Single also checks that exactly one message box appeared and returns its text.
        Assert.StartsWith("Hafızada desteklenen beyanname bilgileri yok!", Assert.Single(Mesajlar));
        Assert.False(Proje.KaydetSorusuAktif);
        F.Hide();
    }

    [Fact]
    public void BaşkaVergiNumarasininBeyannamesiAktarilmaz()
    {
        FrmVeri F = VeriEkrani();
        // The project already belongs to another taxpayer, so the clipboard data for 2222222222
        // must be refused. The message groups the digits 3-3-4.
        Ana.Bilgi.VergiNo = "1111111111";
        Clipboard.SetText(PdfMetni("2222222222"));
        List<string> Mesajlar = Beyandan(F, null, Pdf: true);
        Assert.StartsWith("Veri 222 222 2222 vergi numaralı mükellefe aittir! Oysa şu ana kadar 111 111 1111", Assert.Single(Mesajlar));
        Assert.Equal(0, Rakam("100", 2023));
        F.Hide();
    }

    [Fact]
    public void PdfMetniBilançoylaBitseDeTekRakamliSatirdaDaOkunur()
    {
        FrmVeri F = VeriEkrani();
        string Metin = PdfMetni("2222222222");
        // Cutting the text before AKTİF TOPLAMI leaves no liabilities, and the Bankalar line keeps
        // only one amount. That lone amount is still read as the 2023 value.
        Clipboard.SetText(Metin.Substring(0, Metin.IndexOf("AKTİF TOPLAMI")).Replace("3. Bankalar 0,00 800,00", "3. Bankalar 800,00"));
        Assert.StartsWith("Bilanço toplamları eşit değil!", Assert.Single(Beyandan(F, null, Pdf: true)));     // pasif yok
        Assert.Equal(new double[] { 400, 800, 300 }, new[] { Rakam("100", 2023), Rakam("102", 2023), Rakam("100", 2022) });
        F.Hide();
    }

    [Fact]
    public void PdfMetnindeTelefonVeEPostaSatırSonuTaşımaz_DönemYiliOkunamazsaUyarilir()
    {
        FrmVeri F = VeriEkrani();
        // A phone number given as "(0216) 555 12 34" is split into area code and number. The
        // e-mail on the next line stays separate. The clipboard is read directly, without the
        // form.
        Clipboard.SetText(PdfMetni("2222222222").Replace("0 (216) 5551234", "(0216) 555 12 34"));
        ebyn_ortak._Kişi Kişi = ebyn_bilanco.BeyanBilgileriniOku().Temel.Mükellef;
        Assert.Equal(new[] { "(0216)", "555 12 34", "muhasebe@pdf.example" }, new[] { Kişi.TSN, Kişi.Tel, Kişi.ePosta });

        // With LF line ends and no year after "Yılı", the text is reported as non-standard.
        Clipboard.SetText(PdfMetni("2222222222").Replace("\r\n", "\n").Replace("Yılı 2023", "Yılı"));
        Assert.StartsWith("Bu beyanname standart formatta olmadığından", Assert.Single(Beyandan(F, null, Pdf: true)));
        F.Hide();
    }

    [Fact]
    public void DesteklenmeyenBeyannameUyarilir()
    {
        string Dosya = Beyanname("kdv.xml", "KDV1_23", 2023, "1111111111", "1003:0:999.00");
        FrmVeri F = VeriEkrani();
        Assert.Equal(new[] { "Bu beyanname formatı şimdilik desteklenmiyor!" }, Beyandan(F, Dosya));
        Assert.Equal(0, Rakam("100", 2023));
        F.Hide();
    }

    [Fact]
    public void TutmayanBilançoAktarilinceYeniRakamlarlaUyarilir()
    {
        // Assets 1000 against liabilities 600 give a difference of 400. The message shows the
        // amounts in Turkish format with thousands dots.
        string Dosya = Beyanname("tutmayan.xml", "KURUMLAR_23", 2023, "1111111111", "1003:0:1000.00", "3088:0:600.00");
        FrmVeri F = VeriEkrani();
        Assert.Equal(new[] { "Bilanço toplamları eşit değil!\nAktif: 1.000,00 Pasif: 600,00\n\nFark: 400,00\n" }, Beyandan(F, Dosya));
        F.Hide();
    }

    /// <summary>
    /// The first click (BtneYevmiye) loads the journal through the file dialog. The second click
    /// (BtnYevmiye) imports it, but only if Aktar is set. Messages from both clicks are returned
    /// together.
    /// </summary>
    static List<string> Defterden(FrmVeri F, string Dosya, bool Aktar = true)
    {
        Ortam.İşleyici(F, "Lbl_eYevmiyeden_Click");
        Uc_eYevmiyeden U = Ortam.Al<Uc_eYevmiyeden>(F, "Uc_Defter");
        List<string> Mesajlar = Diyalog.Yanitla(() => Ortam.Al<Button>(U, "BtneYevmiye").PerformClick(), Dosya);
        if (Aktar) Mesajlar.AddRange(Diyalog.Yanitla(() => Ortam.Al<Button>(U, "BtnYevmiye").PerformClick()));
        return Mesajlar;
    }

    [Fact]
    public void EDefterAçilişKaydiÖncekiYilSonuBilançosuOlarakAktarilir()
    {
        // The opening entry of 2024-01-01 is imported as the 2023 year-end balance sheet. The 15
        // January sale is left out, so account 100 stays 1000 and account 600 stays 0.
        string Dosya = Yevmiye("1234567890-202401-Y-000001.xml", "1234567890",
            "2024-01-01|1|100:1000.00:D;255:600.00:D;257:100.00:C;500:1500.00:C", "2024-01-15|2|100:300.00:D;600:300.00:C");
        FrmVeri F = VeriEkrani();
        List<string> Mesajlar = Defterden(F, Dosya);

        Assert.Empty(Mesajlar);
        Uc_eYevmiyeden U = Ortam.Al<Uc_eYevmiyeden>(F, "Uc_Defter");
        Assert.True(U.ClientRectangle.Contains(Ortam.Al<Button>(U, "BtnYevmiye").Bounds));     // "İçeri Aktar" görünür alanda
        Assert.Equal(new double[] { 1000, 600, 100, 1500, 0 }, new[] { "100", "255", "257", "500", "600" }.Select(H => Rakam(H, 2023)));
        // Total assets come to 1000 + 600 - 100 = 1500, with the credit-side 257 balance of 100
        // taken off.
        Assert.Equal(1500, Ortam.Al<Mt_Bilanço>(F, "Bl").RakamÖğren("AKTİF", 0));
        Assert.Equal("Defter Ticaret Anonim Şirketi", Ana.Bilgi.Unvan);
        Assert.True(Proje.KaydetSorusuAktif);
        Assert.True(Ortam.Al<Label>(F, "Lbl_Kaydet").Enabled);
        F.Hide();
    }

    [Fact]
    public void AdindaYevmiyeIşaretiOlmayanDefterYüklenmez()
    {
        // The file name has K where the loaded journals have Y, so nothing is listed and the
        // import button stays disabled.
        string Dosya = Yevmiye("1234567890-202401-K-000001.xml", "1234567890", "2024-01-01|1|100:1000.00:D;500:1000.00:C");
        FrmVeri F = VeriEkrani();
        Defterden(F, Dosya, Aktar: false);
        Uc_eYevmiyeden U = Ortam.Al<Uc_eYevmiyeden>(F, "Uc_Defter");
        Assert.Empty(Ortam.Al<ListBox>(U, "Lst_Yev_1").Items);
        Assert.False(Ortam.Al<Button>(U, "BtnYevmiye").Enabled);
        F.Hide();
    }

    [Fact]
    public void DesteklenenYillardanÖncekiDefterAktarilmaz()
    {
        // An opening entry in January 2014 maps to the 2013 year-end, which falls before the first
        // column that Rakam counts (2014). It is refused with one message.
        string Dosya = Yevmiye("1234567890-201401-Y-000001.xml", "1234567890", "2014-01-02|1|100:1000.00:D;500:1000.00:C");
        FrmVeri F = VeriEkrani();
        Assert.Equal(new[] { "Verinin yılı (2013) desteklenen aralıkta değil!" }, Defterden(F, Dosya));
        Assert.False(Proje.KaydetSorusuAktif);
        F.Hide();
    }

    [Fact]
    public void KayitsizDefterYüklenirAmaAktarilmaz_DövizTutariVeKuruNoktayla()
    {
        FrmVeri F = VeriEkrani();
        // A journal with no entries loads without a message, but it leaves import disabled and the
        // progress control hidden.
        Assert.Empty(Defterden(F, Yevmiye("1234567890-202402-Y-000001.xml", "1234567890")));
        Uc_eYevmiyeden U = Ortam.Al<Uc_eYevmiyeden>(F, "Uc_Defter");
        Assert.True(Ortam.Al<Button>(U, "BtneYevmiye").Enabled);
        Assert.False(Ortam.Al<Button>(U, "BtnYevmiye").Enabled);
        Assert.False(Ortam.Al<Control>(U, "Süreç").Visible);
        Assert.False(Proje.KaydetSorusuAktif);

        string Dosya = Yevmiye("1234567890-202403-Y-000001.xml", "1234567890", "2024-03-01|1|102:3250.00:D;300:3250.00:C");
        // Adds the gl-muc namespace and, before the only debit code, an original amount and
        // exchange rate written with decimal points. The test checks that they are read as 100.5
        // and 32.3383.
        File.WriteAllText(Dosya, File.ReadAllText(Dosya).Replace("xmlns:gl-bus", "xmlns:gl-muc=\"http://www.xbrl.org/int/gl/muc/2006-10-25\" xmlns:gl-bus")
            .Replace("<gl-cor:debitCreditCode>D", "<gl-muc:amountOriginalAmount>100.50" +
            "</gl-muc:amountOriginalAmount><gl-muc:amountOriginalExchangeRate>32.3383</gl-muc:amountOriginalExchangeRate><gl-cor:debitCreditCode>D"));
        Defterden(F, Dosya, Aktar: false);
        e_Defter.YDetayDöviz Döviz = e_Defter.Senelik.Yevmiyeler[0].Detay[0].Döviz;
        Assert.Equal(new[] { 100.5, 32.3383 }, new[] { Döviz.Tutar, Döviz.Kur });
        F.Hide();
    }

    /// <summary>
    /// A serializable type that project files never hold. Its OnDeserialized hook sets the static
    /// flag, which shows whether a reader actually created the object.
    /// </summary>
    [Serializable]
    public class BaşkaTür
    {
        public static bool Oluştu;
        [OnDeserialized] void Oluşunca(StreamingContext Bağlam) { Oluştu = true; }
    }

    [Fact]
    public void BaşkaTürTutanProjeVeEnflasyonDosyasiOkunmaz()
    {
        Ortam.Hazirla();
        Directory.CreateDirectory(Klasör);
        foreach (string Ad in new[] { "baska.Mtz", "baska.enz" })
        {
            // The inner file sits beside the zip: .Mtb for a project and .Enf for an inflation
            // file.
            string Dosya = Path.Combine(Klasör, Ad), İç = Path.ChangeExtension(Dosya, Ad.EndsWith(".Mtz") ? ".Mtb" : ".Enf");
            using (FileStream Akış = File.Create(İç))
            {
                // The version string is written before the object, so the expected failure comes
                // from the object rather than from the header.
                new BinaryWriter(Akış).Write(Ad.EndsWith(".Mtz") ? "1.02" : "1.06");
                new BinaryFormatter().Serialize(Akış, new BaşkaTür());
            }
            Zip.Zipla(Dosya, İç);
            // Reset for each file so the assert below checks only this read.
            BaşkaTür.Oluştu = false;
            MaliTablo._MtHs[] BlHs = null, GtHs = null;
            string[] BlNot = null, GtNot = null;
            Enf_Düz._BlHs[] EnfHs = null;
            DateTime[,] BlTarih = null;
            Assert.Throws<SerializationException>(() =>
            {
                if (Ad.EndsWith(".Mtz")) Ana.MaliTabloVerileriniOku(Dosya, ref BlHs, ref GtHs, ref BlNot, ref GtNot);
                else Enf_Düz.EnflasyonBilançolariniOku(Dosya, ref EnfHs, ref BlTarih);
            });
            // The reader must reject the type without creating it, so the hook never runs.
            Assert.False(BaşkaTür.Oluştu);
        }
    }

    [Fact]
    public void EnflasyonDüzeltmeliBilançoDosyasiOkunur()
    {
        Ortam.Hazirla();
        Ana.ProjeVarsayilanBilgileri();
        Ana.Bilgi.Unvan = "Enflasyon Deneme AŞ";
        Enf_Düz._BlHs[] BlHs = Enf_Düz.Bl_HesapBilgileri();
        DateTime[,] BlTarih = Enf_Düz.Bl_TarihBilgileri();
        // Column for 31 December 2023. Accounts 100 (index 0) and 500 (index 400) get 1000 each,
        // so the saved balance sheet balances.
        int K = MaliTablo.KolonNoÖğren(new DateTime(2023, 12, 31));
        BlHs[0].Rakam[K] = 1000;
        BlHs[400].Rakam[K] = 1000;
        string Dosya = Path.Combine(Klasör, "deneme.enz");
        Directory.CreateDirectory(Klasör);
        Enf_Düz.Kaydet(Dosya, ref BlHs, ref BlTarih, false);

        FrmVeri F = VeriEkrani();
        Ortam.İşleyici(F, "Lbl_EDBilanço_Click");
        Uc_EDBilançodan U = Ortam.Al<Uc_EDBilançodan>(F, "Uc_Enflasyon");
        // Loading the file through the taxpayer button must open exactly one message box, with the
        // text "500".
        Assert.Equal(new[] { "500" }, Diyalog.Yanitla(() => Ortam.Al<Button>(U, "BtnMükellef").PerformClick(), Dosya));
        Assert.Equal(1000, Ortam.Al<Enf_Düz._BlHs[]>(U, "BilHs")[0].Rakam[K]);
        // The inner .Enf extracted while reading is not left next to the .enz file.
        Assert.False(File.Exists(Path.ChangeExtension(Dosya, ".Enf")));
        F.Hide();
    }
}

/// <summary>İş sürerken açılan mesaj kutularının metnini toplar (Evet ise kabul düğmesine basar, değilse kapatır) ve dosya ya da
/// klasör seçme penceresine verilen yolu yazıp onaylar.</summary>
static class Diyalog
{
    /// <summary>
    /// Depth first, each child before its own children, every control under C.
    /// </summary>
    static IEnumerable<Control> Tümü(Control C) => C.Controls.Cast<Control>().SelectMany(A => new[] { A }.Concat(Tümü(A)));

    /// <summary>
    /// The WinForms timer ticks on the UI thread only while messages are pumped. So the dialogs are
    /// answered while İş is blocked in a modal dialog or message box. Every 200 ms it scans a
    /// copied list of open forms, since closing a form changes Application.OpenForms.
    /// </summary>
    public static List<string> Yanitla(Action İş, string Yol = null, bool Evet = false)
    {
        List<string> Mesajlar = new List<string>();
        Timer Zamanlayici = new Timer { Interval = 200 };
        Zamanlayici.Tick += (s, e) =>
        {
            foreach (Form F in Application.OpenForms.Cast<Form>().ToList())
            {
                if (F.GetType().Name == "MessageBoxForm")
                {
                    // The text is taken from the form's private field before the box is closed.
                    // Evet clicks the accept button instead of closing the box.
                    Mesajlar.Add((string)F.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F));
                    if (Evet) ((Button)F.AcceptButton).PerformClick(); else F.Close();
                }
                else if (F.GetType().Name == "DialogForm")
                {
                    // A folder dialog gets SelectedPath. Otherwise the path is typed into the
                    // first editable combo box (the file name box) and accepted.
                    FolderBrowserDialog Klasör = F.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F) as FolderBrowserDialog;
                    if (Klasör != null) Klasör.SelectedPath = Yol;
                    else Tümü(F).OfType<ComboBox>().First(C => C.DropDownStyle == ComboBoxStyle.DropDown).Text = Yol;
                    ((Button)F.AcceptButton).PerformClick();
                }
            }
        };
        Zamanlayici.Start();
        // The timer is stopped even when İş throws, so it cannot answer dialogs opened by a later
        // test.
        try { İş(); }
        finally { Zamanlayici.Stop(); Zamanlayici.Dispose(); }
        return Mesajlar;
    }
}
