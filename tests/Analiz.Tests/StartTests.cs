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
        Bilgi.EnvironmentVariables["MONO_IOMAP"] = "all";
        Process Ilk = Process.Start(Bilgi);
        Ilk.BeginOutputReadLine();
        Ilk.BeginErrorReadLine();
        try
        {
            // İlk süreç kopyayı kurar, kopyayı başlatır ve kapanır; kopya çalışma klasöründen açılıp lisans ekranında bekler.
            Assert.True(Ilk.WaitForExit(60000), "ilk süreç kapanmadı");
            Assert.Equal(0, Ilk.ExitCode);
            Assert.True(Bekle(() => KopyaÇalişiyor(Kök)), "kopya başlamadı");
            Assert.True(File.Exists(Kopya));
            Assert.True(File.Exists(Path.Combine(Kök, "cfg", "Atc", "Analiz", "Belge", "64.png")));
            Assert.True(File.Exists(Path.Combine(Kök, "cfg", "Atc", "Analiz", "Belge", "Bl_Cari.xltx")));
            string Kisayol = File.ReadAllText(Path.Combine(Kök, "home", "Desktop", "Mali Analiz.lnk"));
            Assert.Contains("TargetPath=" + Path.Combine(Kök, "cfg"), Kisayol);
            if (Kurma.AdminYetkisiVar())
                Assert.Contains(Directory.GetFiles(Path.Combine(Kök, "reg"), "values.xml", SearchOption.AllDirectories),
                    D => File.ReadAllText(D).Contains("Analiz.exe uninstall"));
        }
        finally
        {
            if (!Ilk.HasExited) Ilk.Kill();
            Genel.ÇalişiyorsaKapat(Kopya);
            Directory.Delete(Kök, true);
        }
    }

    static bool KopyaÇalişiyor(string Kök)
    {
        return Process.GetProcesses().Any(P =>
        {
            try { return File.ReadAllText("/proc/" + P.Id + "/cmdline").Contains(Path.Combine(Kök, "cfg")); }
            catch { return false; }
        });
    }

    static bool Bekle(Func<bool> Koşul)
    {
        for (int i = 0; i < 300 && !Koşul(); i++) Thread.Sleep(200);
        return Koşul();
    }
}
