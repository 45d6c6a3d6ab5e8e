/*
 * Performs a light self-install for whichever product the running exe reports. KurBeni picks a
 * display title from the product name and places a desktop shortcut to the exe in the working
 * folder. When the process has the Administrator role, it also writes App Paths and Uninstall
 * entries under the local machine hive. Shortcut failures appear in a message box, while any other
 * failure inside KurBeni is swallowed. BelgeTürüKaydet can register a file extension with an icon
 * and an open command.
 */
using System;
using System.IO;
using IWshRuntimeLibrary;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Security.Principal;

class Kurma
{
    private struct _BelgeTürü
    {
        public string Uzanti;
        public string Simge;
    };
    static _BelgeTürü[] BelgeTürü;

    public static void KurBeni()
    {
        try
        {
            BelgeTürü = new _BelgeTürü[1];
            // The shortcut and the registry entries point at the exe name inside
            // PrgA.ÇalişmaKlasörü, not at the path the process was started from.
            string Hedef = PrgA.ÇalişmaKlasörü + Path.GetFileName(Application.ExecutablePath);
            string Tanim = "";
            switch (Application.ProductName)
            {
                case "Dradeto_Tools":
                    Tanim = @"Dradeto Tools";
                    break;
                case "Denetim":
                    Tanim = @"e-Denetim Çalışmaları";
                    break;
                case "Enflasyon":
                    Tanim = @"Enflasyon Düzeltmesi";
                    break;
                case "Analiz":
                    Tanim = @"Mali Analiz";
                    break;
                case "Degerleme":
                    Tanim = @"Yeniden Değerleme";
                    break;
                case "Tesvik":
                    Tanim = @"Teşvikli Yatırımlarda Vergi İndirimi";
                    break;
                default:
                    Tanim = Application.ProductName;
                    break;
            }

            if (!String.IsNullOrEmpty(Tanim))
            {
                // Only the desktop flag is set, so no Programs menu or Startup shortcut is made.
                KisayollariÜret(Hedef, Tanim, true, false, false);

                if (AdminYetkisiVar())
                {
                    KurmaKaydi(Hedef, Tanim);
                }
            }
        }
        catch
        {
        }
    }

    static void KisayollariÜret(string Hedef, string Tanim, bool Masaüstü = false, bool Programlar = false, bool Başlangiç = false)
    {
        if (Programlar)
        {
            string P = Environment.GetFolderPath(Environment.SpecialFolder.Programs);
            KisayolOluştur(Hedef, P + "\\" + Tanim + ".lnk", Tanim);
        }

        if (Masaüstü)
        {
            string D = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            KisayolOluştur(Hedef, D + "\\" + Tanim + ".lnk", Tanim);
        }
        if (Başlangiç)
        {
            string S = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            KisayolOluştur(Hedef, S + "\\" + Tanim + ".lnk", Tanim);
        }
    }

    /// <summary>
    /// Checks the role of the current process token; under User Account Control, an admin user who
    /// is not elevated gets false.
    /// </summary>
    public static bool AdminYetkisiVar()
    {
        using (WindowsIdentity U = WindowsIdentity.GetCurrent())
        {
            var P = new WindowsPrincipal(U);
            return P.IsInRole(WindowsBuiltInRole.Administrator);
        }
    }

    static void KisayolOluştur(string ExeProg, string KisayolAd, string Açiklama)
    {
        try
        {
            // Any existing shortcut with the same name is deleted first, so Save writes a fresh
            // file.
            Genel.DosyaSil(KisayolAd);

            WshShell WsH = new WshShell();
            IWshShortcut Kisayol = (IWshShortcut)WsH.CreateShortcut(KisayolAd);
            Kisayol.Description = Açiklama;
            Kisayol.WorkingDirectory = Path.GetDirectoryName(ExeProg);
            Kisayol.TargetPath = ExeProg;
            Kisayol.Save();
        }
        catch (Exception Hata)
        {
            MessageBox.Show(Hata.Message);
        }
    }

    static void KurmaKaydi(string Hedef, string TaniticiBilgi)
    {
        string Ayar = "";

        // The branch follows Environment.Is64BitProcess, not the bitness of the operating system.
        if (Environment.Is64BitProcess)
            Ayar = @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\";
        else
            Ayar = @"SOFTWARE\Microsoft\Windows\CurrentVersion\";

        // App Paths lets the exe be started by its file name alone. Its key is named after the exe
        // file, while the Uninstall key below is named after the display title.
        string AnaAyar = Ayar + @"App Paths\" + Path.GetFileName(Hedef);

        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "", Hedef);
        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "Path", Path.GetDirectoryName(Hedef));
        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "Versiyon", Application.ProductVersion);

        AnaAyar = Ayar + @"Uninstall\" + TaniticiBilgi;
        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "DisplayName", TaniticiBilgi);
        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "DisplayVersion", Application.ProductVersion);
        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "DisplayIcon", Hedef);
        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "Publisher", "Ornek Yazilim");
        // The uninstall command is the same exe followed by an uninstall argument, giving the
        // command line <Hedef> uninstall.
        KayitDefteriVeriYaz(Registry.LocalMachine, AnaAyar, "Uninstallstring", Hedef + " uninstall");
    }

    /// <summary>
    /// Writes three keys under HKEY_CLASSES_ROOT: the extension's default value, its DefaultIcon,
    /// and shell\open\command. For that command, a Programi of a.exe gives "a.exe" "%1", so the
    /// opened file's path is passed as one quoted argument.
    /// </summary>
    static void BelgeTürüKaydet(string Uzanti, string TaniticiBilgi, string Simgesi, string Programi)
    {
        RegistryKey RK = Registry.ClassesRoot.OpenSubKey(Uzanti, true);
        if (RK == null)
            RK = Registry.ClassesRoot.CreateSubKey(Uzanti);
        RK.SetValue("", TaniticiBilgi);
        RK.Close();

        RK = Registry.ClassesRoot.CreateSubKey(Uzanti + @"\DefaultIcon");
        RK.SetValue("", Simgesi);
        RK.Close();

        RK = Registry.ClassesRoot.CreateSubKey(Uzanti + @"\shell\open\command");
        RK.SetValue("", "\"" + Programi + "\" \"%1\"");
        RK.Close();
    }

    /// <summary>
    /// Opens the key writable, creates it when it is missing, and closes it after one write; an
    /// empty DeğerAdi sets the key's default value.
    /// </summary>
    static void KayitDefteriVeriYaz(RegistryKey AnaAnahtar, string AltAnahtar, string DeğerAdi, object Değer)
    {
        RegistryKey RK = AnaAnahtar.OpenSubKey(AltAnahtar, true);
        if (RK == null)
            RK = AnaAnahtar.CreateSubKey(AltAnahtar);
        RK.SetValue(DeğerAdi, Değer);
        RK.Close();
    }
}
