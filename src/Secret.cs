/*
 * Holds three text transforms. Çevir swaps Turkish letters for pipe-prefixed ASCII pairs and back,
 * and KullanimIşle uses it to decode the server reply. BasitŞifrele shifts each character one
 * place forward or back in an alphabet chosen by executable name, wrapping at the ends; characters
 * outside the alphabet pass through. Şifrele XORs the text's bytes with a repeated key chosen by
 * executable name.
 */
using System;
using System.Linq;


class Secret
{
	/// <summary>
	/// Decoding also turns any literal pair such as "|g" already in the input into a letter, so a
	/// round trip restores the text only when it contained no such pairs.
	/// </summary>
	public static string Çevir(string Gelen, bool Kodla = true)
	{
		if (Kodla)
		{
			Gelen = Gelen.Replace("ğ", "|g").Replace("ü", "|u").Replace("ş", "|s").Replace("ı", "|i").Replace("ö", "|o").Replace("ç", "|c")
			 .Replace("Ğ", "|G").Replace("Ü", "|U").Replace("Ş", "|S").Replace("İ", "|I").Replace("Ö", "|O").Replace("Ç", "|C");
		}
		else
		{
			Gelen = Gelen.Replace("|g", "ğ").Replace("|u", "ü").Replace("|s", "ş").Replace("|i", "ı").Replace("|o", "ö").Replace("|c", "ç")
			 .Replace("|G", "Ğ").Replace("|U", "Ü").Replace("|S", "Ş").Replace("|I", "İ").Replace("|O", "Ö").Replace("|C", "Ç");
		}
        return Gelen;
	}

	/// <summary>
	/// With the default alphabet, 'q' becomes 'w' going forward. The first character 'r' becomes
	/// 'q' forward and 'E' backward. Any Komut other than "-" shifts forward, and null or empty
	/// input returns "".
	/// </summary>
	public static string BasitŞifrele(string Gelen, string Komut)
	{
		string Yeni = "";
		if (!string.IsNullOrEmpty(Gelen))
		{
			int Artir = 1;
			if (Komut == "-") Artir = -1;
			string Alfabe;
			switch (Genel.ExeAdi())
			{
				case "Özel bir uygulama":
					Alfabe = "qpw1o2eu3ryta4lksd5jhfg6MZX7NCBVL8KJAS9DFGH0zmxncvbPOQWERUYT";
					break;
				default:
					Alfabe = "rq1w2e3t4y5u6o7p8a9s0dfghjklzxcvbnmQWRTYUOPASDFGHJKLZXCVBNME";
					break;
			}
			for (int i = 0; i < Gelen.Length; i++)
			{
				string Eklenen = Gelen.Substring(i, 1);
				if (Alfabe.StartsWith(Eklenen))
				{
					if (Artir == 1) Eklenen = Alfabe.Substring(1, 1); else Eklenen = Alfabe.Last<char>().ToString();
				}
				else if (Alfabe.EndsWith(Eklenen))
				{
					if (Artir == 1) Eklenen = Alfabe.Substring(0, 1); else Eklenen = Alfabe.Substring(Alfabe.Length - 2, 1);
				}
				else
				{
					int p = Alfabe.IndexOf(Eklenen);
					if (p != -1)
						Eklenen = Alfabe.Substring(p + Artir, 1);
				}
				Yeni += Eklenen;
			}
		}
		return Yeni;
	}

    public static string Şifrele(string Gelen)
    {
        if (string.IsNullOrEmpty(Gelen)) return "";
        string Şifre;
        switch (Genel.ExeAdi())
        {
            case "Merhaba":
                Şifre = "<XOR_KEY_PLACEHOLDER_1>";
                break;
            default:
                Şifre = "<XOR_KEY_PLACEHOLDER_2>";
                break;
        }

        while (Gelen.Length > Şifre.Length) Şifre += Şifre;
        byte[] BGelen = Genel.MetniByteÇevir(Gelen);
        byte[] BŞifre = Genel.MetniByteÇevir(Şifre);
        for (int i = 0; i < BGelen.Length; i++)
            BGelen[i] = Convert.ToByte(BGelen[i] ^ BŞifre[i]);
        return Genel.ByteMetneÇevir(BGelen);
    }
}
