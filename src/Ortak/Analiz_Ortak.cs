using System.Linq;
using System.Windows.Forms;

class Analiz_Ortak
{
    // Analiz metinlerinde n satır boşluk, küçük yazıyla: WebSatir(2) = "<font size=1><br><br></font>"
    // (Yatay_Analiz, Dikey_Analiz ve Rasyo Word raporlarında bu kalıbı arar)
    public static string WebSatir(int Adet)
    {
        return "<font size=1>" + string.Concat(Enumerable.Repeat("<br>", Adet)) + "</font>";
    }

    // Analiz metnini tarayıcı kutusunda gösterir (Mono'da WebBrowser bir şey çizmez)
    public static void WebGöster(WebBrowser Web, string Html)
    {
        Web.DocumentText = "<html><body>" + Html + "</body></html>";
        Web.Visible = true;
        Web.BringToFront();
    }
}
