/*
 * These tests drive FrmVeri the way a user would. Gir moves the mouse over an account's amount
 * cell so the edit box appears, then enters, types and leaves it. Dönem picks the year and
 * quarter, and Aç reopens a saved .Mtz after resetting the project defaults. Saving goes through
 * Diyalog.Yanitla with a file under one shared temp folder, and its result is compared with the
 * expected message texts. Figures are then checked directly in Ana's rows, where Rakam's index is
 * (year − 2014) × 4 + quarter − 1.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Analiz;
using Xunit;
using static AktarmaTests;

/// <summary>
/// Veri ekranı (FrmVeri): bilanço ve gelir tablosuna rakam girişi, yıl ve çeyrek, kilit, rakamsız satırlar, firma bilgileri
/// (unvan, vergi no, sektör ve ölçek, oran tipi), .Mtz olarak kaydedip açma ve kapanıştaki kaydetme sorusu.
/// </summary>
public class VeriTests
{
    /// <summary>
    /// Being static, the folder is created once and shared by every test in the class, and each
    /// test uses its own file name.
    /// </summary>
    static readonly string Klasör = Path.Combine(Path.GetTempPath(), "veri_" + Guid.NewGuid().ToString("N"));

    static string DosyaAdi(string Ad)
    {
        Directory.CreateDirectory(Klasör);
        return Path.Combine(Klasör, Ad);
    }

    /// <summary>Fare hesabın satırındaki rakam kutusuna gelir, kutuya girilir (görünürse), rakam yazılır ve kutudan çıkılır.</summary>
    static void Gir(Control Tablo, string Hs, string Rakam)
    {
        // The trailing space keeps "100" from matching a longer code that starts with the same
        // digits.
        int Sy = Array.FindIndex(Ortam.Al<string[]>(Tablo, "HesapAd"), A => A.StartsWith(Hs + " "));
        Panel P = Ortam.Al<Panel>(Tablo, "Pnl_Iç");
        // Only visible rows before the target take space, 21 px each, and the extra 5 lands inside
        // the row. With three visible rows above, Y is 68.
        int Y = Ortam.Al<byte[]>(Tablo, "Göster").Take(Sy).Count(G => G > 0) * 21 + 5;
        // The pointer is placed 30 px from the inner panel's right edge.
        Ortam.Olay(P, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, P.Width - 30, Y, 0));
        TextBox Kutu = Ortam.Al<TextBox>(Tablo, "TKutu");
        // When the box stays hidden or opens on another row, as in a locked project, nothing is
        // typed and the stored figure is unchanged.
        if (!Kutu.Visible || Kutu.Top != Y - 5) return;
        // The tests read the figure back after OnLeave, so the steps must run in this order:
        // enter, set the text, then leave.
        Ortam.Olay(Kutu, "OnEnter", EventArgs.Empty);
        Kutu.Text = Rakam;
        Ortam.Olay(Kutu, "OnLeave", EventArgs.Empty);
    }

    static void Dönem(FrmVeri F, int Yil, string Çeyrek)
    {
        Ortam.Al<ComboBox>(F, "CmbYil").SelectedItem = Yil;
        Ortam.Al<ComboBox>(F, "CmbÇeyrek").SelectedItem = Çeyrek;
    }

    static FrmVeri Aç(string Dosya)
    {
        // Project defaults are reset before the form is built, so the opened file's contents are
        // what the checks see.
        Ana.ProjeVarsayilanBilgileri();
        FrmVeri F = new FrmVeri(null, Dosya);
        F.Show();
        return F;
    }

    [Fact]
    public void GirilenRakamlarFirmaBilgileriyleKaydedilirVeAçilincaÇeyrekleriyleDöner()
    {
        string Dosya = DosyaAdi("Deneme.Mtz");
        FrmVeri F = VeriEkrani();
        // Year 2024, quarter 2 maps to index (2024 − 2014) × 4 + 1 = 41, and the later choice of
        // 2023, quarter 4 maps to 36 + 3 = 39. These are the indexes checked after reopening.
        Dönem(F, 2024, "2. Çeyrek");
        // The dot is a thousands separator here, so "1.000" is stored as 1000.
        Gir(Ortam.Al<Mt_Bilanço>(F, "Bl"), "100", "1.000");
        Gir(Ortam.Al<Mt_GelirTablosu>(F, "Gt"), "600", "2.500");
        Dönem(F, 2023, "4. Çeyrek");
        Gir(Ortam.Al<Mt_Bilanço>(F, "Bl"), "100", "700");
        Assert.True(Ortam.Al<Label>(F, "Lbl_Kaydet").Enabled);

        Ortam.İşleyici(F, "Lbl_Firma_Click");
        Ortam.Al<TextBox>(F, "Txt_Firma").Text = "Deneme Ticaret AŞ";
        Ortam.Al<TextBox>(F, "Txt_VKN").Text = "9876543210";
        Ortam.İşleyici(F, "Txt_VKN_Leave");
        // The screen groups the tax number as 3-3-4 on leave, but the saved VergiNo keeps only the
        // digits.
        Assert.Equal("987 654 3210", Ortam.Al<TextBox>(F, "Txt_VKN").Text);
        Ortam.Al<Button>(F, "BtnSektör").PerformClick();
        UcSektör Sektör = Ortam.Al<UcSektör>(F, "ucSektör");
        ListBox Liste = Ortam.Al<ListBox>(Sektör, "LstListe");
        Liste.SelectedItem = Liste.Items.Cast<TCMB_Sektör._Indeks>().Single(S => S.SektörAd.StartsWith("Gıda"));
        Ortam.Al<Button>(Sektör, "BtnSeç").PerformClick();
        ComboBox Ölçek = Ortam.Al<ComboBox>(F, "CmbÖlçek");
        // The chosen sector offers just these two scales, and picking "Küçük" saves Ölçek as 3.
        Assert.Equal(new[] { "Genel", "Küçük" }, Ölçek.Items.Cast<string>());
        Ölçek.SelectedItem = "Küçük";
        Ortam.Al<RadioButton>(F, "RB_F1").Checked = true;
        Ortam.İşleyici(F, "Lbl_FirmaGüncelle_Click");
        // Clearing this option hides rows without figures after reopening: Kasa has a figure and
        // stays visible, while account 101 has none.
        Ortam.Al<CheckBox>(F, "Chk_Rakamsiz").Checked = false;

        Assert.Equal(new[] { "Mali tablo verileri kaydedildi." }, Diyalog.Yanitla(() => Ortam.İşleyici(F, "Lbl_Kaydet_Click"), Dosya));
        F.Hide();

        F = Aç(Dosya);
        // The reopened form's title is the file name without its extension.
        Assert.Equal("Deneme", F.Text);
        Assert.Equal(new double[] { 1000, 2500, 700 }, new[] { Ana.BlHs[0].Rakam[41], Ana.GtHs[0].Rakam[41], Ana.BlHs[0].Rakam[39] });
        Assert.Equal("2023", Ortam.Al<ComboBox>(F, "CmbYil").Text);
        Assert.Equal(700, Ortam.Al<Mt_Bilanço>(F, "Bl").RakamÖğren("100", 0));
        Assert.Equal(new object[] { "Deneme Ticaret AŞ", "9876543210", "Gıda Ürünleri İmalatı (örnek)", (byte)3, (byte)0, false },
            new object[] { Ana.Bilgi.Unvan, Ana.Bilgi.VergiNo, Ana.Bilgi.ReferansSektör.SektörAd, Ana.Bilgi.Ölçek, Ana.Bilgi.OranTip, Ana.Bilgi.Rakamsizlar });
        // Rakamsız satırlar gizli: Kasa görünür, Alınan Çekler görünmez
        string[] Ad = Ortam.Al<string[]>(Ortam.Al<Mt_Bilanço>(F, "Bl"), "HesapAd");
        byte[] Göster = Ortam.Al<byte[]>(Ortam.Al<Mt_Bilanço>(F, "Bl"), "Göster");
        Assert.Equal(new[] { true, false }, new[] { "100 ", "101 " }.Select(H => Göster[Array.FindIndex(Ad, A => A.StartsWith(H))] > 0));
        // Right after opening, nothing has changed, so Save is disabled.
        Assert.False(Ortam.Al<Label>(F, "Lbl_Kaydet").Enabled);
        F.Hide();
    }

    [Fact]
    public void KilitliProjeyeAçildiktanSonraDaRakamGirilmezVeDişVeriAlinmaz()
    {
        string Dosya = DosyaAdi("Kilitli.Mtz");
        FrmVeri F = VeriEkrani();
        Ortam.Al<CheckBox>(F, "Chk_Kilit").Checked = true;
        Gir(Ortam.Al<Mt_Bilanço>(F, "Bl"), "100", "5");
        Assert.Equal(0, Ortam.Al<Mt_Bilanço>(F, "Bl").RakamÖğren("100", 0));
        // The lock also disables the import labels and the firm details.
        Assert.Equal(new[] { false, false, false, false }, new[] { "Lbl_Beyandan", "Lbl_Mizandan", "Lbl_eYevmiyeden", "Lbl_Firma" }.Select(L => Ortam.Al<Label>(F, L).Enabled));
        Diyalog.Yanitla(() => Ortam.İşleyici(F, "Lbl_Kaydet_Click"), Dosya);
        F.Hide();

        F = Aç(Dosya);
        Assert.True(Ortam.Al<CheckBox>(F, "Chk_Kilit").Checked);
        Gir(Ortam.Al<Mt_Bilanço>(F, "Bl"), "100", "5");
        Assert.Equal(0, Ortam.Al<Mt_Bilanço>(F, "Bl").RakamÖğren("100", 0));
        // The rejected entry leaves nothing to save, so no save question is pending.
        Assert.False(Proje.KaydetSorusuAktif);
        F.Hide();
    }

    [Fact]
    public void KapatirkenDeğişikliklerinKaydiSorulurEvetDenilinceKaydedilir()
    {
        string Dosya = DosyaAdi("Kapanis.Mtz");
        FrmVeri F = VeriEkrani();
        Gir(Ortam.Al<Mt_Bilanço>(F, "Bl"), "102", "3.000");
        // Evet: true answers yes to the save question, so the second message comes from the save
        // itself.
        List<string> Mesajlar = Diyalog.Yanitla(() => F.Close(), Dosya, Evet: true);
        Application.DoEvents();     // kapanışın Application.Exit'i bu iş parçacığına bir çıkış mesajı bırakır; sonraki pencereler için alınır

        Assert.Equal(new[] { "Değişiklikleri kaydedeyim mi?", "Mali tablo verileri kaydedildi." }, Mesajlar);
        MaliTablo._MtHs[] BlHs = null, GtHs = null;
        string[] BlNot = null, GtNot = null;
        Ana.MaliTabloVerileriniOku(Dosya, ref BlHs, ref GtHs, ref BlNot, ref GtNot);
        // BlHs[2] is account 102, and the index is the fourth quarter of the previous year; if the
        // current year is 2026, that is 11 × 4 + 3 = 47.
        Assert.Equal(3000, BlHs[2].Rakam[(DateTime.Today.Year - 1 - 2014) * 4 + 3]);
        Assert.False(Proje.KaydetSorusuAktif);
    }
}
