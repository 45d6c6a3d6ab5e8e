using System;
using System.IO;
using System.IO.Compression;
using System.Windows.Forms;
using System.Linq;

class Zip
{
    /// <summary>
    /// Klasöre gelen dosya ve klasörleri zipler. 
    /// Hedef zip dosyası zaten varsa önce onu siler, üzerine ekleme yapmaz...
    /// </summary>
    /// <param name="KaynakKlasör">Ziplenecek kaynak klasör</param>
    /// <param name="HedefZipDosya">Zip dosyanın kendisi</param>
    public static void KlasördekiDosyalariZipla(string KaynakKlasör, string HedefZipDosya)
    {
        // CreateFromDirectory throws when the target already exists, so any old archive is removed
        // first and never added to.
        Genel.DosyaSil(HedefZipDosya);
        ZipFile.CreateFromDirectory(KaynakKlasör, HedefZipDosya);
    }


    /// <summary>
    /// Zip içindeki dosyalar KaynakZipDosya HedefKlasöre açılacak.
    /// </summary>
    /// <param name="HedefKlasör">Klasörün kendisi</param>
    /// <param name="KaynakZipDosya">Zip dosyanın kendisi</param>
    public static void ZiplanmişDosyayiKlasöreAç(string HedefKlasör, string KaynakZipDosya)
    {
        // ExtractToDirectory throws on a file already present in HedefKlasör rather than
        // overwriting it.
        ZipFile.ExtractToDirectory(KaynakZipDosya, HedefKlasör);
    }


    /// <summary>
    /// Zips the single file Kaynak into a new archive Hedef, stored under its bare file name with
    /// no folder part.
    /// </summary>
    public static void Zipla(string Hedef, string Kaynak)
    {
        // ZipArchiveMode.Create cannot open an existing file, so any previous Hedef is deleted
        // first.
        DosyaSil(Hedef);
        using (ZipArchive archive = ZipFile.Open(Hedef, ZipArchiveMode.Create))
        {
            archive.CreateEntryFromFile(Kaynak, Path.GetFileName(Kaynak));
        }
    }

    /// <summary>
    /// Zip dosyayı kendi klasörüne Hedef adıyla açar; Kaynak verilmemişse Hedef adındaki girdi aranır.
    /// Orada Hedef adında bir dosya varsa önce silinir...
    /// </summary>
    public static void ZipiAç(string ZipDosya, string Hedef, string Kaynak = "")
    {
        // When the zip is missing nothing happens and Hedef is left untouched.
        if (DosyaVar(ZipDosya))
        {
            string Dizin = Path.GetDirectoryName(ZipDosya);
            // ExtractToFile without overwrite throws if the target exists, so it is removed first.
            DosyaSil(Path.Combine(Dizin, Path.GetFileName(Hedef)));

            if (string.IsNullOrEmpty(Kaynak)) Kaynak = Hedef;
            using (ZipArchive archive = ZipFile.OpenRead(ZipDosya))
            {
                // A single-entry archive is extracted under Hedef's name whatever its entry is
                // called. Otherwise only root entries whose name equals Kaynak's file name are
                // extracted.
                if (archive.Entries.Count == 1)
                    archive.Entries[0].ExtractToFile(Path.Combine(Dizin, Path.GetFileName(Hedef)));
                else
                {
                    foreach (ZipArchiveEntry entry in archive.Entries.Where(e => e.FullName == Path.GetFileName(Kaynak)))
                        entry.ExtractToFile(Path.Combine(Dizin, Path.GetFileName(Hedef)));
                }
            }
        }
    }

    /// <summary>
    /// Dosyayı, aynı adı taşıyan ve kendisini içeren bir zip dosyasıyla değiştirir...
    /// </summary>
    /// <param name="Dosya"></param>
    public static void AyniAdlaZipla(string Dosya)
    {
        // File.Move fails when the destination exists, so the original is deleted before the
        // temporary zip takes its name.
        string HedefZip = Dosya + "._z_";
        DosyaSil(HedefZip);
        using (ZipArchive archive = ZipFile.Open(HedefZip, ZipArchiveMode.Create))
        {
            archive.CreateEntryFromFile(Dosya, Path.GetFileName(Dosya));
        }
        DosyaSil(Dosya);
        File.Move(HedefZip, Dosya);
    }


    /// <summary>
    /// Dosyanın varlığını kontrol eder...
    /// </summary>
    static bool DosyaVar(string Dosya)
    {
        return File.Exists(Dosya);
    }

    /// <summary>
    /// Delete errors are only shown in a message box. Callers carry on as if the file were gone.
    /// </summary>
    static void DosyaSil(string Dosya)
    {
        if (DosyaVar(Dosya))
        {
            try
            {
                File.Delete(Dosya);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
