/*
 * Holds project naming state and opens projects in new instances of the program. VeriEkrani builds
 * a launch argument of the form "counter|path" or "|ProjeN" and starts a process with it.
 * YeniProjeSayaçGüncelle parses that argument in the started instance, restoring the counter and
 * the display name. TarihÖğren turns a quarter index into a date.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

class Proje
{
	public static int YeniProje;
	public static string AktifDosya;
	public static bool KaydetSorusuAktif;
	public static void ProjeAç(string Dosya, bool Kopya = true)
	{
		if (Genel.DosyaVar(Dosya))
		{
			Listele.Kaydet(Dosya, "Ekle", false);
			VeriEkrani(Dosya, Kopya);
		}
	}
	public static string VeriEkrani(string Ad = "", bool Kopya = true)
	{
		PrgA.KullanimIşle();
		if (string.IsNullOrEmpty(Ad))
		{
			YeniProje++;
			// For example, the third new project gives "|Proje3".
			Ad = "|Proje" + YeniProje.ToString();
		}
		else Ad = YeniProje.ToString() + "|" + Ad;
		if (Kopya) Process.Start(Application.ExecutablePath, Ad);
		return Ad;
	}

    public static string YeniProjeSayaçGüncelle(string Ad)
	{
		if (Ad.StartsWith("|Proje"))
		{
			// "|Proje3" yields counter 3 and name "Proje3"; "5|C:\a.prj" yields counter 5 and name
			// "C:\a.prj".
			YeniProje = Genel.SayiDeğeri(Ad.Substring(6));
			Ad = Ad.Substring(1);
		}
		else
		{
			int T = Ad.IndexOf("|");
			if (T > -1)
			{
				YeniProje = Genel.SayiDeğeri(Ad.Substring(0, T));
				Ad = Ad.Substring(T + 1);
			}
		}
		return Ad;
	}
	public static void KaydetmeSorusu()
	{
		if (KaydetSorusuAktif) Ana.Sor_Kaydet();
		KaydetSorusuAktif = false;
		Genel.KlasörüSil(PrgA.ÇalişmaKlasörü + @"Indirilen");
	}

	public static DateTime TarihÖğren(int Konum, bool EnflasyonDüzeltmesi = false)
	{
        DateTime İlkTarih;
        if (EnflasyonDüzeltmesi) İlkTarih = new DateTime(2020, 3, 1);
        else İlkTarih = new DateTime(2014, 3, 1);
		
		// Each step is one quarter; Konum 2 adds six months to the start date before AyinSonGünü
		// adjusts it.
		DateTime T = İlkTarih.AddMonths(Konum * 3);
		T = Genel.AyinSonGünü(T);

		return T;
	}
}
