// Stand-in (yerine geçen) for Microsoft Office: the shared output of the Excel and Word stand-ins (stubs/Office/Excel.cs,
// stubs/Office/Word.cs). Office cannot run here; what a workbook or document holds is written as readable text:
// saving and PDF export go to the file the program names, printing to %TEMP%/Analiz_Office/yazici.txt and showing
// to %TEMP%/Analiz_Office/goster.txt (both appended, one block per job).
using System.IO;
using System.Text;

namespace Microsoft.Office.Interop
{
    internal static class OfficeÇıktı
    {
        static readonly Encoding Utf8 = new UTF8Encoding(false);

        internal static string Klasör => Path.Combine(Path.GetTempPath(), "Analiz_Office");

        internal static void Kaydet(string Dosya, string Metin) => File.WriteAllText(Dosya, Metin, Utf8);

        internal static void Yazdır(string Başlık, string Metin) => Ekle("yazici.txt", Başlık, Metin);

        internal static void Göster(string Başlık, string Metin) => Ekle("goster.txt", Başlık, Metin);

        static void Ekle(string Ad, string Başlık, string Metin)
        {
            Directory.CreateDirectory(Klasör);
            File.AppendAllText(Path.Combine(Klasör, Ad), "===== " + Başlık + " =====\n" + Metin + "\n", Utf8);
        }
    }
}
