using System.Drawing;

// Proje listelerinin simgeleri: "Klasör", "Analiz", "Sil", "Sabit" (kaynaklarda Lst_Klasör, Lst_Analiz, Lst_Sil, Lst_Sabit)
class Lst_Img
{
    public static Image ImgAl(string Ad)
    {
        return (Image)Analiz.Properties.Resources.ResourceManager.GetObject("Lst_" + Ad);
    }
}
