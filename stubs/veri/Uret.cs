// Örnek veri üreticisi: satıcının sunucusundaki dosyaların (analiz/MB_Data.Zip, Dradeto_Tools/Yavru/YIUfe.Hlp ve Endeks.zip,
// belge/Pdf/*.pdf) ve src/Resources/MB_Indeks.Mb'nin yerine geçen örnek verileri bu klasördeki düz tablolardan üretir (uret.sh çalıştırır).
// Kullanım: mono Uret.exe <tablo klasörü> <sunucu klasörü> <MB_Indeks.Mb yolu> <Endeks.exe yolu>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

// TCMB_Sektör'ün (src/TCMB_Sektör.cs) yazılan türleri: TypeOnlyBinder yalnızca ada göre bağlar.
class TCMB_Sektör
{
    [Serializable]
    public struct _Hesap
    {
        public int Kodu;
        public double[] Rakam;
    }

    [Serializable]
    public struct _Veri
    {
        public string Alan;
        public byte Tip;
        public double[] FirmaSayisi;

        public _Hesap[] Bilanço;
        public _Hesap[] GelirTablosu;
    }
}

// src/TypeOnlyBinder.cs gibi yazar: derleme adı "NA", tür adı tam adı.
class TypeOnlyBinder : SerializationBinder
{
    public override Type BindToType(string assemblyName, string typeName)
    {
        return Type.GetType(typeName);
    }

    public override void BindToName(Type serializedType, out string assemblyName, out string typeName)
    {
        assemblyName = "NA";
        typeName = serializedType.FullName;
    }
}

class Uret
{
    static readonly string[] Ölçekler = { "Genel", "Büyük", "Orta", "Küçük", "Mikro" };
    static readonly DateTime Tarih = new DateTime(2020, 12, 31);

    static void Main(string[] args)
    {
        string Tablo = args[0], Site = args[1], Indeks = args[2], Endeks = args[3];
        string Yavru = Path.Combine(Site, "assets/program/Dradeto_Tools/Yavru");

        SektörVerisi(Path.Combine(Tablo, "sektor.txt"), Path.Combine(Site, "assets/program/analiz/MB_Data.Zip"), Indeks);
        YiÜfe(Path.Combine(Tablo, "yiufe.txt"), Path.Combine(Yavru, "YIUfe.Hlp"));
        Zipla(Path.Combine(Yavru, "Endeks.zip"), "Endeks.exe", File.ReadAllBytes(Endeks));
        foreach (string Belge in new[] { "uyelik_sozlesme.pdf", "lisanslama.pdf" })
            Yaz(Path.Combine(Site, "assets/belge/Pdf/" + Belge), Pdf("Ornek belge (yer tutucu): " + Belge));
    }

    static IEnumerable<string[]> Satırlar(string Dosya)
    {
        foreach (string S in File.ReadAllLines(Dosya, Encoding.UTF8))
            if (S.Trim() != "" && !S.StartsWith("#")) yield return S.Split(';');
    }

    static double[] Rakamlar(string[] S)
    {
        double[] R = new double[S.Length - 1];
        for (int i = 1; i < S.Length; i++) R[i - 1] = double.Parse(S[i], CultureInfo.InvariantCulture);
        return R;
    }

    // MB_Data.Mb: her sektör/ölçek için bir _Veri (BinaryFormatter + TypeOnlyBinder); konumları MB_Indeks.Mb'ye
    // (Int32 adet, sektör başına ad ve Genel/Büyük/Orta/Küçük/Mikro için beş Int64 konum, veri yoksa 0) yazılır.
    static void SektörVerisi(string Dosya, string Zip, string Indeks)
    {
        List<string> Sektörler = new List<string>();
        Dictionary<string, long[]> Konumlar = new Dictionary<string, long[]>();
        MemoryStream Veri = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(Veri);
        bw.Write("Örnek veri");     // 0 konumu "veri yok" demek olduğundan ilk kayıt bu başlıktan sonra başlar
        IFormatter Formatter = new BinaryFormatter();
        Formatter.Binder = new TypeOnlyBinder();

        List<string[]> Kayıt = null;
        string Ad = null, Ölçek = null;
        List<string[]> Tüm = new List<string[]>(Satırlar(Dosya));
        Tüm.Add(new[] { "[" });
        foreach (string[] S in Tüm)
        {
            if (S[0].StartsWith("["))
            {
                if (Kayıt != null)
                {
                    if (!Konumlar.ContainsKey(Ad)) { Sektörler.Add(Ad); Konumlar[Ad] = new long[5]; }
                    int Ö = Array.IndexOf(Ölçekler, Ölçek);
                    Konumlar[Ad][Ö] = Veri.Position;
                    MemoryStream K = new MemoryStream();
                    Formatter.Serialize(K, Kayda(Ad, (byte)(Ö + 1), Kayıt));
                    bw.Write(NA(K.ToArray()));
                }
                if (S.Length < 2) break;
                Ad = S[0].Substring(1);
                Ölçek = S[1].TrimEnd(']');
                Kayıt = new List<string[]>();
            }
            else Kayıt.Add(S);
        }
        Zipla(Zip, "MB_Data.Mb", Veri.ToArray());

        MemoryStream Ix = new MemoryStream();
        BinaryWriter iw = new BinaryWriter(Ix);
        iw.Write(Sektörler.Count);
        foreach (string S in Sektörler)
        {
            iw.Write(S);
            foreach (long K in Konumlar[S]) iw.Write(K);
        }
        Yaz(Indeks, Ix.ToArray());
    }

