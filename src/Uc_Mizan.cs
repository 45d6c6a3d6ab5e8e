using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Mizandan bilanço ve gelir tablosu aktarma. Mizan Excel'de seçilip kopyalanır (sütunlar sekmeyle ayrılır) ya da sütunları ;
/// ile ayrılmış metin olarak kopyalanır; "Aktar" panodaki metni seçilen mizan biçiminin sütunlarına göre okur.
/// Alt hesaplar (100.01.001) 3 haneli hesaplarında toplanır; alt hesabı listelenen satır (üst hesap toplamı) atlanır.
/// Rakamlar: 0..499 = 100..599 hesaplar, 500 + k = 600 + k hesap; her hesabın normal bakiye tarafındaki bakiyesi artı.
/// </summary>
public class Uc_Mizan : UserControl
{
    public event Action<double[]> RakamGirildi;

    string Biçim;                       // seçilen mizan biçiminin adı
    string[] Sütunlar;                  // biçimin sütunları, sırasıyla (ilki hesap kodu)
    int BorçSütun, AlacakSütun;         // AlacakSütun = -1 ise BorçSütun işaretli bakiyedir (alacak bakiyesi eksi)
    readonly Label Lbl_Başlik, Lbl_Açiklama;

    public Uc_Mizan(Panel Pnl)
    {
        Size = new Size(449, 166);
        BackColor = Color.LemonChiffon;
        Visible = false;

        Label Lbl_Kapat = new Label { Text = "X", Location = new Point(430, 3), Size = new Size(16, 16), BackColor = Color.Teal,
            ForeColor = Color.White, TextAlign = ContentAlignment.MiddleCenter, Cursor = Cursors.Hand };
        Lbl_Kapat.Click += (s, e) => Visible = false;
        Lbl_Başlik = new Label { Dock = DockStyle.Top, Height = 22, BackColor = Color.MediumSeaGreen, ForeColor = Color.Lavender,
            Font = new Font("Microsoft Sans Serif", 12F), TextAlign = ContentAlignment.MiddleCenter };
        Lbl_Açiklama = new Label { Location = new Point(8, 30), Size = new Size(433, 94) };
        Button BtnAktar = new Button { Name = "BtnAktar", Text = "Aktar", Location = new Point(343, 130), Size = new Size(99, 30), BackColor = Color.DarkBlue,
            ForeColor = Color.White, Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold), Cursor = Cursors.Hand };
        BtnAktar.Click += BtnAktar_Click;
        Controls.AddRange(new Control[] { Lbl_Kapat, Lbl_Başlik, Lbl_Açiklama, BtnAktar });
        Parent = Pnl;
    }

    /// <summary>
    /// tür 1: Klasik, 5: Klasik (Brüt), 2: SAP, 4: Oracle-TR100; tür 4 alt 1: SAP "Borç (₺)"
    /// </summary>
    public void Göster(int tür, int alt)
    {
        string[] Klasik = { "Hesap Kodu", "Hesap Adı", "Borç", "Alacak", "Borç Bakiye", "Alacak Bakiye" };
        AlacakSütun = -1;
        switch (tür)
        {
            case 1: Biçim = "Klasik"; Sütunlar = Klasik; BorçSütun = 4; AlacakSütun = 5; break;
            case 5: Biçim = "Klasik (Brüt)"; Sütunlar = Klasik; BorçSütun = 2; AlacakSütun = 3; break;
            case 2: Biçim = "SAP"; Sütunlar = new[] { "Hesap", "Hesap Adı", "Borç", "Alacak", "Bakiye" }; BorçSütun = 4; break;
            default:
                if (alt == 1) { Biçim = "SAP \"Borç (₺)\""; Sütunlar = new[] { "Hesap", "Hesap Adı", "Borç", "Borç (₺)" }; BorçSütun = 3; }
                else { Biçim = "Oracle-TR100"; Sütunlar = new[] { "Hesap", "Açıklama", "Açılış Bakiyesi", "Borç", "Alacak", "Kapanış Bakiyesi" }; BorçSütun = 5; }
                break;
        }
        Lbl_Başlik.Text = "Mizandan (" + Biçim + ") Bilanço ve Gelir Tablosu Aktarma";
        Lbl_Açiklama.Text = "Mizanı Excel'de seçip kopyalayın (ya da sütunları ; ile ayrılmış metni kopyalayın), sonra \"Aktar\"a tıklayın.\n\n" +
            "Sütunlar: " + string.Join(" | ", Sütunlar) + "\nOkunan: " +
            (AlacakSütun < 0 ? Sütunlar[BorçSütun] + " (alacak bakiyesi eksi)" : Sütunlar[BorçSütun] + " - " + Sütunlar[AlacakSütun]);
        Visible = true;
    }

    void BtnAktar_Click(object sender, EventArgs e)
    {
        double[] Rakamlar = MizanOku(Clipboard.GetText());
        if (Rakamlar == null)
            Genel.Uyar("Kopyalanan metin " + Biçim + " mizan biçimine (" + string.Join(" | ", Sütunlar) + ") uymuyor!", "Dikkat");
        else
            RakamGirildi?.Invoke(Rakamlar);
        Visible = false;
    }

    /// <summary>
    /// Biçimin sütun sayısında olup ilk sütunu 100..699 arası bir hesapla başlayan satırlar okunur; başlık, toplam vb. satırlar atlanır.
    /// Hiç hesap satırı yoksa null.
    /// </summary>
    double[] MizanOku(string Metin)
    {
        List<string> Kodlar = new List<string>();
        List<double> Tutarlar = new List<double>();
        foreach (string Satir in Metin.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
        {
            string[] Hücre = Satir.Split('\t', ';');
            string Kod = Hücre[0].Trim();
            if (Hücre.Length != Sütunlar.Length || Kod.Length < 3 || !int.TryParse(Kod.Substring(0, 3), out int HsNo) || HsNo < 100 || HsNo > 699)
                continue;
            Kodlar.Add(Kod);
            Tutarlar.Add(AlacakSütun < 0 ? Sayi(Hücre[BorçSütun]) : Sayi(Hücre[BorçSütun]) - Sayi(Hücre[AlacakSütun]));
        }
        if (Kodlar.Count == 0) return null;

        MaliTablo._MtHs[] BlHs = MaliTablo.Bl_HesapBilgileri(1), GtHs = MaliTablo.Gt_HesapBilgileri(1);
        double[] Rakamlar = new double[600];
        for (int i = 0; i < Kodlar.Count; i++)
        {
            string Kod = Kodlar[i];
            if (Kodlar.Exists(D => D.Length > Kod.Length && D.StartsWith(Kod) && !char.IsDigit(D[Kod.Length])))
                continue;   // alt hesapları da listelenmiş: onlar toplanacak
            int HsNo = int.Parse(Kod.Substring(0, 3));
            int Eksi = HsNo < 600 ? BlHs[HsNo - 100].Eksi : GtHs[HsNo - 600].Eksi;
            // Aktif hesaplar borç, pasif ve gelir tablosu hesapları alacak bakiyesiyle artı; Eksi = -1 olanlar tersi
            Rakamlar[HsNo - 100] += Tutarlar[i] * Eksi * (HsNo < 300 ? 1 : -1);
        }
        return Rakamlar;
    }

    static double Sayi(string Metin)
    {   //  SAP eksiyi sona yazar: 1.234,56-
        Metin = Metin.Trim();
        return Metin.EndsWith("-") ? -Genel.RakamDeğeri(Metin.TrimEnd('-')) : Genel.RakamDeğeri(Metin);
    }
}
