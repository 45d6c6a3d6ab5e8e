using System.Drawing;

// Mali tablolarda grup aç/kapa simgeleri: "+" (kaynaklarda Imaj_Arti), "-" (Imaj_Eksi)
class Imaj
{
    public static Image ImgAl(string Ad)
    {
        return (Image)Analiz.Properties.Resources.ResourceManager.GetObject(Ad == "+" ? "Imaj_Arti" : "Imaj_Eksi");
    }
}
