/*
 * Drives one Excel instance through three shared static fields. Aç starts the application, adds a
 * workbook from the template path (or a blank one when the path is null or empty) and stores its
 * active sheet, so it must run before any other method here. Most helpers act on xlSheet, and
 * SayfaEkle and SayfaSeç reassign it, so later calls work on the newly added or selected sheet.
 * Kapat closes the workbook without saving and quits Excel.
 */
global using e_Excel; // Mt_Bilanço ve Mt_GelirTablosu ClsExcel'i using'siz çağırıyor
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;

namespace e_Excel
{
    /// <summary>
    /// Excel'e aktarma işleri: şablondan (ya da boş) kitap açar, etkin sayfayı xlSheet'te tutar; göster, kaydet, PDF, yazdır.
    /// </summary>
    public static class ClsExcel
    {
        public static Excel.Application xlApp;
        public static Excel.Workbook xlKitap;
        public static Excel.Worksheet xlSheet;

        public static void Aç(string Şablon)
        {
            xlApp = new Excel.Application();
            xlKitap = string.IsNullOrEmpty(Şablon) ? xlApp.Workbooks.Add() : xlApp.Workbooks.Add(Şablon);
            xlSheet = (Excel.Worksheet)xlKitap.ActiveSheet;
        }

        public static void Göster()
        {
            xlApp.Visible = true;
        }

        public static void Kapat()
        {
            // Turning alerts off stops Close and Quit from showing prompts, and Close(false)
            // discards unsaved changes, so call Kaydet or PdfOlarakKaydet before this.
            xlApp.DisplayAlerts = false;
            xlKitap.Close(false);
            xlApp.Quit();
        }

        public static void Kaydet(string Dosya)
        {
            xlKitap.SaveAs(Dosya);
        }

        public static bool PdfOlarakKaydet(string Dosya, bool YazdirmaAlanlariniYoksay = false, bool Aç = false)
        {
            try
            {
                // Any export failure is caught and reported only as false.
                xlKitap.ExportAsFixedFormat(Excel.XlFixedFormatType.xlTypePDF, Dosya, IgnorePrintAreas: YazdirmaAlanlariniYoksay, OpenAfterPublish: Aç);
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        public static void Yazdir(int Kopya, bool ÖnIzleme)
        {
            xlKitap.PrintOut(Copies: Kopya, Preview: ÖnIzleme);
        }

        /// <summary>Sona = true ise yeni sayfa en sona eklenir; yeni sayfa etkin sayfa olur.</summary>
        public static void SayfaEkle(bool Sona)
        {
            // Worksheets is 1-based, so Worksheets[Count] is the last sheet and the new sheet goes
            // after it.
            if (Sona)
                xlKitap.Worksheets.Add(After: xlKitap.Worksheets[xlKitap.Worksheets.Count]);
            else
                xlKitap.Worksheets.Add();
            // Excel activates the sheet it adds, so xlSheet is re-read from ActiveSheet.
            xlSheet = (Excel.Worksheet)xlKitap.ActiveSheet;
        }

        public static void SayfaSeç(int Sira)
        {
            xlSheet = (Excel.Worksheet)xlKitap.Worksheets[Sira];
            // Activating keeps ActiveWindow, which BölmeleriDondur uses, on the same sheet as
            // xlSheet.
            xlSheet.Activate();
        }

        public static void SayfaAdiDeğiştir(int Sira, string Ad)
        {
            ((Excel.Worksheet)xlKitap.Worksheets[Sira]).Name = Ad;
        }

        /// <summary>Sira'daki sayfa kalır, diğerleri silinir.</summary>
        public static void SayfalarSilBiriKalsin(int Sira)
        {
            xlApp.DisplayAlerts = false;
            // Deleting from the highest index down keeps the indices still to be visited valid.
            // With three sheets and Sira = 2, sheets 3 and then 1 are deleted, and the kept sheet
            // becomes index 1, which is why SayfaSeç(1) follows.
            for (int i = xlKitap.Worksheets.Count; i > 0; i--)
                if (i != Sira)
                    ((Excel.Worksheet)xlKitap.Worksheets[i]).Delete();
            SayfaSeç(1);
        }

        public static void SatirEkle(int Satir, int Adet)
        {
            // Satir = 5, Adet = 3 gives "5:7", which inserts three empty rows above the old row 5.
            xlSheet.Range[Satir + ":" + (Satir + Adet - 1)].EntireRow.Insert();
        }

        /// <summary>Satirlar: "5:105" gibi.</summary>
        public static void SatirSil(string Satirlar)
        {
            xlSheet.Range[Satirlar].EntireRow.Delete();
        }

        /// <summary>Sütunlar: "A:B" gibi.</summary>
        public static void EnUygunGenişlik(string Sütunlar)
        {
            xlSheet.Range[Sütunlar].EntireColumn.AutoFit();
        }

        public static double SütunGenişliğiÖğren(string Sütun)
        {
            return xlSheet.Range[Sütun + "1"].ColumnWidth;
        }

        public static void SütunGenişliğiAyarla(string Sütun, double Genişlik)
        {
            xlSheet.Range[Sütun + "1"].ColumnWidth = Genişlik;
        }

        public static void BölmeleriDondur(string Hücre)
        {
            // Clearing the freeze first lets the new split come from the selected cell. Rows above
            // it and columns to its left are frozen, so "A2" freezes only row 1.
            xlApp.ActiveWindow.FreezePanes = false;
            xlSheet.Range[Hücre].Select();
            xlApp.ActiveWindow.FreezePanes = true;
        }

        public static void Konumlan(string Hücre)
        {
            xlSheet.Range[Hücre].Select();
        }

        /// <summary>Biçim Excel'in yerel yazımıyla: "#.##0,00"</summary>
        public static void SayiFormatla(string Sütunlar, string Biçim)
        {
            xlSheet.Range[Sütunlar].NumberFormatLocal = Biçim;
        }

        /// <summary>RGB: { kırmızı, yeşil, mavi }</summary>
        public static void Renklendir(string Hücre, int[] RGB)
        {
            // ToOle turns the color into the integer Excel expects. Each of the three components
            // must be in the range 0 to 255.
            xlSheet.Range[Hücre].Interior.Color = ColorTranslator.ToOle(Color.FromArgb(RGB[0], RGB[1], RGB[2]));
        }

        /// <summary>Başlık satırı kalın, sütunlar en uygun genişlikte, başlık donuk (BaşlikDondur), imleç A1'de.</summary>
        public static void SonDüzenlemeler(bool BaşlikDondur)
        {
            xlSheet.Range["1:1"].Font.Bold = true;
            xlSheet.Cells.EntireColumn.AutoFit();
            if (BaşlikDondur)
                BölmeleriDondur("A2");
            Konumlan("A1");
        }
    }
}
