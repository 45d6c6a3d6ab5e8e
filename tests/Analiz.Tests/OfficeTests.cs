/*
 * These tests drive FrmVeri's export and report code through reflection and check the text the
 * Office layer writes, which is the appended workbook log in Göster and the PDF file it is given.
 * Ekran builds a fixed project, shows the form and sets a reference sector. Every test except the
 * template test starts from it. Callers snapshot the log before an action and keep only what
 * follows the old length. Each action runs inside Ortam.Kapatarak, which closes message boxes and
 * returns their texts, and most tests assert that this list is empty.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Analiz;
using Xunit;

/// <summary>
/// Mali tabloların Excel'e ve PDF'e, analiz raporlarının Word'den PDF'e çıkışı; veri ekranı (FrmVeri) lisans denetiminin arkasından açılır.
/// Office'in yerine geçen stubs/Office, gösterilen kitabı %TEMP%/Analiz_Office/goster.txt'ye, PDF'i verilen dosyaya metin olarak yazar.
/// </summary>
public class OfficeTests
{
    /// <summary>
    /// The log file is shared by all tests, so readers compare its length before and after an
    /// action instead of reading it whole.
    /// </summary>
    static readonly string Göster = Path.Combine(Path.GetTempPath(), "Analiz_Office", "goster.txt");

    /// <summary>
    /// A misspelled field name makes GetField return null, and the test then fails with a
    /// NullReferenceException rather than a clear assertion.
    /// </summary>
    static object Al(FrmVeri F, string Ad) => typeof(FrmVeri).GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F);

    /// <summary>
    /// A missing file reads as empty text, so the first export of a run can still use
    /// Substring(Önce.Length) with length 0.
    /// </summary>
    static string Oku(string Dosya) => File.Exists(Dosya) ? File.ReadAllText(Dosya) : "";

    static string YeniPdf(string Ad)
    {
        string Pdf = Path.Combine(Path.GetTempPath(), Ad + ".pdf");
        // Removing the old file stops a PDF from an earlier run from passing the checks;
        // File.Delete does nothing when the file is absent.
        File.Delete(Pdf);
        return Pdf;
    }

    /// <summary>Yeni projenin veri ekranı; 31.12.2025 (kolon 47) ve 31.12.2024 (kolon 43) rakamları, sektörü ve hazırlayanı ile.</summary>
    static FrmVeri Ekran()
    {
        Ortam.Hazirla();
        Ana.Bilgi = new Ana._Bilgi();
        Ana.ProjeVarsayilanBilgileri();
        Ana.Bilgi.Unvan = "Deneme Gıda A.Ş.";
        int Y = DateTime.Today.Year - 2025;   // ekranlarda cari dönem 2025, önceki dönem 2024 sonu
        // The period fields are offsets from today's year, so the figures below keep the same
        // periods whatever year the tests run; the previous-period fields get one more.
        Ana.Bilgi.Veri_Yil = Ana.Bilgi.Yatay_YilC = Ana.Bilgi.Dikey_YilD = Ana.Bilgi.Yatay_YilCR = Y;
        Ana.Bilgi.Yatay_YilÖ = Ana.Bilgi.Yatay_YilÖR = Y + 1;
        PrgA.Abone.Unvan = "SMMM";
        PrgA.Abone.AdSoyad = "Ayşe Yılmaz";
        FrmVeri F = new FrmVeri(null, "Deneme");
        // The account code minus 100 (or minus 600 for the income statement) is the row index, so
        // 153 becomes BlHs[53]. Column 47 follows the Rakam layout (year − 2014) × 4 + quarter −
        // 1, which gives the fourth quarter of 2025, and column 43 gives the fourth quarter of
        // 2024.
        void Bl(int Hs, double Cari, double Önceki) { Ana.BlHs[Hs - 100].Rakam[47] = Cari; Ana.BlHs[Hs - 100].Rakam[43] = Önceki; }
        void Gt(int Hs, double Cari, double Önceki) { Ana.GtHs[Hs - 600].Rakam[47] = Cari; Ana.GtHs[Hs - 600].Rakam[43] = Önceki; }
        // The current assets are 100, 102, 120 and 153, which add to 7,000,000. With 253 and less
        // 257 the assets total 10,000,000, and the liabilities 320, 400, 500 and 590 also total
        // 10,000,000. These are the sums the tests expect.
        Bl(100, 250000, 200000); Bl(102, 1750000, 1000000); Bl(120, 3000000, 2500000); Bl(153, 2000000, 1800000);
        Bl(253, 4000000, 4000000); Bl(257, 1000000, 800000);
        Bl(320, 2500000, 2200000); Bl(400, 1500000, 1500000); Bl(500, 5000000, 4200000); Bl(590, 1000000, 800000);
        // Gross profit is 600 minus 621, which is 12,000,000 − 8,000,000 = 4,000,000, and 632 is
        // 2,500,000 / 12,000,000 = 20.83 % of sales.
        Gt(600, 12000000, 9000000); Gt(621, 8000000, 6000000); Gt(632, 2500000, 1800000); Gt(660, 250000, 200000);
        Gt(690, 1250000, 1000000); Gt(691, 250000, 200000); Gt(692, 1000000, 800000);
        F.Show();
        Ana.Bilgi.ReferansSektör = TCMB_Sektör.Indeks[0];   // Firma Bilgileri'nde seçilen sektör (örnek veride Gıda, genel ölçek)
        return F;
    }

    /// <summary>Veri ekranının "Excel'e Ver"i (gösterilen kitap) ve "Pdf Kaydet"i (dosya adı sorulduktan sonraki çağrı).</summary>
    static (string Excel, string Pdf) ExceleVePdfe(bool Bilanço)
    {
        // Disposing the form at the end of the block keeps one test's screen from staying open
        // into the next.
        using (FrmVeri F = Ekran())
        {
            ((RadioButton)Al(F, Bilanço ? "RB_Bilanço" : "RB_Gt")).Checked = true;
            string Önce = Oku(Göster), Pdf = YeniPdf(Bilanço ? "Bilanço" : "GelirTablosu");
            Exception Açma = null;
            Assert.Empty(Ortam.Kapatarak(() =>
            {
                // The radio button set above picks which table the shared handler exports, and the
                // label is passed as sender as a real click would pass it.
                typeof(FrmVeri).GetMethod("Lbl_Excele_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new[] { Al(F, "Lbl_Excele"), EventArgs.Empty });
                // Only the PDF step is recorded separately, so that a failure to open the finished
                // file can be allowed without hiding other errors.
                Açma = Record.Exception(() =>
                {
                    // This calls the export with the chosen path directly and skips the file-name
                    // dialog.
                    if (Bilanço) ((Mt_Bilanço)Al(F, "Bl")).ExceleVer(Pdf, false);
                    else ((Mt_GelirTablosu)Al(F, "Gt")).ExceleVer(Pdf, false);
                });
            }));
            // Mt_Bilanço PDF'i yazınca Process.Start(pdf) ile açar; xdg-open yoksa Mono bunu "Access denied" ile reddeder.
            Assert.True(Açma == null || Açma is Win32Exception, Açma?.ToString());
            // Only the workbook text this call appended is returned, together with the whole PDF
            // text.
            return (Oku(Göster).Substring(Önce.Length), Oku(Pdf));
        }
    }

    [Fact]
    public void BilançoExceleVePdfeRakamlarıylaÇıkar()
    {
        var (Excel, Pdf) = ExceleVePdfe(true);
        Assert.StartsWith("===== Excel: Bl_Cari", Excel);
        foreach (string Metin in new[] { Excel, Pdf })
        {
            Assert.Contains("Deneme Gıda A.Ş.\n", Metin);
            Assert.Contains("Ayrıntılı Bilanço (31 Aralık 2025)", Metin);
            // The " +" patterns allow any column padding. Assets and liabilities share a row, so
            // Kasa and Satıcılar must appear on the same line.
            Assert.Matches(@"1- Kasa +250000 +1- Satıcılar +2500000\n", Metin);
            // The depreciation row shows the positive amount 1,000,000, and the same row on the
            // liability side carries the period's net profit.
            Assert.Matches(@"8- Birikmiş Amortismanlar \(-\) +1000000 +1- Dönem Net Kârı +1000000\n", Metin);
            Assert.Matches(@"AKTİF TOPLAMI +10000000 +PASİF TOPLAMI +10000000\n", Metin);
        }
    }

    [Fact]
    public void GelirTablosuExceleVePdfeRakamlarıylaÇıkar()
    {
        var (Excel, Pdf) = ExceleVePdfe(false);
        Assert.StartsWith("===== Excel: Gt_Cari", Excel);
        foreach (string Metin in new[] { Excel, Pdf })
        {
            Assert.Contains("Ayrıntılı Gelir Tablosu (01.01.2025 - 31.12.2025)", Metin);
            Assert.Matches(@"1- Yurtiçi Satışlar +12000000\n", Metin);
            // A subtotal row is wrapped in asterisks around both the title and the amount, and its
            // amount 4,000,000 is 12,000,000 − 8,000,000.
            Assert.Matches(@"\*E\) BRÜT SATIŞ KÂRI VEYA ZARARI \* +\*4000000\*\n", Metin);
            Assert.Matches(@"3- Dönem Net Kârı veya Zararı +1000000\n", Metin);
        }
    }

    [Fact]
    public void AnalizRaporlarıPdfOlur()
    {
        // All three PDFs are deleted up front, so each file read later must have been written by
        // this test.
        string Yatay = YeniPdf("Yatay"), Dikey = YeniPdf("Dikey"), Rasyolar = YeniPdf("Rasyolar");
        using (FrmVeri F = Ekran())
            Assert.Empty(Ortam.Kapatarak(() =>
            {
                // Menüden ekrana geçilir (Yi-ÜFE ve TCMB sektör verisi sunucudan iner), sonra "Pdf Kaydet"in çağrısı.
                ((ToolStripMenuItem)Al(F, "MnYatay")).PerformClick();
                // Each report is produced right after its own screen's menu click and receives
                // that screen's progress control (Süreç_1, Süreç_2 and Süreç_3 in turn).
                Yatay_Analiz.RaporÜret(Yatay, (Ex_Süreç)Al(F, "Süreç_1"));
                ((ToolStripMenuItem)Al(F, "MnDikey")).PerformClick();
                Dikey_Analiz.RaporÜret(Dikey, (Ex_Süreç)Al(F, "Süreç_2"));
                ((ToolStripMenuItem)Al(F, "MnRasyo")).PerformClick();
                Rasyo.RaporÜret(Rasyolar, (Ex_Süreç)Al(F, "Süreç_3"));
            }));
        foreach (string Pdf in new[] { Yatay, Dikey, Rasyolar })
        {
            string Metin = Oku(Pdf);
            // The same header block must appear in all three reports.
            Assert.Contains("Firma: Deneme Gıda A.Ş.\nVergi No: 123 456 7890\nMali Tablo Tarihi: 31.12.2025\nHazırlayan: SMMM, Ayşe Yılmaz\n", Metin);
            Assert.DoesNotContain("D_", Metin);
        }
        // Yi-ÜFE Aralık 2024 - Aralık 2025 değişimi (örnek endeks: 4060 -> 5150) ve 2025'in hazır değer artışı
        Assert.Contains("(Yi-ÜFE) % 26,85 oranında", Oku(Yatay));
        // Cash grows from 200,000 + 1,000,000 = 1,200,000 to 250,000 + 1,750,000 = 2,000,000, an
        // increase of 800,000, which is 66.67 %.
        Assert.Contains("Hazır Değerler Artmıştır", Oku(Yatay));
        Assert.Contains("{Artış: 800.000,00 TL (%66,67)}", Oku(Yatay));
        // Sektör (2020 verisi) ve firma oranları
        Assert.Contains("genel ölçekli \"Gıda Ürünleri İmalatı (örnek)\"", Oku(Dikey));
        // The trade receivables ratio is account 120 over total assets, 3,000,000 / 10,000,000 =
        // 30 %.
        Assert.Contains("İşletme ticari alacak oranı %30,00 şeklinde hesaplanmaktadır. {Referans: %20,00}", Oku(Dikey));
        Assert.Contains("|[Green]Cari Oran[/Green]|[Green]2,8[/Green]|[Green]1,53[/Green]|", Oku(Rasyolar));
        // The current ratio is 7,000,000 / 2,500,000 = 2.8, shown next to the sector's 1.53.
        Assert.Contains("Cari Oran (Dönen Varlıklar / Kısa Vadeli Yabancı Kaynaklar): pay 7.000.000,00 TL, firma [Green]2,8[/Green], sektör 1,53, payda 2.500.000,00 TL.", Oku(Rasyolar));
    }

    [Fact]
    public void DikeyAnalizTablolarıExceleToplamlarıylaÇıkar()
    {
        using (FrmVeri F = Ekran())
        {
            // Rerunning the period handler first reloads the selected period's figures, so the
            // second call below sees the zeroed values. The shared handler is then given
            // Lbl_Excel_2 as sender once for each table.
            string Excel()
            {
                string Önce = Oku(Göster);
                Ortam.İşleyici(F, "CmbYilD_SelectedIndexChanged");     // seçili dönemin rakamları yeniden
                ((RadioButton)Al(F, "RB_22")).Checked = true;          // bilanço: Excel'e Ver
                typeof(FrmVeri).GetMethod("Lbl_Word_2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new[] { Al(F, "Lbl_Excel_2"), EventArgs.Empty });
                ((RadioButton)Al(F, "RB_23")).Checked = true;          // gelir tablosu: Excel'e Ver
                typeof(FrmVeri).GetMethod("Lbl_Word_2_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new[] { Al(F, "Lbl_Excel_2"), EventArgs.Empty });
                return Oku(Göster).Substring(Önce.Length);
            }
            // The vertical-analysis screen is opened from the menu before any export, since the
            // exports use that screen's controls.
            Assert.Empty(Ortam.Kapatarak(() => ((ToolStripMenuItem)Al(F, "MnDikey")).PerformClick()));
            string Metin = Excel();
            // Each total is 100 % of itself, so both totals show 10000000 with 100 beside them.
            Assert.Matches(@"AKTİF TOPLAMI +10000000 +100 +PASİF TOPLAMI +10000000 +100\n", Metin);   // tutar ve yüzde sütunları
            Assert.Matches(@"Genel Yönetim Giderleri \(-\) +2500000 +20,83\n", Metin);
            // Net satışı olmayan dönem (gelir tablosu) ve aktifi olmayan dönem (bilanço): yüzdeler sıfıra bölünmez
            Ana.GtHs[0].Rakam[47] = 0;
            foreach (var Hs in Ana.BlHs) Hs.Rakam[47] = 0;
            Metin = Excel();
            // With no base the percentage column is left off, so the row ends right after the
            // amount.
            Assert.Matches(@"Genel Yönetim Giderleri \(-\) +2500000\n", Metin);
            Assert.DoesNotContain("NaN", Metin);
        }
    }

    [Fact]
    public void ŞablonYoksaRaporYerineUyarıÇıkar()
    {
        Ortam.Hazirla();
        // The template is deleted and the finally block restores the resource files, so tests that
        // run later still find it.
        string Şablon = PrgA.ÇalişmaKlasörü + @"Belge\Yatay.Dotx", Pdf = YeniPdf("ŞablonsuzYatay");
        File.Delete(Şablon);
        try
        {
            // Exactly one message is expected, the template path followed by the warning, and no
            // PDF may be written.
            Assert.Equal(new[] { Şablon + "\nŞablon bulunamadı!" }, Ortam.Kapatarak(() => Yatay_Analiz.RaporÜret(Pdf, new Ex_Süreç())));
            Assert.False(File.Exists(Pdf));
        }
        finally { Ana.ResourceDosyalariAktar(); }
    }
}
