// Stand-in (yerine geçen) for Microsoft.Office.Interop.Excel (Microsoft Excel's COM interop), which no registry serves and
// which cannot run here. Only the types and members that src/Office/ClsExcel.cs and its callers use. Workbooks live in
// memory as sheets of cells (value, bold, underline, fill colour, number format, column widths); a template is a plain
// text file: "[Sayfa adı]" lines begin a sheet, "A1=metin" lines fill cells, "C=40" lines set column widths, "#" lines are
// comments. Saving, PDF export, printing and showing write the workbook as text (Microsoft.Office.Interop.OfficeÇıktı,
// stubs/Office/Cikti.cs).
// Only whole rows are inserted or deleted (as ClsExcel does).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlFixedFormatType { xlTypePDF = 0 }

    public class Application
    {
        public Workbooks Workbooks { get; }
        public Range Selection { get; internal set; }
        public Window ActiveWindow { get; } = new Window();
        /// <summary>
        /// DisplayAlerts is only stored in this stub: nothing reads it, so no prompt is ever shown
        /// or suppressed. In Excel, false suppresses prompts such as the one before a sheet is
        /// deleted.
        /// </summary>
        public bool DisplayAlerts { get; set; } = true;
        public Application() { Workbooks = new Workbooks(this); }

        bool görünür;
        public bool Visible
        {
            get => görünür;
            set { görünür = value; if (value) foreach (Workbook K in Workbooks.Liste) OfficeÇıktı.Göster("Excel: " + K.Name, K.Metin()); }
        }

        /// <summary>
        /// Quit here only forgets the open workbooks. Excel closes the application itself.
        /// </summary>
        public void Quit() => Workbooks.Liste.Clear();
    }

    /// <summary>
    /// FreezePanes is only stored and has no effect on the text output. In Excel it freezes rows
    /// and columns at the active cell.
    /// </summary>
    public class Window { public bool FreezePanes { get; set; } }

    /// <summary>
    /// PrintTitleRows is only stored and never reaches the printed text. In Excel these rows repeat
    /// at the top of each printed page.
    /// </summary>
    public class PageSetup { public string PrintTitleRows { get; set; } }

    public class Workbooks
    {
        readonly Application Uyg;
        internal readonly List<Workbook> Liste = new List<Workbook>();
        internal Workbooks(Application Uyg) { this.Uyg = Uyg; }

        public Workbook Add(object Template = null)
        {
            string Şablon = Template as string;
            string Ad = string.IsNullOrEmpty(Şablon) ? "Kitap" : Path.GetFileNameWithoutExtension(Şablon.Replace('\\', '/'));
            Workbook K = new Workbook(Uyg, Ad + (Liste.Count + 1));
            if (string.IsNullOrEmpty(Şablon)) K.Worksheets.Add();
            else
                foreach (string Satır in File.ReadAllLines(Şablon))
                {
                    if (Satır.Trim() == "" || Satır.StartsWith("#")) continue;
                    if (Satır.StartsWith("[")) K.Worksheets.Ekle(Satır.Trim().Trim('[', ']'));
                    else
                    {
                        string Adres = Satır.Substring(0, Satır.IndexOf('=')), Değer = Satır.Substring(Adres.Length + 1);
                        Range R = K.Worksheets[K.Worksheets.Count].get_Range(Adres);
                        if (Adres.Any(char.IsDigit)) R.Value = Değer; else R.ColumnWidth = double.Parse(Değer, CultureInfo.InvariantCulture);
                    }
                }
            K.ActiveSheet = K.Worksheets[1];
            Liste.Add(K);
            return K;
        }
    }

    public class Workbook
    {
        internal readonly Application Uyg;
        public string Name { get; }
        public Sheets Worksheets { get; }
        public object ActiveSheet { get; internal set; }
        internal Workbook(Application Uyg, string Ad) { this.Uyg = Uyg; Name = Ad; Worksheets = new Sheets(this); }

        internal string Metin() => string.Join("\n", Worksheets.Liste.Select(S => S.Metin()));

        public void SaveAs(object Filename) => OfficeÇıktı.Kaydet((string)Filename, Metin());

        public void ExportAsFixedFormat(XlFixedFormatType Type, object Filename = null, object IgnorePrintAreas = null, object OpenAfterPublish = null)
        {
            OfficeÇıktı.Kaydet((string)Filename, Metin());
            if (Equals(OpenAfterPublish, true)) OfficeÇıktı.Göster("PDF: " + Filename, Metin());
        }

        public void PrintOut(object Copies = null, object Preview = null)
        {
            if (Equals(Preview, true)) OfficeÇıktı.Göster("Baskı önizleme: " + Name, Metin());
            OfficeÇıktı.Yazdır("Excel: " + Name + ", " + (Copies ?? 1) + " kopya", Metin());
        }

        /// <summary>
        /// SaveChanges is ignored here and the workbook is dropped without saving. Excel saves it
        /// first when SaveChanges is true.
        /// </summary>
        public void Close(object SaveChanges = null) => Uyg.Workbooks.Liste.Remove(this);
    }

    public class Sheets
    {
        readonly Workbook Kitap;
        internal readonly List<Worksheet> Liste = new List<Worksheet>();
        internal Sheets(Workbook Kitap) { this.Kitap = Kitap; }

        public int Count => Liste.Count;
        public Worksheet this[int Sıra] => Liste[Sıra - 1];

        internal Worksheet Ekle(string Ad, int Yer = -1)
        {
            Worksheet S = new Worksheet(Kitap, Ad);
            Liste.Insert(Yer < 0 ? Liste.Count : Yer, S);
            return S;
        }

        // Excel: yeni sayfa After'dan sonra, Before'dan önce ya da etkin sayfanın önüne eklenir ve etkin olur.
        public Worksheet Add(object Before = null, object After = null)
        {
            int Yer = After is Worksheet A ? Liste.IndexOf(A) + 1 : Before is Worksheet B ? Liste.IndexOf(B) : Kitap.ActiveSheet is Worksheet E ? Liste.IndexOf(E) : 0;
            Worksheet S = Ekle("Sayfa" + (Liste.Count + 1), Yer);
            Kitap.ActiveSheet = S;
            return S;
        }
    }

    public class Worksheet
    {
        internal const int SonSatırNo = 1048576, SonSütunNo = 16384;
        internal class Hücre { public object Değer; public bool Kalın, AltıÇizili; public int? Renk; public string Biçim; }

        internal readonly Workbook Kitap;
        internal Dictionary<(int S, int K), Hücre> Hücreler = new Dictionary<(int, int), Hücre>();
        internal readonly Dictionary<int, double> Genişlikler = new Dictionary<int, double>();
        public string Name { get; set; }
        public PageSetup PageSetup { get; } = new PageSetup();
        internal Worksheet(Workbook Kitap, string Ad) { this.Kitap = Kitap; Name = Ad; }

        public Range Cells => new Range(this, 1, 1, SonSatırNo, SonSütunNo);
        public Range Range => Cells;

        public Range get_Range(object Cell1)
        {
            string[] P = ((string)Cell1).Replace("$", "").Split(':');
            Parça(P[0], out int S1, out int K1);
            Parça(P[P.Length - 1], out int S2, out int K2);
            if (K1 == 0) { K1 = 1; K2 = SonSütunNo; }
            if (S1 == 0) { S1 = 1; S2 = SonSatırNo; }
            return new Range(this, Math.Min(S1, S2), Math.Min(K1, K2), Math.Max(S1, S2), Math.Max(K1, K2));
        }

        static void Parça(string P, out int S, out int K)
        {
            int i = 0;
            for (K = 0; i < P.Length && char.IsLetter(P[i]); i++) K = K * 26 + char.ToUpperInvariant(P[i]) - 'A' + 1;
            S = i < P.Length ? int.Parse(P.Substring(i)) : 0;
        }

        public void Activate() => Kitap.ActiveSheet = this;

        /// <summary>
        /// The sheet is removed at once with no confirmation, whatever DisplayAlerts says. Excel
        /// asks first unless alerts are off.
        /// </summary>
        public void Delete() => Kitap.Worksheets.Liste.Remove(this);

        internal int SonSatır => Hücreler.Count == 0 ? 0 : Hücreler.Keys.Max(A => A.S);
        internal int SonSütun => Hücreler.Count == 0 ? 0 : Hücreler.Keys.Max(A => A.K);

        internal Hücre Al(int S, int K)
        {
            if (!Hücreler.TryGetValue((S, K), out Hücre H)) Hücreler[(S, K)] = H = new Hücre();
            return H;
        }

        internal double Genişlik(int K) => Genişlikler.TryGetValue(K, out double G) ? G : 8.43;

        // Hücrenin ekranda görünen hali: *kalın*, _altı çizili_, {#RRGGBB} dolgu rengi.
        internal string Yazı(int S, int K)
        {
            if (!Hücreler.TryGetValue((S, K), out Hücre H) || H.Değer == null || H.Değer.ToString() == "") return "";
            CultureInfo Tr = CultureInfo.GetCultureInfo("tr-TR");
            string Y = H.Değer is double D ? (H.Biçim == null ? D.ToString(Tr) : D.ToString(new string(H.Biçim.Select(C => C == '.' ? ',' : C == ',' ? '.' : C).ToArray()), Tr))
                     : Convert.ToString(H.Değer, Tr);
            if (H.Kalın) Y = "*" + Y + "*";
            if (H.AltıÇizili) Y = "_" + Y + "_";
            if (H.Renk is int R) Y += " {#" + (R & 0xFF).ToString("X2") + ((R >> 8) & 0xFF).ToString("X2") + ((R >> 16) & 0xFF).ToString("X2") + "}";
            return Y;
        }

        internal string Metin()
        {
            StringBuilder M = new StringBuilder("[" + Name + "]\n");
            int SonS = SonSatır, SonK = SonSütun;
            for (int S = 1; S <= SonS; S++)
            {
                StringBuilder Satır = new StringBuilder(S.ToString().PadLeft(4));
                for (int K = 1; K <= SonK; K++) Satır.Append(' ').Append(Yazı(S, K).PadRight((int)Math.Ceiling(Genişlik(K))));
                M.Append(Satır.ToString().TrimEnd()).Append('\n');
            }
            return M.ToString();
        }
    }

    public class Range
    {
        readonly Worksheet Sayfa;
        readonly int S1, K1, S2, K2;
        internal Range(Worksheet Sayfa, int S1, int K1, int S2, int K2) { this.Sayfa = Sayfa; this.S1 = S1; this.K1 = K1; this.S2 = S2; this.K2 = K2; }

        public Range this[int RowIndex, int ColumnIndex] => new Range(Sayfa, S1 + RowIndex - 1, K1 + ColumnIndex - 1, S1 + RowIndex - 1, K1 + ColumnIndex - 1);
        public Range this[string Cell1] => Sayfa.get_Range(Cell1);
        public Range get_Resize(int RowSize, int ColumnSize) => new Range(Sayfa, S1, K1, S1 + RowSize - 1, K1 + ColumnSize - 1);
        public Range EntireRow => new Range(Sayfa, S1, 1, S2, Worksheet.SonSütunNo);
        public Range EntireColumn => new Range(Sayfa, 1, K1, Worksheet.SonSatırNo, K2);

        // Tüm satır/sütun aralıkları kullanılan alanla sınırlanır.
        void Her(Action<Worksheet.Hücre> İş)
        {
            int SS = S2 == Worksheet.SonSatırNo ? Math.Max(S1, Sayfa.SonSatır) : S2, SK = K2 == Worksheet.SonSütunNo ? Math.Max(K1, Sayfa.SonSütun) : K2;
            for (int S = S1; S <= SS; S++)
                for (int K = K1; K <= SK; K++) İş(Sayfa.Al(S, K));
        }

        public object Value
        {
            // Only the top-left cell's value is returned, even for a multi-cell range. Excel
            // returns a two-dimensional array for such a range.
            get => Sayfa.Hücreler.TryGetValue((S1, K1), out Worksheet.Hücre H) ? H.Değer : null;
            set
            {
                if (!(value is Array D)) { Her(H => H.Değer = value); return; }
                for (int S = 0; S <= S2 - S1; S++)          // dizinin dışına düşen hücrelere Excel #YOK yazar
                    for (int K = 0; K <= K2 - K1; K++)
                        Sayfa.Al(S1 + S, K1 + K).Değer = D.Rank == 1 ? (K < D.Length ? D.GetValue(K) : "#YOK")
                            : (S < D.GetLength(0) && K < D.GetLength(1) ? D.GetValue(S, K) : "#YOK");
            }
        }

        public object Value2 { get => Value; set => Value = value; }
        public Font Font => new Font(H => Her(H));
        public Interior Interior => new Interior(H => Her(H));
        public string NumberFormatLocal { set => Her(H => H.Biçim = value); }

        public double ColumnWidth
        {
            get => Sayfa.Genişlik(K1);
            set { for (int K = K1; K <= K2; K++) Sayfa.Genişlikler[K] = value; }
        }

        /// <summary>
        /// The width becomes the character count of the displayed text, including the *, _ and
        /// {#...} markers. Excel measures the rendered text in its font.
        /// </summary>
        public void AutoFit()
        {
            int SonS = Sayfa.SonSatır, SonK = Math.Min(K2, Sayfa.SonSütun);
            for (int K = K1; K <= SonK; K++)
            {
                int En = Enumerable.Range(1, SonS).Max(S => Sayfa.Yazı(S, K).Length);
                if (En > 0) Sayfa.Genişlikler[K] = En;
            }
        }

        public void Select() => Sayfa.Kitap.Uyg.Selection = this;

        public void Insert() => Kaydır(S1, S2 - S1 + 1);

        public void Delete()
        {
            foreach (var A in Sayfa.Hücreler.Keys.Where(A => A.S >= S1 && A.S <= S2).ToList()) Sayfa.Hücreler.Remove(A);
            Kaydır(S2 + 1, -(S2 - S1 + 1));
        }

        void Kaydır(int İlk, int Adet) =>
            Sayfa.Hücreler = Sayfa.Hücreler.ToDictionary(A => A.Key.S >= İlk ? (A.Key.S + Adet, A.Key.K) : A.Key, A => A.Value);
    }

    public class Font
    {
        readonly Action<Action<Worksheet.Hücre>> Her;
        internal Font(Action<Action<Worksheet.Hücre>> Her) { this.Her = Her; }
        public bool Bold { set => Her(H => H.Kalın = value); }
        public bool Underline { set => Her(H => H.AltıÇizili = value); }
    }

    public class Interior
    {
        readonly Action<Action<Worksheet.Hücre>> Her;
        internal Interior(Action<Action<Worksheet.Hücre>> Her) { this.Her = Her; }
        public object Color { set => Her(H => H.Renk = Convert.ToInt32(value)); }
    }
}
