using Word = Microsoft.Office.Interop.Word;

/// <summary>
/// Word raporları: şablondan belge açar, yer tutucuları (D_Firma, D_Yorum ...) bulup değiştirir, imlecin yerine yazar;
/// göster, yazdır, PDF.
/// </summary>
public static class ClsWord
{
    public static Word.Application wdApp;
    public static Word.Document wdBelge;

    public static void Başlat(string Şablon, string Yazici = "")
    {
        wdApp = new Word.Application();
        if (Yazici != "")
            wdApp.ActivePrinter = Yazici;
        wdBelge = wdApp.Documents.Add(Şablon);
    }

    /// <summary>Tümü = false ise yalnız ilk bulunan değişir ve imleç onun yerinde kalır (ardından MetinYaz, SatirSil).</summary>
    public static void BulDeğiştir(string Bul, string Yaz, bool Tümü = true)
    {
        wdApp.Selection.HomeKey(Word.WdUnits.wdStory);
        wdApp.Selection.Find.Execute(FindText: Bul, ReplaceWith: Yaz, Replace: Tümü ? Word.WdReplace.wdReplaceAll : Word.WdReplace.wdReplaceOne);
    }

    public static void MetinYaz(string Metin, string YaziTipi = "", bool Kalin = false, string Stil = "", int Boyut = 0, Word.WdColor Renk = Word.WdColor.wdColorAutomatic)
    {
        if (Stil != "")
            wdApp.Selection.Style = Stil;
        if (YaziTipi != "")
            wdApp.Selection.Font.Name = YaziTipi;
        if (Boyut > 0)
            wdApp.Selection.Font.Size = Boyut;
        wdApp.Selection.Font.Bold = Kalin ? 1 : 0;
        wdApp.Selection.Font.Color = Renk;
        wdApp.Selection.TypeText(Metin);
    }

    /// <summary>Tablo hücresine yazar ve sonraki hücreye geçer (satır bitince Word yeni satır açar).</summary>
    public static void YazveYanaGeç(string Metin, bool Kalin = false, int Boyut = 0, bool Italik = false, Word.WdColor Renk = Word.WdColor.wdColorAutomatic)
    {
        wdApp.Selection.Font.Italic = Italik ? 1 : 0;
        MetinYaz(Metin, "", Kalin, "", Boyut, Renk);
        wdApp.Selection.MoveRight(Word.WdUnits.wdCell);
    }

    /// <summary>İmlecin bulunduğu satırdan başlayarak Adet satır silinir.</summary>
    public static void SatirSil(int Adet)
    {
        wdApp.Selection.HomeKey(Word.WdUnits.wdLine);
        wdApp.Selection.MoveDown(Word.WdUnits.wdLine, Adet, Word.WdMovementType.wdExtend);
        wdApp.Selection.Delete();
    }

    public static void Göster()
    {
        wdApp.Visible = true;
    }

    public static void BelgeBaşinaGit()
    {
        wdApp.Selection.HomeKey(Word.WdUnits.wdStory);
    }

    public static void Yazdir(int Kopya)
    {
        wdBelge.PrintOut(Copies: Kopya);
    }

    public static void PdfOlarakKaydet(string Dosya)
    {
        wdBelge.ExportAsFixedFormat(Dosya, Word.WdExportFormat.wdExportFormatPDF);
    }

    public static void Kapat()
    {
        wdBelge.Close(Word.WdSaveOptions.wdDoNotSaveChanges);
        wdApp.Quit();
    }
}
