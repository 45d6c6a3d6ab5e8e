/*
 * Reads the header of a tax return copied from its PDF view, taking type, period, tax office and
 * taxpayer details from fixed line positions. The text must be non-empty, have more than 80 lines
 * and a first line naming a supported return type; otherwise Uyari shows the copy steps and an
 * empty, invalid result is returned. The return type fixes the offset x of the taxpayer block, and
 * BilgiAl cuts out values that follow a label.
 */
using System;

internal class ebyn_ortak
{
    private static _Beyanname Bey;

    public struct _Beyanname
    {
        public string Tür;
        public string Dönem;
        public string VD;
        public _Kişi Mükellef;
        public bool Geçerli;
        public bool VeriVar;
    }

    public struct _Kişi
    {
        public string VKN;
        public string ePosta;
        public string TSN;
        public string Tel;
        public string Unvan;
    }

    private static void Uyari()
    {
        Genel.Uyar("Hafızada desteklenen beyanname bilgileri yok!\n\n İşlem adımları şöyle olmalıdır:\n1) \"Pdf\" formatındaki beyanname görüntülenecek,\n2) Tümü seçilecek (Ctrl + A),\n3) Kopyalanacak (Sağ Tık + Kopyala),\n4) Düğmeye (Aktar) o zaman basılacak.", "Dikkat");
        Bey.VeriVar = false;
    }

    public static _Beyanname BeyanBilgileriniOku()
    {
        var Clip = System.Windows.Forms.Clipboard.GetText();

        if (string.IsNullOrEmpty(Clip))
        {
            Uyari();
            return new _Beyanname();
        }

        // Ç and Ü are not folded, which is why labels such as "GEÇICI" and "MÜDÜRLÜGÜ" still
        // contain them.
        Clip = Clip.Replace("İ", "I").Replace("Ğ", "G").Replace("ğ", "g").Replace("ş", "s").Replace("Ş", "s");

        string[] Satırlar = Clip.Split('\n');
        // Fewer than 81 lines is treated as a missing or partial copy; the check also keeps the
        // fixed indexes below, up to x + 4 = 18, in range.
        if (Satırlar.Length <= 80)
        {
            Uyari();
            return new _Beyanname();
        }

        var k = new _Beyanname
        {
            VeriVar = true
        };

        int x = 0;
        // The first line sets the type and x, the index of the tax number line: 10 for annual
        // returns, 13 for provisional ones.
        if (Satırlar[0].IndexOf("KURUMLAR") > -1 || Satırlar[0].IndexOf("GELIR") > -1)
        {
            if (Satırlar[0].IndexOf("KURUMLAR") > -1)
                k.Tür = "Kurumlar Vergisi";
            else if (Satırlar[0].IndexOf("GELIR") > -1)
                k.Tür = "Gelir Vergisi";
            x = 10;
        }
        else if (Satırlar[0].IndexOf("GEÇICI") > -1)
        {
            if (Satırlar[1].IndexOf("Gelir") > -1)
                k.Tür = "Geçici (Gelir) Vergi";
            else
                k.Tür = "Geçici (Kurumlar) Vergi";
            x = 13;
        }

        if (k.Tür == null)
        {
            Uyari();
            return new _Beyanname();
        }

        // Correction returns carry one extra line, which moves the taxpayer block down by one.
        if (Clip.IndexOf("Düzeltme Nedeni") > -1) x++;

        string Satır = "";
        if (k.Tür.IndexOf("Geçici") > -1)
        {
            Satır = Satırlar[2];
            k.Dönem = Satırlar[6] + " " + BilgiAl(Satırlar[7], "MÜDÜRLÜGÜ");
            if (k.Dönem.Length < 7)
                k.Dönem = Satırlar[6] + " " + BilgiAl(Satırlar[7], "Müdürlügü");
        }
        else
        {
            Satır = Satırlar[1];
            k.Dönem = BilgiAl(Satırlar[3], "Yılı");
            if (string.IsNullOrEmpty(k.Dönem))
                k.Dönem = BilgiAl(Satırlar[3], "Yıl");
        }

        int y = Satır.IndexOf("VD");
        if (y > -1)
            k.VD = Satır.Substring(0, y + 2);

        // Income-tax returns join lines x+2 and x+1 in that order, others x+1 and x+2.
        k.Mükellef.Unvan = k.Tür.IndexOf("Gelir") > -1 ? Genel.IlkHarflerBüyük(Satırlar[x + 2] + " " + Satırlar[x + 1], true) : Genel.IlkHarflerBüyük(Satırlar[x + 1] + " " + Satırlar[x + 2]);
        k.Mükellef.Unvan = k.Mükellef.Unvan.Trim().Replace("\r", "").Replace("\n", "");
        k.Mükellef.VKN = Satırlar[x].Trim();

        // An 11-character number is formatted as a national ID, any other length as a tax number.
        if (k.Mükellef.VKN.Length == 11)
            k.Mükellef.VKN = Genel.TCKimlikNoFormatli(k.Mükellef.VKN);
        else
            k.Mükellef.VKN = Genel.VergiNoFormatli(k.Mükellef.VKN);

        k.Mükellef.Tel = Satırlar[x + 3].Replace("\r", "");
        // A phone line longer than 15 characters is split at its first space, when that lies past
        // index 1, into TSN and Tel.
        if (k.Mükellef.Tel.Length > 15)
        {
            y = k.Mükellef.Tel.IndexOf(" ");
            if (y > 1)
            {
                k.Mükellef.TSN = k.Mükellef.Tel.Substring(0, y);
                k.Mükellef.Tel = k.Mükellef.Tel.Substring(y + 1);
            }
        }

        k.Mükellef.ePosta = Satırlar[x + 4].Replace("\r", "");
        // Kept only when an "@" appears at index 2 or later.
        if (k.Mükellef.ePosta.Length < 2 || k.Mükellef.ePosta.IndexOf("@", 2) == -1)
            k.Mükellef.ePosta = "";

        k.Geçerli = true;
        return k;
    }

    /// <summary>
    /// Returns the rest of the line after Önce and one separator character, or with Ikinci what
    /// follows the next space.
    /// </summary>
    private static string BilgiAl(string Gelen, string Önce, bool Ikinci = false)
    {
        int Konum = Gelen.IndexOf(Önce);
        if (Konum <= -1)
            return "";

        Gelen = Gelen.Substring(Math.Min(Konum + Önce.Length + 1, Gelen.Length));
        if (!Ikinci)
            return Gelen;
        return Gelen.Substring(Gelen.IndexOf(" ") + 1);
    }
}
