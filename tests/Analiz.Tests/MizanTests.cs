/*
 * Imports trial balances into the data screen the way a user does. The steps are: pick year and
 * quarter, choose a format, open the trial-balance panel, put text on the clipboard and press
 * Aktar. Each fact builds its own shown FrmVeri through VeriEkrani. Results are read back from the
 * balance-sheet and income-statement controls, and Aktar returns the messages raised during the
 * import. The facts cover classic layouts, layouts with a single balance column where credit is
 * negative, and text that fits no format.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Analiz;
using Xunit;

/// <summary>Mizandan aktarma (Uc_Mizan) veri ekranında, kullanıcının yaptığı gibi: yıl ve çeyrek, mizan biçimi, "Mizan", pano, "Aktar".</summary>
public class MizanTests
{

    static FrmVeri VeriEkrani()
    {
        Ortam.Hazirla();
        Ana.ProjeVarsayilanBilgileri();
        FrmVeri F = new FrmVeri(null, "Mizan Deneme");
        F.Show();
        // Year and quarter are chosen before the import, which writes into the column for that
        // period.
        Ortam.Al<ComboBox>(F, "CmbYil").SelectedItem = 2023;
        Ortam.Al<ComboBox>(F, "CmbÇeyrek").SelectedItem = "2. Çeyrek";
        return F;
    }

    /// <summary>Biçimi seçer, "Mizan"a tıklar, metni panoya koyar ve "Aktar"a tıklar; çıkan mesajları verir.</summary>
    static List<string> Aktar(FrmVeri F, string Biçim, string Metin)
    {
        Ortam.Al<ComboBox>(F, "Cmb_Mizan").SelectedItem = Biçim;
        Ortam.İşleyici(F, "Lbl_Mizandan_Click");
        // The clipboard is filled after the panel opens and before Aktar reads it.
        Clipboard.SetText(Metin);
        Button BtnAktar = (Button)Ortam.Al<Uc_Mizan>(F, "Uc_Mizan").Controls["BtnAktar"];
        return Ortam.Kapatarak(() => BtnAktar.PerformClick());
    }

    [Fact]
    public void KlasikMizanAltHesaplariylaSeçilenÇeyreğinHesaplarinaGirer()
    {
        FrmVeri F = VeriEkrani();
        List<string> Mesajlar = Aktar(F, "Klasik",
            "MİZAN 01.01.2023 - 30.06.2023\n" +
            "Hesap Kodu\tHesap Adı\tBorç\tAlacak\tBorç Bakiye\tAlacak Bakiye\n" +
            "1\tDÖNEN VARLIKLAR\t10.500,00\t4.500,00\t6.000,00\t\n" +
            "100\tKASA\t1.500,00\t500,00\t1.000,00\t\n" +
            "102\tBANKALAR\t9.000,00\t4.000,00\t5.000,00\t\n" +
            "102.01\tZiraat Bankası\t6.000,00\t3.000,00\t3.000,00\t\n" +
            "102.02\tGaranti Bankası\t3.000,00\t1.000,00\t2.000,00\t\n" +
            "255\tDEMİRBAŞLAR\t2.400,00\t\t2.400,00\t\n" +
            "257\tBİRİKMİŞ AMORTİSMANLAR\t\t400,00\t\t400,00\n" +
            "320.01.001\tX A.Ş.\t500,00\t1.100,00\t\t600,00\n" +
            "320.01.002\tY Ltd.\t\t400,00\t\t400,00\n" +
            "500\tSERMAYE\t\t5.000,00\t\t5.000,00\n" +
            "600\tYURT İÇİ SATIŞLAR\t\t4.000,00\t\t4.000,00\n" +
            "620\tSATILAN MAMULLER MALİYETİ\t2.000,00\t\t2.000,00\t\n" +
            "\tTOPLAM\t15.400,00\t15.400,00\t10.400,00\t10.400,00\n");

        Mt_Bilanço Bl = Ortam.Al<Mt_Bilanço>(F, "Bl");
        Mt_GelirTablosu Gt = Ortam.Al<Mt_GelirTablosu>(F, "Gt");
        // Trace: 102 is 5000, not added again from its two sub-accounts; credit balances read as
        // positive, so 257 is 400 and 320 is 600+400=1000; group and total rows are skipped.
        Assert.Equal(new double[] { 1000, 5000, 2400, 400, 1000, 5000 },
            new[] { "100", "102", "255", "257", "320", "500" }.Select(H => Bl.RakamÖğren(H, 0)));
        Assert.Equal(new double[] { 4000, 2000 }, new[] { "600", "620" }.Select(H => Gt.RakamÖğren(H, 0)));
        // Gelir tablosu hesapları kapanmadığından bilanço tutmaz: denetim yeni rakamlar üzerinden uyarır
        Assert.Equal(new[] { "Bilanço toplamları eşit değil!\nAktif: 8.000,00 Pasif: 6.000,00\n\nFark: 2.000,00\n" }, Mesajlar);

        // The first quarter is empty, so the import wrote only the chosen quarter.
        Ortam.Al<ComboBox>(F, "CmbÇeyrek").SelectedItem = "1. Çeyrek";
        Assert.Equal(0, Bl.RakamÖğren("AKTİF", 0));
        F.Hide();
    }

    [Fact]
    public void KlasikBrütBakiyeleriDeğilBorçVeAlacakToplamlariniOkur()
    {
        FrmVeri F = VeriEkrani();
        // Semicolon-separated rows are netted from their totals: 1500−500 = 1000 for 100, and
        // 1200−200 = 1000 of credit for 320, shown as positive.
        Aktar(F, "Klasik (Brüt)", "100;Kasa;1.500,00;500,00;;\n320;Satıcılar;200,00;1.200,00;;\n");
        Mt_Bilanço Bl = Ortam.Al<Mt_Bilanço>(F, "Bl");
        Assert.Equal(new double[] { 1000, 1000 }, new[] { Bl.RakamÖğren("100", 0), Bl.RakamÖğren("320", 0) });
        F.Hide();
    }

    /// <summary>
    /// Each layout ends in one balance column where credit is shown by a trailing minus, a leading
    /// minus or a negative value in the chosen column; both accounts must come out as 1000.
    /// </summary>
    [Theory]
    [InlineData("SAP", "Hesap\tHesap Adı\tBorç\tAlacak\tBakiye\n100\tKasa\t1.500,00\t500,00\t1.000,00\n320\tSatıcılar\t200,00\t1.200,00\t1.000,00-\n")]
    [InlineData("Oracle-TR100", "Hesap\tAçıklama\tAçılış Bakiyesi\tBorç\tAlacak\tKapanış Bakiyesi\n" +
        "100\tKasa\t300,00\t1.200,00\t500,00\t1.000,00\n320\tSatıcılar\t-200,00\t400,00\t1.200,00\t-1.000,00\n")]
    [InlineData("SAP \"Borç (₺)\"", "Hesap\tHesap Adı\tBorç\tBorç (₺)\n100\tKasa\t25,00\t1.000,00\n320\tSatıcılar\t-25,00\t-1.000,00\n")]
    public void TekSütunluBiçimlerKendiBakiyeSütununuAlacağiEksiOkur(string Biçim, string Metin)
    {
        FrmVeri F = VeriEkrani();
        Aktar(F, Biçim, Metin);
        Mt_Bilanço Bl = Ortam.Al<Mt_Bilanço>(F, "Bl");
        Assert.Equal(new double[] { 1000, 1000 }, new[] { Bl.RakamÖğren("100", 0), Bl.RakamÖğren("320", 0) });
        F.Hide();
    }

    [Fact]
    public void BiçimeUymayanMetinUyarirVeHiçbirŞeyVermez()
    {
        FrmVeri F = VeriEkrani();
        bool Verildi = false;
        // RakamGirildi must not fire when the text fits no format.
        Ortam.Al<Uc_Mizan>(F, "Uc_Mizan").RakamGirildi += R => Verildi = true;
        List<string> Mesajlar = Aktar(F, "Klasik", "Sayın yetkili,\n100 adet fatura ektedir.\n");
        Assert.Equal(new[] { "Kopyalanan metin Klasik mizan biçimine (Hesap Kodu | Hesap Adı | Borç | Alacak | Borç Bakiye | Alacak Bakiye) uymuyor!" }, Mesajlar);
        Assert.False(Verildi);
        F.Hide();
    }
}
