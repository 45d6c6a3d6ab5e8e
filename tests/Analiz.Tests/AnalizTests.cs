/*
 * Drives the analysis screens end to end through the data form FrmVeri: each test builds a fresh
 * form with fixed two-year figures, opens an analysis screen from its menu item, and then reads
 * labels, grids, the generated HTML text or the text appended to the output files. Ekran resets
 * the shared static state in Ana.Bilgi, Ana.BlHs and Ana.GtHs before each form, so tests do not
 * see one another's figures. Menü and Çıktı route actions through Ortam.Kapatarak, and its
 * returned list is read as the messages the action raised; an empty list means none. Some tests
 * change figures through private members via reflection and then reopen a screen to check that it
 * recalculates.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Analiz;
using Xunit;

/// <summary>
/// İşler 10-13 (sektör, yatay analiz, dikey analiz, rasyolar) kullanıcının yolundan: veri ekranı (FrmVeri) lisans denetiminin
/// arkasından açılır, analiz ekranlarına menüden geçilir, görünümler ve düğmeler tıklanır. Analiz metni WebBrowser'a verilen
/// HTML'dir (Mono'da WebBrowser bir şey göstermez): ekranın seçtiği dönemle Yatay_Analiz / Dikey_Analiz'den okunur.
/// Beklenenler elle hesaplandı: firma rakamları aşağıda, sektör stubs/veri/sektor.txt (2020), Yi-ÜFE stubs/veri/yiufe.txt.
/// </summary>
public class AnalizTests
{
    static readonly string Göster = Path.Combine(Path.GetTempPath(), "Analiz_Office", "goster.txt");
    static readonly string Yazıcı = Path.Combine(Path.GetTempPath(), "Analiz_Office", "yazici.txt");

    // Hesap, 31.12.2025 (kolon 47), 31.12.2024 (kolon 43). Aktif = pasif: 2025'te 5.320.000, 2024'te 3.050.000.
    static readonly (int Hs, double Cari, double Önceki)[] Rakamlar = {
        (100, 20000, 50000), (102, 300000, 400000), (120, 1600000, 800000), (153, 1400000, 600000), (253, 2500000, 1500000),
        (257, 500000, 300000), (300, 1000000, 500000), (320, 900000, 700000), (400, 1300000, 350000), (500, 1000000, 1000000),
        (570, 500000, 300000), (590, 620000, 200000), (600, 8000000, 5000000), (610, 200000, 100000), (620, 5600000, 3500000),
        (632, 900000, 600000), (660, 500000, 150000), (690, 800000, 650000), (691, 180000, 130000) };

    /// <summary>
    /// Focuses the radio button before checking it, in the same order as a user click.
    /// </summary>
    static void Seç(FrmVeri F, string Ad)
    {
        RadioButton Düğme = Ortam.Al<RadioButton>(F, Ad);
        Düğme.Focus();
        Düğme.Checked = true;
    }

    /// <summary>
    /// Clicks a menu item and returns the messages raised while the screen opened, for example the
    /// missing-sector warning.
    /// </summary>
    static System.Collections.Generic.List<string> Menü(FrmVeri F, string Ad) => Ortam.Kapatarak(() => Ortam.Al<ToolStripMenuItem>(F, Ad).PerformClick());

    /// <summary>Office'in yerine geçenin o dosyaya bu işte eklediği (gösterilen veya yazdırılan kitap).</summary>
    static string Çıktı(string Dosya, Action İş)
    {
        // Works only because output is appended: the length read here is cut off the later text,
        // and an absent file counts as empty.
        string Önce = File.Exists(Dosya) ? File.ReadAllText(Dosya) : "";
        // Any message during the export fails the test before the output is read.
        Assert.Empty(Ortam.Kapatarak(İş));
        return File.ReadAllText(Dosya).Substring(Önce.Length);
    }

    /// <summary>Yeni projenin veri ekranı (FrmGiriş.KopyaÇaliştir gibi), iki yılın rakamları; istenirse sektör ve ölçek.</summary>
    static FrmVeri Ekran(string Sektör = null, byte Ölçek = 0)
    {
        // A new Bilgi is created before the defaults are applied, which drops any sector, scale or
        // year offsets left over from an earlier test.
        Ortam.Hazirla();
        Ana.Bilgi = new Ana._Bilgi();
        Ana.ProjeVarsayilanBilgileri();
        // Year fields hold distances back from the current year, so the previous period is Y + 1;
        // incrementing one moves it a further year back, as the 2023 test does.
        int Y = DateTime.Today.Year - 2025;   // dönem kutularında cari 2025, önceki 2024 sonu
        Ana.Bilgi.Veri_Yil = Ana.Bilgi.Yatay_YilC = Ana.Bilgi.Dikey_YilD = Ana.Bilgi.Yatay_YilCR = Y;
        Ana.Bilgi.Yatay_YilÖ = Ana.Bilgi.Yatay_YilÖR = Y + 1;
        FrmVeri F = new FrmVeri(null, "Deneme");
        foreach (var (Hs, Cari, Önceki) in Rakamlar)
        {
            // Codes below 600 index the balance sheet by code minus 100 and the rest index the
            // income statement by code minus 600, e.g. 153 maps to BlHs[53] and 620 maps to
            // GtHs[20].
            MaliTablo._MtHs H = Hs < 600 ? Ana.BlHs[Hs - 100] : Ana.GtHs[Hs - 600];
            H.Rakam[47] = Cari;
            H.Rakam[43] = Önceki;
        }
        F.Show();
        if (Sektör != null)
        {
            // Find takes the first sector whose name starts with the prefix; "Gıda" gives "Gıda
            // Ürünleri İmalatı (örnek)", and the tests pair scale 3 with the small-scale sector
            // figures.
            Ana.Bilgi.ReferansSektör = TCMB_Sektör.Indeks.Find(S => S.SektörAd.StartsWith(Sektör));
            Ana.Bilgi.Ölçek = Ölçek;
        }
        return F;
    }

    [Fact]
    public void SektörAranırSeçilirÖlçeğiyleRasyolaraGelir()
    {
        using (FrmVeri F = Ekran())
        {
            // The sector is picked here through the user path on the firm panel instead of through
            // Ekran's parameters.
            Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Firma"));
            Ortam.Al<Button>(F, "BtnSektör").PerformClick();
            UcSektör Uc = Ortam.Al<UcSektör>(F, "ucSektör");
            Ortam.Al<TextBox>(Uc, "Txt_Ara").Text = "toptan";
            // Typing in the search box filters the list to a single entry, and the group caption
            // shows that count.
            Assert.Equal(new[] { "Toptan Ticaret (örnek)" }, Ortam.Al<ListBox>(Uc, "LstListe").Items.Cast<object>().Select(S => S.ToString()));
            Assert.Equal("Sektörler (1)", Ortam.Al<GroupBox>(Uc, "GrpSektör").Text);
            Ortam.Al<Button>(Uc, "BtnSeç").PerformClick();
            Ortam.Al<ComboBox>(F, "CmbÖlçek").Text = "Orta";
            Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_FirmaGüncelle"));

            Assert.Empty(Menü(F, "MnRasyo"));
            Assert.Equal("Referans Sektör: Orta ölçekli \"Toptan Ticaret (örnek)\"", Ortam.Al<Label>(F, "Lbl_Referans").Text);
            // Orta ölçek, 2020: dönen varlıklar 183.062 / kısa vadeli yabancı kaynaklar 113.856
            Assert.Equal("1,61", Ortam.Al<DataGridView>(F, "Grid_R2")[2, 0].Value);
        }
    }

    [Fact]
    public void YatayAnalizYiÜfeÖlçütüyleYorumlanırGörünümleriExceleVeYazıcıyaÇıkar()
    {
        using (FrmVeri F = Ekran())
        {
            Assert.Empty(Menü(F, "MnYatay"));
            // The positions used by the horizontal analysis are the same columns Ekran fills for
            // 2025 and 2024.
            Assert.Equal((47, 43), (Yatay_Analiz.Konum_Cari, Yatay_Analiz.Konum_Önceki));
            Seç(F, "RB_10");
            // The general view shows the browser with Word export enabled and Excel export
            // disabled.
            Assert.True(Ortam.Al<WebBrowser>(F, "Web").Visible && Ortam.Al<Label>(F, "Lbl_Word_1").Enabled && !Ortam.Al<Label>(F, "Lbl_Excel_1").Enabled);
            // Genel görünümün metni. Yi-ÜFE Aralık 2024 -> 2025: 4060 -> 5150 (%26,85); ölçek (5.320.000 + 7.800.000) / 2
            string Metin = Yatay_Analiz.AraBaşlik("Ana") + Yatay_Analiz.BilançoKalemleri() + Yatay_Analiz.GelirTablosuKalemleri();
            Assert.Contains("alınarak (6.560.000,00 TL) hesaplanmıştır", Metin);
            // The upper threshold is inflation plus ten points, 26,85 + 10 = 36,85, and the lower
            // threshold is 10.
            Assert.Contains("artışlarda (enflasyon oranı + %10 =) %36,85 ve azalışlarda %10", Metin);
            Assert.Contains("<u>Hazır Değerler Azalmıştır</u>", Metin);
            // Cash plus banks go from 50.000 + 400.000 = 450.000 to 20.000 + 300.000 = 320.000, a
            // fall of 130.000, which is -28,89% of 450.000.
            Assert.Contains("<font size=3>Azalış: -130.000,00 TL (%-28,89)</font>", Metin);
            // Duran varlıklar 800.000 arttı: öz kaynaklardan (620.000) fazla, uzun vadeli yabancı kaynaklardan (950.000) az
            Assert.Contains("<u>Duran Varlıklar Artmıştır</u><br>Bu artış öz kaynakların artışından daha fazladır. Duran", Metin);
            // Satışların maliyeti %60, net satışlar (4.900.000 -> 7.800.000) %59,18 arttı
            Assert.Contains("<u>Satılan Malın Maliyeti Artmıştır</u>", Metin);

            Seç(F, "RB_11");
            // The rich text view disables PDF and print, unlike the HTML view.
            Assert.True(Ortam.Al<Ex_RichTextBox>(F, "Rtf_1").Visible && !Ortam.Al<Label>(F, "Lbl_Pdf_1").Enabled && !Ortam.Al<Label>(F, "Lbl_Yazdir_1").Enabled);
            Seç(F, "RB_12");
            string Excel = Çıktı(Göster, () => Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Excel_1")));
            Assert.StartsWith("===== Excel: Gt_Yatay", Excel);
            // Domestic sales go from 5.000.000 to 8.000.000: the difference is 3.000.000 and the
            // rise is 60%.
            Assert.Matches(@"1- Yurtiçi Satışlar +5000000 +8000000 +3000000 +60\n", Excel);
            Seç(F, "RB_13");
            string Baskı = Çıktı(Yazıcı, () => Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Yazdir_1")));
            Assert.StartsWith("===== Excel: Bl_Yatay", Baskı);
            // Bank loans go from 350.000 to 1.300.000: 950.000 / 350.000 = 271,43%.
            Assert.Matches(@"1- Banka Kredileri +350000 +1300000 +950000 +271,43\n", Baskı);
        }
    }

    [Fact]
    public void YatayAnalizdeSıfıraDüşenKalemYüzdeYüzAzalışOlarakYorumlanır()
    {
        using (FrmVeri F = Ekran())
        {
            // BlHs[0] and BlHs[2] hold accounts 100 and 102, which together held 320.000 in 2025.
            Ana.BlHs[0].Rakam[47] = Ana.BlHs[2].Rakam[47] = 0;     // 2025'te kasa ve bankalar boş (2024'te 450.000)
            Ana.BlHs[400].Rakam[47] -= 320000;                      // sermaye de o kadar az: bilanço tutar
            Assert.Empty(Menü(F, "MnYatay"));
            Assert.Contains("<u>Hazır Değerler Azalmıştır</u>", Yatay_Analiz.BilançoKalemleri());
            // With zero in 2025 the change equals the whole 2024 amount, so the rate is exactly
            // -100%.
            Assert.Contains("<font size=3>Azalış: -450.000,00 TL (%-100,00)</font>", Yatay_Analiz.BilançoKalemleri());
        }
    }

    [Fact]
    public void DikeyAnalizSektörleKarşılaştırılırGörünümleriExceleVeYazıcıyaÇıkar()
    {
        using (FrmVeri F = Ekran("Gıda", 3))
        {
            Assert.Empty(Menü(F, "MnDikey"));
            Seç(F, "RB_21");
            Assert.True(Ortam.Al<WebBrowser>(F, "Web_2").Visible && Ortam.Al<Label>(F, "Lbl_Word_2").Enabled && !Ortam.Al<Label>(F, "Lbl_Excel_2").Enabled);
            // Genel görünümün metni; küçük ölçek, 2020: hazır değerler 13.160 / aktif 101.227, satışların maliyeti 77.951 / net satışlar 120.267
            string Metin = TCMB_Sektör.SektörBilgisi(2025, 0) + Dikey_Analiz.BilançoKalemleri() + Dikey_Analiz.GelirTablosuKalemleri();
            Assert.Contains("küçük ölçekli <i>\"Gıda Ürünleri İmalatı (örnek)\"</i> belirlenmiştir. Bu sektöre ilişkin olarak TC Merkez Bankasınca ilan edilen 2025 yılına dair veri olmadığından 2020 yılına ilişkin toplam 1.107 firmanın", Metin);
            // 320.000 / 5.320.000 = 6,02%; the reference is 13.160 / 101.227 = 13,00%.
            Assert.Contains("İşletmede %6,02 oranında hazır değer bulunmaktadır. <font size=2>{Referans: %13,00}</font>", Metin);
            // 5.600.000 / 7.800.000 = 71,79%; the reference is 77.951 / 120.267 = 64,81%.
            Assert.Contains("Satılan malın maliyetinin, net satışlara oranı %71,79 şeklinde hesaplanmaktadır. <font size=2>{Referans: %64,81}</font>", Metin);
            // Current assets 20.000 + 300.000 + 1.600.000 + 1.400.000 = 3.320.000, minus
            // short-term liabilities 1.000.000 + 900.000 = 1.900.000.
            Assert.Contains("net çalışma sermayesi; (<font size=2>3.320.000,00 - 1.900.000,00=</font>) 1.420.000,00 TL", Metin);

            Seç(F, "RB_20");
            Assert.True(Ortam.Al<Ex_RichTextBox>(F, "Rtf_2").Visible && !Ortam.Al<Label>(F, "Lbl_Pdf_2").Enabled);
            Seç(F, "RB_23");
            string Excel = Çıktı(Göster, () => Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Excel_2")));
            Assert.StartsWith("===== Excel: Gt_Dikey", Excel);
            Assert.Matches(@"1- Satılan Mamuller Maliyeti \(-\) +5600000 +71,79\n", Excel);
            Seç(F, "RB_22");
            string Baskı = Çıktı(Yazıcı, () => Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Yazdir_2")));
            Assert.StartsWith("===== Excel: Bl_Dikey", Baskı);
            // Receivables are 1.600.000 / 5.320.000 = 30,08% of total assets.
            Assert.Matches(@"1- Alıcılar +1600000 +30,08\n", Baskı);
        }
    }

    [Fact]
    public void RasyolarSektörleIzgaralardaFormülüAçıklamasıVeExcelÇıktısıyla()
    {
        using (FrmVeri F = Ekran("Gıda", 3))
        {
            Assert.Empty(Menü(F, "MnRasyo"));
            DataGridView Kârlılık = Ortam.Al<DataGridView>(F, "Grid_R1"), Likidite = Ortam.Al<DataGridView>(F, "Grid_R2");
            // Brüt kâr oranı 1 - 5.600.000 / 7.800.000; sektörde 1 - 77.951 / 120.267
            Assert.Equal(new object[] { "Brüt Kâr Oranı", "%28,21", "%35,19" }, new[] { Kârlılık[0, 0].Value, Kârlılık[1, 0].Value, Kârlılık[2, 0].Value });
            // Cari oran 3.320.000 / 1.900.000; sektörde 67.822 / 44.540
            Assert.Equal(new object[] { "Cari Oran", "1,75", "1,52" }, new[] { Likidite[0, 0].Value, Likidite[1, 0].Value, Likidite[2, 0].Value });
            // Across the four ratio grids, 28 rows have a firm value in column 1.
            Assert.Equal(28, new[] { "Grid_R1", "Grid_R2", "Grid_R3", "Grid_R4" }.Sum(G => Ortam.Al<DataGridView>(F, G).Rows.Cast<DataGridViewRow>().Count(S => S.Cells[1].Value != null)));

            ComboBox Tür = Ortam.Al<ComboBox>(F, "Cmb_Tür");
            Tür.Focus();
            Tür.Text = "Likidite";
            // Choosing a ratio type fills the subtype box with its first ratio.
            Assert.Equal("Cari Oran", Ortam.Al<ComboBox>(F, "Cmb_AltTür").Text);
            // 3.320.000 / 1.900.000 = 1,747 rounds to 1,75; the sector's 67.822 / 44.540 = 1,523
            // rounds to 1,52.
            Assert.Equal(("3.320.000,00", "1.900.000,00", "= 1,75", "= 1,52"), (Ortam.Al<Label>(F, "Lbl_Pay").Text, Ortam.Al<Label>(F, "Lbl_Payda").Text, Ortam.Al<Label>(F, "Lbl_Sonuç").Text, Ortam.Al<Label>(F, "LblR_Nor").Text));
            Assert.StartsWith("Cari Oran\nİşletmenin kısa vadeli borçlarını", Ortam.Al<Ex_RichTextBox>(F, "Rtf_3").Text);

            Seç(F, "RB_91");
            string Excel = Çıktı(Göster, () => Ortam.Tıkla(Ortam.Al<Label>(F, "Lbl_Excel_R1")));
            Assert.StartsWith("===== Excel: Gt_Onceki", Excel);
            // The previous-period export lists both years' figures without a change column.
            Assert.Matches(@"1- Yurtiçi Satışlar +5000000 +8000000\n", Excel);
        }
    }

    [Fact]
    public void SektörSeçilmedenDikeyAnalizeGeçilmezFirmaBilgileriAçılır()
    {
        using (FrmVeri F = Ekran())
        {
            // With no reference sector the vertical screen is refused, the firm panel is shown
            // instead, and the vertical panel's Tag stays null.
            Assert.Equal(new[] { "Önce sektör bilgisi girmelisiniz!" }, Menü(F, "MnDikey"));
            Assert.True(Ortam.Al<Panel>(F, "Pnl_Firma").Visible);
            Assert.Null(Ortam.Al<Panel>(F, "Pnl_Dikey").Tag);
        }
    }

    [Fact]
    public void BilançosuOlmayanÖncekiDönemRasyoEkranındaYokGörünürOrtalamaCariyleHesaplanır()
    {
        using (FrmVeri F = Ekran("Gıda", 3))
        {
            // The previous period moves to 2023, a year for which no balance sheet figures were
            // filled.
            Ana.Bilgi.Yatay_YilÖR++;    // 2023: rakam yok
            Assert.Empty(Menü(F, "MnRasyo"));
            Label Önceki = Ortam.Al<Label>(F, "Lbl_Var8"), Cari = Ortam.Al<Label>(F, "Lbl_Var10");
            // The previous period's label shows "X" with a tooltip, while the current period's
            // shows "ü".
            Assert.Equal(("X", "ü"), (Önceki.Text, Cari.Text));
            Assert.Equal("Bu dönem \"Bilanço\" yok!", Ortam.Al<ToolTip>(F, "TBilgi").GetToolTip(Önceki));
            // Alacak devir hızı: 7.800.000 / ((1.600.000 + 0) / 2)
            Assert.Equal("9,75", Ortam.Al<DataGridView>(F, "Grid_R3")[1, 1].Value);
        }
    }

    [Fact]
    public void SektörVerisiİndirilemezseDikeyAnalizUyarırVeAçılır()
    {
        using (FrmVeri F = Ekran("Gıda", 3))
        {
            string Adres = Dradeto_Adres.MB_Data;
            Dradeto_Adres.MB_Data = "http://127.0.0.1:" + Ortam.BoşPort() + "/MB_Data.Zip";    // sunucuya ulaşılamıyor
            // The address is static, so it is restored in finally even when the assertion fails,
            // which keeps later tests on the real address.
            try { Assert.Contains("TCMB Sektör bilançoları sağlıklı indirilememiş!\nİnternet bağlantınızı kontrol edin ve tekrar deneyin.", Menü(F, "MnDikey")); }
            finally { Dradeto_Adres.MB_Data = Adres; }
            // The screen still opens after the download warning.
            Assert.True(Ortam.Al<Panel>(F, "Pnl_Dikey").Visible);
        }
    }

    [Fact]
    public void BilançoToplamlarıTutmazsaAnalizEkranıUyarır()
    {
        using (FrmVeri F = Ekran())
        {
            // Adding 1.000 to 2024 cash makes assets 3.051.000 against liabilities and equity of
            // 3.050.000.
            Ana.BlHs[0].Rakam[43] += 1000;    // 2024'te kasa
            Assert.Equal(new[] { "Önceki dönem bilançosunun toplamları eşit değil!\nAktif: 3.051.000,00 Pasif: 3.050.000,00\n\nFark: 1.000,00\n" }, Menü(F, "MnYatay"));
        }
    }

    [Fact]
    public void VeriEkranındaRakamDeğişinceAnalizEkranlarıYenidenHesaplanır()
    {
        using (FrmVeri F = Ekran("Gıda", 3))
        {
            Assert.Empty(Menü(F, "MnYatay"));
            Assert.Empty(Menü(F, "MnDikey"));
            Ortam.Al<ToolStripMenuItem>(F, "MnVeriler").PerformClick();
            // Veri ekranındaki bilançoda 2025'in bankaları ve sermayesi birer milyon artar (kutuya yazılınca olduğu gibi)
            Mt_Bilanço Bl = Ortam.Al<Mt_Bilanço>(F, "Bl");
            double[,] R = new double[Ana.BlHs.Length, 1];
            // For an [n,1] array R.Length is n, so each account gets a value; index 2 is banks
            // (102) and index 400 is capital (500), so both sides rise by one million.
            for (int i = 0; i < R.Length; i++) R[i, 0] = Ana.BlHs[i].Rakam[47] + (i == 2 || i == 400 ? 1000000 : 0);
            Bl.RakamlariAktar(Ana.BlHs.Select(H => H.Hs).ToArray(), R);
            // The private change trigger runs after the transfer, and only after it does the new
            // figure reach Ana.BlHs, as the next line checks.
            typeof(Mt_Bilanço).GetMethod("Değişti_Tetikle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Bl, null);
            Assert.Equal(1300000, Ana.BlHs[2].Rakam[47]);

            Assert.Empty(Menü(F, "MnYatay"));
            // Total assets become 5.320.000 + 1.000.000 = 6.320.000 on both the horizontal and
            // vertical balance sheets.
            Assert.Equal(6320000, Ortam.Al<Mt_Bilanço>(F, "Bl_1").RakamÖğren("AKTİF", 2));
            Assert.Empty(Menü(F, "MnDikey"));
            Assert.Equal(6320000, Ortam.Al<Mt_Bilanço>(F, "Bl_2").RakamÖğren("AKTİF", 1));
        }
    }

    [Fact]
    public void GelirTablosuDeğişinceVeMizandanAktarılıncaRasyolarYenidenHesaplanır()
    {
        using (FrmVeri F = Ekran("Gıda", 3))
        {
            Assert.Empty(Menü(F, "MnRasyo"));
            Ortam.Al<ToolStripMenuItem>(F, "MnVeriler").PerformClick();
            // Veri ekranındaki gelir tablosunda 2025'in yurt içi satışları bir milyon artar (kutuya yazılınca olduğu gibi)
            Mt_GelirTablosu Gt = Ortam.Al<Mt_GelirTablosu>(F, "Gt");
            double[,] R = new double[Ana.GtHs.Length, 1];
            // Index 0 is domestic sales (600): 8.000.000 + 1.000.000 = 9.000.000.
            for (int i = 0; i < R.Length; i++) R[i, 0] = Ana.GtHs[i].Rakam[47] + (i == 0 ? 1000000 : 0);
            Gt.RakamlariAktar(Ana.GtHs.Select(H => H.Hs).ToArray(), R);
            typeof(Mt_GelirTablosu).GetMethod("Değişti_Tetikle", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Gt, null);
            Assert.Equal(9000000, Ana.GtHs[0].Rakam[47]);
            Assert.Empty(Menü(F, "MnRasyo"));
            // Brüt kâr oranı 1 - 5.600.000 / 8.800.000
            Assert.Equal("%36,36", Ortam.Al<DataGridView>(F, "Grid_R1")[1, 0].Value);

            // Mizandan 2025'e aktarılan rakamlar: satışlar 10.000.000, satışların maliyeti yine 5.600.000
            Ortam.Al<ToolStripMenuItem>(F, "MnVeriler").PerformClick();
            // The trial-balance array is the 2025 balance sheet values followed by the income
            // statement values, in the order the private handler takes them.
            double[] Mizan = Ana.BlHs.Select(H => H.Rakam[47]).Concat(Ana.GtHs.Select(H => H.Rakam[47])).ToArray();
            // The comment above takes index 500 as sales; net sales are then 10.000.000 minus
            // 200.000 of returns (610), which is 9.800.000.
            Mizan[500] = 10000000;
            // The private trial-balance handler is invoked directly, and any message it raises
            // fails the test.
            Assert.Empty(Ortam.Kapatarak(() => typeof(FrmVeri).GetMethod("Uc_Mizan_RakamGirildi", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(F, new object[] { Mizan })));
            Assert.Empty(Menü(F, "MnRasyo"));
            // 1 - 5.600.000 / 9.800.000
            Assert.Equal("%42,86", Ortam.Al<DataGridView>(F, "Grid_R1")[1, 0].Value);
        }
    }

    [Fact]
    public void OranTipiOrtalamaSeçilinceSektörün2009_2020OrtalamasıKullanılır()
    {
        using (FrmVeri F = Ekran("Gıda", 3))
        {
            Ana.Bilgi.OranTip = 0;    // Firma Bilgileri'nde oranlar "ortalama"dan
            Assert.Empty(Menü(F, "MnDikey"));
            // With the average rate type chosen, the sector text covers twelve years, from 2009 to
            // 2020, instead of one year.
            Assert.Contains("ilan edilen 2009-2020 yıllarını kapsayan 12 yıla ilişkin toplam 11.352 firmanın", TCMB_Sektör.SektörBilgisi(2025, 0));
            Assert.Equal(7831, TCMB_Sektör.RakamAl("10"));    // küçük ölçek, hazır değerlerin (100 + 102) on iki yıllık ortalaması
        }
    }
}
