/*
 * Launches a helper program that lives in its own folder under the user's application data,
 * refreshing it first when its hash differs from the one published online. Program downloads the
 * published MD5 text, compares it with the local exe's hash and, on a mismatch, shows the download
 * dialog modally before continuing. It then resolves a display name, records usage, sends the name
 * to a rating address and starts the exe with the chosen argument string. Any exception in that
 * sequence ends in a single connection warning.
 */
using System;
using System.Net;
using System.Windows.Forms;

class Harici_Program
{
    static public string KökÖğren()
    {
        return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\Dradeto_Tools\Yavru\";
    }

    static public void Program(string Program, string Parametre = "")
    {
        Cursor.Current = Cursors.WaitCursor;

        // For Program "Doviz" this yields <root>\Doviz\Doviz.exe, because the folder and the exe
        // share the program name.
        string P = KökÖğren() + Program + @"\" + Program + @".exe";

        if (String.IsNullOrEmpty(Parametre))
            Parametre = " -|dradeto|";

        WebClient Wc = new WebClient();
        try
        {
            // If this download throws, control jumps to the catch below, so the program is not
            // started even when a local exe already exists.
            byte[] Veri = Wc.DownloadData(Dradeto_Adres.UrlKök + @"Dradeto_Tools/Yavru/" + Program + @"_md5.txt");
            if (Veri != null)
                if (Genel.ByteMetneÇevir(Veri) != Genel.HashHesapla(P, "Md5", "Hex"))
                {
                    new FrmIndir(Program, true).ShowDialog();
                    // This replaces the argument even when the caller passed one, so an exe whose
                    // hash did not match is started with this marker.
                    Parametre = " -|dradeto_res|";
                }

            string Uygulama = "";
            // A code that is not listed uses the code itself as the display name, both in the
            // rating call and in the warnings.
            switch (Program)
            {
                case "Thp":
                    Uygulama = @"Tekdüzen Hesap Planı";
                    break;
                case "Doviz":
                    Uygulama = @"TCMB Döviz Kurları";
                    break;
                case "Mevduat":
                case "Mevduat_2":
                    Uygulama = @"Kur Korumalı Mevduat";
                    break;
                case "Tuccar":
                    Uygulama = @"Tüccar Sınıfı Belirleme";
                    break;
                case "Bordro":
                    Uygulama = @"Mini Bordro";
                    break;
                case "Usulsuzluk":
                    Uygulama = @"Usulsüzlük Cetveli";
                    break;
                case "Sifre":
                    Uygulama = @"Şifre Yöneticisi";
                    break;
                case "Enf_Hesap":
                    Uygulama = @"Enflasyon Düzeltmesi Hesap Makinesi";
                    break;
                case "Finansman":
                    Uygulama = @"Finansman Gider Kısıtlaması";
                    break;
                case "Gecici":
                    Uygulama = @"Geçici Vergi Hesaplama";
                    break;
                case "Kv":
                    Uygulama = @"Kurumlar Vergisi Hesaplama";
                    break;
                case "Maktu":
                    Uygulama = @"Maktu Bilgiler";
                    break;
                case "Metin":
                    Uygulama = @"Hazır Metinler";
                    break;
                case "Belge":
                    Uygulama = @"e-Defter/Belge Göster/Listele";
                    break;
                case "Ornek":
                    Uygulama = @"Örnek Yevmiye Kayıtları";
                    break;
                case "Stopaj":
                    Uygulama = @"KDV ve Kesintiler";
                    break;
                case "Tevkif":
                    Uygulama = @"KDV Kısmi Tevkifat";
                    break;
                case "Degerleme_1":
                    Uygulama = @"Yeniden Değerleme (VUK Geç. 31)";
                    break;
                case "Degerleme_3":
                    Uygulama = @"Yeniden Değerleme (VUK Mük. 298/Ç)";
                    break;
                default:
                    Uygulama = Program;
                    break;
            }

            if (Genel.DosyaVar(P))
            {
                PrgA.KullanimIşle();

                GoogleRating(Uygulama);
                System.Diagnostics.Process.Start(P, Parametre);
            }
            else
            {
                // The wording of the warning depends only on the lowercased user domain name.
                if (Environment.UserDomainName.ToLower() == "vdk")
                    Genel.Uyar("\"" + Uygulama + "\"" + " uygulaması indirilemedi!\n\nİnternet bağlantısı algılanamadı, Kurul bilgisayarlarında, bunun için; \"Google Chrome\" uygulamasını açınız ve \"Google Chrome\" uygulaması açık iken aynı istemi tekrarlayınız.", "Hata");
                else
                    Genel.Uyar("\"" + Uygulama + "\"" + " uygulaması indirilemedi!\n\nİnternet bağlantınızın (veya yetkilerinizin) en azından bir seferlik sorunsuz olması gerekir.", "Hata");
            }
        }
        catch
        {
            Genel.Uyar(@"İnternet bağlatınız yok ya da sorunlu!", "Dikkat");
        }

        Cursor.Current = Cursors.Default;
    }

    /// <summary>
    /// This is a best-effort request whose response is discarded; any failure is swallowed so it
    /// cannot stop the launch.
    /// </summary>
    static void GoogleRating(string Uygulama)
    {
        try
        {
            WebClient R = new WebClient();
            R.DownloadData(Dradeto_Adres.ŞirketRating + Uygulama);
        }
        catch { }
    }
}
