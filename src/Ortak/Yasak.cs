using System.Net;
using System.Windows.Forms;

class Yasak
{
    // Bu bilgisayar firmanın kara listesinde mi? Sunucuya cihaz kimliğiyle sorulur, yanıt "Yasak!" ise evet.
    // Sunucuya ulaşılamazsa hayır: internet bağlantısını PrgA.KullanimIşle denetler.
    public static bool KaraListe()
    {
        string Link = "bilgi.aspx?t=Yasak&c=" + Ek2.CihazTanim() + "&u=" + Application.ProductName;
        try
        {
            byte[] Bytes = new WebClient().DownloadData(Dradeto_Adres.Url + Link);
            if (Secret.Çevir(Genel.ByteMetneÇevir(Bytes), false) == "Yasak!")
            {
                Genel.Uyar("Bir engel nedeniyle, bu programın, bu bilgisayarda sağlıklı çalışması mümkün görülmemiştir!\n\n" +
                    "Tamam düğmesine basınca, program kapatılacaktır.", "Hata", "");
                return true;
            }
        }
        catch { }
        return false;
    }
}
