/*
 * Opens a document file of a given kind, downloading it first when needed. Dosya maps the kind to
 * a local folder under the user's application data and to a matching remote path. It then asks
 * Genel.GüncelDeğil whether the local copy must be refreshed, and if not it opens the local file
 * at once. Otherwise it starts an asynchronous download, and its completion handler,
 * Yükleme_Bitti, either opens the file or deletes it and warns. The two static fields carry the
 * paths from Dosya to that handler.
 */
using System;
using System.IO;
using System.Net;
using System.ComponentModel;
using System.Windows.Forms;

class Harici_Belge
{
    /// <summary>
    /// Yükleme_Bitti reads this field when the download finishes, so it holds whatever path the
    /// latest Dosya call set, not one captured when the download started.
    /// </summary>
    static string YerelDosya = "";
    static string Belge = "";

    public static void Dosya(string Dosya, string Tür = "Pdf")
    {
        Cursor.Current = Cursors.WaitCursor;

        string DisDosya = Dradeto_Adres.UrlDosya;
        YerelDosya = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\Dradeto_Tools\Belge\";
        // The local and remote subpaths need not match: Dosya("X.pdf", "Monografi") gives local
        // ...\Belge\Monografi\X.pdf but remote UrlDosya + "Pdf/Monografi/X.pdf". Any kind not
        // listed here falls to Diger on both sides.
        if (Tür == "Pdf")
        {
            YerelDosya += @"Pdf\";
            DisDosya += @"Pdf/";
        }
        else if (Tür == "Excel")
        {
            YerelDosya += @"Excel\";
            DisDosya += @"Excel/";
        }
        else if (Tür == "Word")
        {
            YerelDosya += @"Word\";
            DisDosya += @"Word/";
        }
        else if (Tür == "Monografi")
        {
            YerelDosya += @"Monografi\";
            DisDosya += @"Pdf/Monografi/";
        }
        else if (Tür == "Sunum")
        {
            YerelDosya += @"Sunum\";
            DisDosya += @"Sunum/";
        }
        else if (Tür == "Sirküler")
        {
            YerelDosya += @"Pdf\Sirkuler\";
            DisDosya += @"Pdf/Sirkuler/";
        }
        else
        {
            YerelDosya += @"Diger\";
            DisDosya += @"Diger/";
        }

        Belge = Dosya;
        YerelDosya += Belge;
        DisDosya += Belge;

        if (Genel.GüncelDeğil(YerelDosya, DisDosya))
        {
            WebClient R = new WebClient();
            try
            {
                Genel.KlasörOluştur(Path.GetDirectoryName(YerelDosya));
                Genel.DosyaSil(YerelDosya);
                R.DownloadFileCompleted += new AsyncCompletedEventHandler(Yükleme_Bitti);
                R.DownloadFileAsync(new Uri(DisDosya), YerelDosya);
            }
            catch { Genel.Uyar(Belge + " isimli dosya indirilemedi!\n\nİnternet bağlantınızın en azından bir seferlik sorunsuz olması gerekir.", "Hata"); }
        }
        else
            System.Diagnostics.Process.Start(YerelDosya);
    }

    static private void Yükleme_Bitti(object sender, AsyncCompletedEventArgs e)
    {
        if (e.Error == null && !e.Cancelled && Genel.DosyaVar(YerelDosya))
            System.Diagnostics.Process.Start(YerelDosya);
        else
        {
            Genel.DosyaSil(YerelDosya);    // yarım kalan dosya bir sonraki istekte güncel sayılmasın
            Genel.Uyar(Belge + " isimli dosya indirilemedi!\n\nİnternet bağlantınızın en azından bir seferlik sorunsuz olması gerekir.", "Hata");
        }
    }
}