    // Mono'nun BinaryFormatter'ı bağlayıcıyı yalnız kaydın kendi türüne uygular, alan türlerine bu programın derleme adını
    // yazar: o adı da "NA" yapıyoruz (.NET Framework TypeOnlyBinder ile her türü "NA" derlemesine yazar).
    static byte[] NA(byte[] B)
    {
        byte[] Eski = Encoding.UTF8.GetBytes("_" + typeof(Uret).Assembly.FullName), Yeni = { 2, (byte)'N', (byte)'A' };
        Eski[0] = (byte)(Eski.Length - 1);
        List<byte> Sonuç = new List<byte>();
        for (int i = 0; i < B.Length; i++)
        {
            bool Aynı = i + Eski.Length <= B.Length;
            for (int j = 0; Aynı && j < Eski.Length; j++) Aynı = B[i + j] == Eski[j];
            if (Aynı) { Sonuç.AddRange(Yeni); i += Eski.Length - 1; } else Sonuç.Add(B[i]);
        }
        return Sonuç.ToArray();
    }

    static TCMB_Sektör._Veri Kayda(string Ad, byte Tip, List<string[]> Kayıt)
    {
        TCMB_Sektör._Veri V = new TCMB_Sektör._Veri();
        V.Alan = Ad;
        V.Tip = Tip;
        List<TCMB_Sektör._Hesap> Bl = new List<TCMB_Sektör._Hesap>(), Gt = new List<TCMB_Sektör._Hesap>();
        foreach (string[] S in Kayıt)
        {
            if (S[0] == "Firma") { V.FirmaSayisi = Rakamlar(S); continue; }
            TCMB_Sektör._Hesap H = new TCMB_Sektör._Hesap();
            H.Kodu = int.Parse(S[0]);
            H.Rakam = Rakamlar(S);
            if (H.Kodu < 600) Bl.Add(H); else Gt.Add(H);
        }
        V.Bilanço = Bl.ToArray();
        V.GelirTablosu = Gt.ToArray();
        return V;
    }

    // YIUfe.Hlp: Int32 yıl sayısı, sonra 2005'ten başlayarak yıl başına on iki Double (Enf_Düz.EndeksleriOku'nun okuduğu gibi)
    static void YiÜfe(string Dosya, string Hedef)
    {
        List<string[]> Yıllar = new List<string[]>(Satırlar(Dosya));
        MemoryStream M = new MemoryStream();
        BinaryWriter bw = new BinaryWriter(M);
        bw.Write(Yıllar.Count);
        foreach (string[] S in Yıllar)
            foreach (double D in Rakamlar(S)) bw.Write(D);
        Yaz(Hedef, M.ToArray());
    }

    static void Zipla(string Zip, string Giriş, byte[] Bayt)
    {
        MemoryStream M = new MemoryStream();
        using (ZipArchive Arşiv = new ZipArchive(M, ZipArchiveMode.Create, true))
        {
            ZipArchiveEntry E = Arşiv.CreateEntry(Giriş);
            E.LastWriteTime = Tarih;
            using (Stream S = E.Open()) S.Write(Bayt, 0, Bayt.Length);
        }
        Yaz(Zip, M.ToArray());
    }

    // Tek sayfalık, tek satır yazılı en küçük PDF
    static byte[] Pdf(string Metin)
    {
        string Akış = "BT /F1 14 Tf 72 720 Td (" + Metin + ") Tj ET";
        string[] Nesne = {
            "<< /Type /Catalog /Pages 2 0 R >>",
            "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
            "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 612 792] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
            "<< /Length " + Akış.Length + " >>\nstream\n" + Akış + "\nendstream",
            "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>" };
        StringBuilder P = new StringBuilder("%PDF-1.4\n");
        List<int> Konum = new List<int>();
        for (int i = 0; i < Nesne.Length; i++)
        {
            Konum.Add(P.Length);
            P.Append((i + 1) + " 0 obj\n" + Nesne[i] + "\nendobj\n");
        }
        int Xref = P.Length;
        P.Append("xref\n0 " + (Nesne.Length + 1) + "\n0000000000 65535 f \n");
        foreach (int K in Konum) P.Append(K.ToString("D10") + " 00000 n \n");
        P.Append("trailer\n<< /Size " + (Nesne.Length + 1) + " /Root 1 0 R >>\nstartxref\n" + Xref + "\n%%EOF\n");
        return Encoding.ASCII.GetBytes(P.ToString());
    }

    static void Yaz(string Dosya, byte[] Bayt)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(Dosya)));
        File.WriteAllBytes(Dosya, Bayt);
    }
}
