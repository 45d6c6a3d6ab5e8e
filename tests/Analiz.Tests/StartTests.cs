/*
 * These tests run real executables under mono in separate processes and watch the processes and
 * files they leave. The first starts the built program with HOME, XDG_CONFIG_HOME and the Mono
 * registry path all pointed inside a fresh temp root. It requires the first process to exit with
 * code 0, then polls /proc until a process launched from the config folder appears. Finally it
 * checks the copied files, the desktop shortcut and, with admin rights, the registry entries. The
 * second starts two copies of one csharp.exe, and the copy that calls Genel.ÇalişiyorsaKapat must
 * also end the other. Both tests kill leftover processes and delete their root in finally.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

/// <summary>
/// Programın açılışı, kullanıcının başlattığı gibi: derlenmiş Analiz.exe kendi AppData'sıyla (XDG_CONFIG_HOME) ve
/// sunucunun yerine geçen stand-in ile ayrı süreçte çalışır. Lisans ekranına (FrmHesap) kadar gider; test onu kapatır.
/// </summary>
public class StartTests
{
    [Fact]
    public void IlkAçilişKendiniÇalişmaKlasörüneKurupOradanYenidenBaşlar()
    {
        // A GUID-named root keeps repeated or parallel runs from sharing folders or matching each
        // other's processes.
        string Kök = Path.Combine(Path.GetTempPath(), "baslat_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(Kök, "home", "Desktop"));
        string Kopya = Path.Combine(Kök, "cfg", "Atc", "Analiz", "Analiz.exe");
        ProcessStartInfo Bilgi = new ProcessStartInfo("mono", "\"" + typeof(PrgA).Assembly.Location + "\"")
        {
            UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true
        };
        Bilgi.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(Kök, "cfg");
        Bilgi.EnvironmentVariables["HOME"] = Path.Combine(Kök, "home");
        Bilgi.EnvironmentVariables["MONO_REGISTRY_PATH"] = Path.Combine(Kök, "reg");
        // MONO_IOMAP lets Mono resolve the program's Windows-style paths, which use backslashes
        // and mixed case, on this file system.
        Bilgi.EnvironmentVariables["MONO_IOMAP"] = "all";
        Process Ilk = Process.Start(Bilgi);
        // Reading both redirected streams asynchronously keeps the child from blocking on a full
        // pipe.
        Ilk.BeginOutputReadLine();
        Ilk.BeginErrorReadLine();
        try
        {
            // İlk süreç kopyayı kurar, kopyayı başlatır ve kapanır; kopya çalışma klasöründen açılıp lisans ekranında bekler.
            Assert.True(Ilk.WaitForExit(60000), "ilk süreç kapanmadı");
            Assert.Equal(0, Ilk.ExitCode);
            // Bekle polls up to 300 times at 200 ms each, which is about 60 seconds.
            Assert.True(Bekle(() => KopyaÇalişiyor(Kök)), "kopya başlamadı");
            Assert.True(File.Exists(Kopya));
            Assert.True(File.Exists(Path.Combine(Kök, "cfg", "Atc", "Analiz", "Belge", "64.png")));
            Assert.True(File.Exists(Path.Combine(Kök, "cfg", "Atc", "Analiz", "Belge", "Bl_Cari.xltx")));
            string Kisayol = File.ReadAllText(Path.Combine(Kök, "home", "Desktop", "Mali Analiz.lnk"));
            // The shortcut file is read as text, and its target must lie under the redirected
            // config folder.
            Assert.Contains("TargetPath=" + Path.Combine(Kök, "cfg"), Kisayol);
            if (Kurma.AdminYetkisiVar())
            {
                Assert.Contains(Directory.GetFiles(Path.Combine(Kök, "reg"), "values.xml", SearchOption.AllDirectories),
                    D => File.ReadAllText(D).Contains("Analiz.exe uninstall"));
                // App Paths anahtarı exe'nin adını taşır: "Analiz" komutu onunla bulunur
                Assert.Contains(Directory.GetDirectories(Path.Combine(Kök, "reg"), "*", SearchOption.AllDirectories),
                    K => K.ToLowerInvariant().EndsWith(Path.Combine("app paths", "analiz.exe")));
            }
        }
        finally
        {
            // The processes are stopped before the root is deleted, because the running copy's
            // files are inside it.
            if (!Ilk.HasExited) Ilk.Kill();
            Genel.ÇalişiyorsaKapat(Kopya);
            Directory.Delete(Kök, true);
        }
    }

    [Fact]
    public void ÇalişanKopyalarKapatilirkenSonraBaşlayanKopyaDaKapanir()
    {
        // Aynı exe'nin (Mono'nun C# kabuğu, geçici bir klasörde) iki kopyası: önce başlayan, Genel.ÇalişiyorsaKapat ile
        // kendi exe'sinin kopyalarını kapatır; kendini de kapatmadan önce sonra başlayanı kapatmalı.
        string Kök = Path.Combine(Path.GetTempPath(), "kapat_" + Guid.NewGuid().ToString("N"));
        string Exe = Path.Combine(Kök, "csharp.exe");
        Directory.CreateDirectory(Kök);
        // The shell is copied out of the folder that holds mscorlib, so both processes run the
        // same exe path in the temp folder.
        File.Copy(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "csharp.exe"), Exe);
        // The 3-second sleep lets the second copy start before the closing begins.
        Process Kapatan = Kabuk(Exe, "System.Threading.Thread.Sleep(3000); System.Reflection.Assembly.LoadFrom(\"" + typeof(Genel).Assembly.Location
            + "\").GetType(\"Genel\").GetMethod(\"ÇalişiyorsaKapat\").Invoke(null, new object[] { \"" + Exe + "\" });");
        Process Diğer = Kabuk(Exe, "System.Threading.Thread.Sleep(60000);");
        try
        {
            Assert.True(Kapatan.WaitForExit(30000), "kapatan kopya kapanmadı");
            // The second copy sleeps for 60 seconds, so ending within 2 seconds shows it was
            // closed and did not finish on its own.
            Assert.True(Diğer.WaitForExit(2000), "sonra başlayan kopya kapanmadı");
        }
        finally
        {
            if (!Diğer.HasExited) Diğer.Kill();
            if (!Kapatan.HasExited) Kapatan.Kill();
            Directory.Delete(Kök, true);
        }
    }

    static Process Kabuk(string Exe, string Kod)
    {
        // Double quotes in the code are escaped so the whole snippet reaches -e as one argument.
        return Process.Start(new ProcessStartInfo("mono", "\"" + Exe + "\" -e \"" + Kod.Replace("\"", "\\\"") + "\"") { UseShellExecute = false });
    }

    static bool KopyaÇalişiyor(string Kök)
    {
        return Process.GetProcesses().Any(P =>
        {
            // Processes that exit or cannot be read during the scan count as not matching and do
            // not abort it.
            try { return File.ReadAllText("/proc/" + P.Id + "/cmdline").Contains(Path.Combine(Kök, "cfg")); }
            catch { return false; }
        });
    }

    static bool Bekle(Func<bool> Koşul)
    {
        // There is one final check after the last sleep, so a condition that turns true at the
        // very end still counts.
        for (int i = 0; i < 300 && !Koşul(); i++) Thread.Sleep(200);
        return Koşul();
    }
}
