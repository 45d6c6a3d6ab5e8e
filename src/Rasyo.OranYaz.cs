/*
 * Formats a percentage as text, either prefixed with "%" or divided by 100 and rounded to two
 * decimals, optionally led by "= ".
 */
using System;

partial class Rasyo
{
    public static int Konum_Cari = 0;
    public static int Konum_Önceki = 0;

    public static string OranYaz(double Oran, bool Eşitli = true, bool Yüzdesiz = false)
    {
        // For example, 50 gives "= 0.5" here, with the current culture's decimal separator;
        // otherwise it gives "= %50".
        if (Yüzdesiz)
            return Eşitli ? "= " + Math.Round(Oran / 100, 2).ToString() : Math.Round(Oran / 100, 2).ToString();
        else
            return Eşitli ? "= %" + Oran.ToString() : "%" + Oran.ToString();
    }
}
