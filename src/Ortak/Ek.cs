using System.Text.RegularExpressions;

class Ek
{
    // ad@alan.uzantı biçiminde, boşluksuz ve tek @ ile
    public static bool EPostaAdresiGeçerli(string Adres)
    {
        return Regex.IsMatch(Adres, @"^[^@\s]+@[^@\s]+\.[^@\s]+$");
    }

    public static void SüreçBaşlat(Ex_Süreç Süreç, int Adet)
    {
        Süreç.Maximum = Adet;
        Süreç.Value = 0;
    }

    public static void SüreçGöster(Ex_Süreç Süreç, int Sira)
    {
        Süreç.Value = Sira;
    }

    // Çeyrek dönemlerin Romen rakamı: 1 -> I ... 4 -> IV (gelir tablosunun dönem başlıkları)
    public static string RomenRakami(int Dönem)
    {
        return new string[] { "", "I", "II", "III", "IV" }[Dönem];
    }
}
