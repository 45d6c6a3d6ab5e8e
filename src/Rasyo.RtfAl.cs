using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;

partial class Rasyo
{
    // Rasyonun RTF açıklaması: src/Resources/Rasyo/<Dosya>.rtf, exe'ye "Rasyo.<Dosya>.rtf" adıyla gömülüdür.
    // Dosya adı, projedeki dosya adları gibi ASCII'dir: Türkçe harfler Latin karşılığına,
    // harf, rakam, nokta ve tire dışındakiler "_" olur ("Öz Kaynak Oranı" -> Oz_Kaynak_Orani.rtf).
    public static string RtfAl(string Ad)
    {
        string Dosya = Ad;
        // Both strings hold 13 letters at matching positions. A new letter must go into both at
        // the same index, and the count must be raised.
        for (int i = 0; i < 13; i++) Dosya = Dosya.Replace("çğıöşüâÇĞİÖŞÜ"[i], "cgiosuaCGIOSU"[i]);
        Dosya = Regex.Replace(Dosya, @"[^A-Za-z0-9.\-]", "_");
        // An unknown name yields a null stream, which makes StreamReader throw.
        using (StreamReader Oku = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream("Rasyo." + Dosya + ".rtf")))
            return Oku.ReadToEnd();
    }
}
