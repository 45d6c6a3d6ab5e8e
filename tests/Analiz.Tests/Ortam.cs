using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;

/// <summary>
/// Testlerin ortak ortamı. Testler lisans denetiminin arkasından başlar: imzalı bir açılışın bıraktıklarını kurar
/// (çalışma klasörü, kaynak dosyaları, adresler, PrgA.Abone.Cihaz), lisans ekranlarından hiç geçmez.
/// Sunucunun yerine geçen stubs/server/sunucu.py'yi tests/run başlatır ve ANALIZ_SUNUCU ile gösterir.
/// </summary>
static class Ortam
{
    static bool Hazir;

    public static void Hazirla()
    {
        // Runs before the once-only check, so it pumps pending messages on every call.
        Application.DoEvents();     // önceki testte kapanan FrmVeri'nin Application.Exit'i bıraktığı çıkış iletisi
        // Setup runs once per process; the static flag keeps later calls from redoing it.
        if (Hazir) return;
        Hazir = true;
        PrgA.ÇalişmaKlasörü = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\Analiz\";
        Dradeto_Adres.AdresleriÖğren();
        Ana.ResourceDosyalariAktar();
        // Done last: the device id is stored in PrgA.Abone.Cihaz, which the device-check test
        // compares against.
        PrgA.Abone.Cihaz = Ek2.CihazTanim();
    }

    /// <summary>İş sürerken açılan mesaj kutularını ve verilen türdeki pencereleri (ShowDialog) kapatır; mesajların metnini verir.</summary>
    public static List<string> Kapatarak(Action İş, params Type[] Pencereler)
    {
        List<string> Mesajlar = new List<string>();
        Application.DoEvents();
        // A Windows Forms timer ticks on the UI thread only while messages are pumped, which a
        // MessageBox or ShowDialog inside İş does; the tick then closes that window.
        Timer Zamanlayici = new Timer { Interval = 200 };
        Zamanlayici.Tick += (s, e) =>
        {
            // Copied to a list because Close removes the form from OpenForms during the loop.
            foreach (Form F in new List<Form>(Application.OpenForms.Cast()))
            {
                // MessageBoxForm and its msgbox_text field are Mono's own message box; the text is
                // read before the box is closed.
                if (F.GetType().Name == "MessageBoxForm")
                {
                    Mesajlar.Add((string)F.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(F));
                    F.Close();
                }
                else if (Array.IndexOf(Pencereler, F.GetType()) > -1 && F.Modal) F.Close();
            }
        };
        Zamanlayici.Start();
        try { İş(); }
        finally { Zamanlayici.Stop(); Zamanlayici.Dispose(); }
        return Mesajlar;
    }

    /// <summary>Bir nesnenin özel alanı (formların kontrolleri, sınıfların iç durumu).</summary>
    public static T Al<T>(object Nesne, string Ad) => (T)Nesne.GetType().GetField(Ad, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Nesne);

    /// <summary>Kontrolün korumalı olay yöntemini (OnClick, OnLeave ...) bir kullanıcı eyleminin çağırdığı gibi çağırır.</summary>
    public static void Olay(Control Kontrol, string Ad, EventArgs e) =>
        typeof(Control).GetMethod(Ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Kontrol, new object[] { e });

    /// <summary>Formun kendi olay işleyicisini (Lbl_Kaydet_Click, Txt_VKN_Leave ...) adıyla çağırır.</summary>
    public static void İşleyici(object Nesne, string Ad) =>
        Nesne.GetType().GetMethod(Ad, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Nesne, new object[] { null, EventArgs.Empty });

    /// <summary>Kontrole bir tıklamanın yaptığı gibi tıklar (OnClick).</summary>
    public static void Tıkla(Control Kontrol) => Olay(Kontrol, "OnClick", EventArgs.Empty);

    /// <summary>Bu makinede boş bir TCP portu (ikinci bir sunucu ya da kapalı bir adres için).</summary>
    public static int BoşPort()
    {
        // Port 0 lets the system pick a free port; it is released at once, so it is free but not
        // reserved when used.
        TcpListener Dinleyici = new TcpListener(IPAddress.Loopback, 0);
        Dinleyici.Start();
        int Port = ((IPEndPoint)Dinleyici.LocalEndpoint).Port;
        Dinleyici.Stop();
        return Port;
    }

    /// <summary>
    /// FormCollection is not generic; this yields typed forms so the list can be built without
    /// System.Linq.
    /// </summary>
    static IEnumerable<Form> Cast(this FormCollection Formlar)
    {
        foreach (Form F in Formlar) yield return F;
    }
}
