// Stand-in (yerine geçen) for Microsoft.Office.Interop.Word (Microsoft Word's COM interop), which no registry serves and
// which cannot run here. Only the types and members that src/Office/ClsWord.cs and the reports use. A document lives in
// memory as text with a cursor (the selection); a template is a plain text file ("#" lines are comments) whose lines
// beginning with "|" are table rows with "|"-separated cells. Text typed in a colour is kept as [Red]...[/Red], bold as
// *...*. Saving as PDF, printing and showing write the text (Microsoft.Office.Interop.OfficeÇıktı, stubs/Office/Cikti.cs).
using System;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public enum WdColor { wdColorAutomatic = -16777216, wdColorRed = 255, wdColorGreen = 32768 }
    public enum WdUnits { wdLine = 5, wdStory = 6, wdCell = 12 }
    public enum WdMovementType { wdMove = 0, wdExtend = 1 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }
    public enum WdExportFormat { wdExportFormatPDF = 17 }
    public enum WdSaveOptions { wdDoNotSaveChanges = 0 }

    public class Application
    {
        public Documents Documents { get; }
        public Selection Selection { get; internal set; }
        public string ActivePrinter { get; set; } = "";
        public Application() { Documents = new Documents(this); }

        bool görünür;
        public bool Visible
        {
            get => görünür;
            set { görünür = value; if (value && Selection != null) OfficeÇıktı.Göster("Word: " + Selection.Belge.Name, Selection.Belge.Metin); }
        }

        public void Quit() { }
    }

    public class Documents
    {
        readonly Application Uyg;
        int Sayaç;
        internal Documents(Application Uyg) { this.Uyg = Uyg; }

        public Document Add(string Template)
        {
            string Metin = string.Join("\n", File.ReadAllLines(Template).Where(S => !S.StartsWith("#")));
            Document B = new Document(Uyg, "Belge" + ++Sayaç, Metin);
            Uyg.Selection = new Selection(B);
            return B;
        }
    }

    public class Document
    {
        readonly Application Uyg;
        public string Name { get; }
        internal string Metin;
        internal Document(Application Uyg, string Ad, string Metin) { this.Uyg = Uyg; Name = Ad; this.Metin = Metin; }

        public void ExportAsFixedFormat(string OutputFileName, WdExportFormat ExportFormat) => OfficeÇıktı.Kaydet(OutputFileName, Metin);

        public void PrintOut(int Copies = 1) =>
            OfficeÇıktı.Yazdır("Word: " + Name + ", " + Copies + " kopya" + (Uyg.ActivePrinter == "" ? "" : ", " + Uyg.ActivePrinter), Metin);

        public void Close(object SaveChanges = null) { }
    }

    public class Font
    {
        public int Bold { get; set; }
        public int Italic { get; set; }
        public float Size { get; set; }
        public string Name { get; set; }
        public WdColor Color { get; set; } = WdColor.wdColorAutomatic;
    }

    public class Find
    {
        readonly Selection Seçim;
        internal Find(Selection Seçim) { this.Seçim = Seçim; }

        // Seçimden ileri doğru arar; bir tanesi değişince seçim yazılan metin olur, hepsi değişince seçim yerinde kalır.
        public bool Execute(string FindText, string ReplaceWith, WdReplace Replace)
        {
            Document B = Seçim.Belge;
            ReplaceWith = ReplaceWith ?? "";   // Word boş değeri boş metin sayar
            int Yer = B.Metin.IndexOf(FindText, Seçim.Start, StringComparison.Ordinal), İlk = Yer;
            while (Yer >= 0)
            {
                B.Metin = B.Metin.Remove(Yer, FindText.Length).Insert(Yer, ReplaceWith);
                if (Replace == WdReplace.wdReplaceOne) { Seçim.Start = Yer; Seçim.End = Yer + ReplaceWith.Length; break; }
                Yer = B.Metin.IndexOf(FindText, Yer + ReplaceWith.Length, StringComparison.Ordinal);
            }
            return İlk >= 0;
        }
    }

    public class Selection
    {
        internal readonly Document Belge;
        internal int Start, End;
        public Find Find { get; }
        public Font Font { get; } = new Font();
        public object Style { get; set; }
        internal Selection(Document Belge) { this.Belge = Belge; Find = new Find(this); }

        string M { get => Belge.Metin; set => Belge.Metin = value; }

        public void TypeText(string Text)
        {
            if (Font.Bold != 0) Text = "*" + Text + "*";
            if (Font.Color != WdColor.wdColorAutomatic) Text = "[" + Font.Color.ToString().Substring(7) + "]" + Text + "[/" + Font.Color.ToString().Substring(7) + "]";
            Delete();
            M = M.Insert(Start, Text);
            Start = End = Start + Text.Length;
        }

        public void Delete() { M = M.Remove(Start, End - Start); End = Start; }

        public void HomeKey(WdUnits Unit) => Start = End = Unit == WdUnits.wdStory || Start == 0 ? 0 : M.LastIndexOf('\n', Start - 1) + 1;

        public void MoveDown(WdUnits Unit, int Count, WdMovementType Extend)
        {
            for (int i = 0; i < Count; i++) End = End < M.Length && M.IndexOf('\n', End) >= 0 ? M.IndexOf('\n', End) + 1 : M.Length;
            if (Extend == WdMovementType.wdMove) Start = End;
        }

        // Tabloda bir sonraki hücreye geçer; satırın son hücresindeyse alt satıra, alt satır yoksa yeni satır ekler (Word gibi).
        public void MoveRight(WdUnits Unit)
        {
            int Sınır = M.IndexOf('|', End), SatırSonu = M.IndexOf('\n', Sınır) < 0 ? M.Length : M.IndexOf('\n', Sınır);
            if (Sınır + 1 < SatırSonu) { Start = End = Sınır + 1; return; }
            if (SatırSonu + 1 < M.Length && M[SatırSonu + 1] == '|') { Start = End = SatırSonu + 2; return; }
            int SatırBaşı = M.LastIndexOf('\n', Sınır) + 1;
            M = M.Insert(SatırSonu, "\n" + new string('|', M.Substring(SatırBaşı, SatırSonu - SatırBaşı).Count(C => C == '|')));
            Start = End = SatırSonu + 2;
        }
    }
}
