/*
 * Runs the program's startup and licence sequence. IlkBaşlama checks that the remote site answers,
 * narrows the working folder to a per-product subfolder, and copies the running executable there
 * and relaunches it when needed. It then compares the executable's MD5 with a downloaded one,
 * checks a blacklist and runs the licence check. The static Abone record is shared by every method
 * here: it is loaded from and saved to a binary settings file under ÇalişmaKlasörü and updated
 * from the server reply in KullanimIşle.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Net;
using System.Diagnostics;

class PrgA
{
	/// <summary>
	/// Base folder under roaming application data. IlkBilgiler appends the product name once, so
	/// paths built before and after that call point to different folders.
	/// </summary>
	public static string ÇalişmaKlasörü = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\";

	/// <summary>
	/// Serialized whole by BinaryFormatter into the settings file, so adding, removing or renaming
	/// fields changes the stored layout and older files may stop loading.
	/// </summary>
	[Serializable]
	public struct Abone_
	{
		public string AdSoyad;
		public string Unvan;
		public DateTime IlkÖdeme;
		public DateTime Başla_Tarih;
		public DateTime Bitir_Tarih;
		public int User_Id;
		public int Lisans_Kalan;
		public int Kontör_Kalan;
		public string Cihaz;
		public string EPosta;
		public string Şifre;
		public bool Test;
		public bool Sağlam;
	}
	/// <summary>
	/// Single shared subscriber record, read by Lisansli and rewritten by KullanimIşle and the
	/// settings load and save methods.
	/// </summary>
	public static Abone_ Abone;
	/// <summary>
	/// With no settings file, resource files are extracted and the account form is shown; otherwise
	/// the stored record is loaded. The form is shown again if no device id is set. Usage is then
	/// reported and the possibly changed record saved. It returns true whenever it returns, because
	/// the rejecting paths exit the process.
	/// </summary>
	private static bool LisansKontrol()
	{
		string Ini = ÇalişmaKlasörü + Application.ProductName + ".Ini";
		if (!Genel.DosyaVar(Ini))
		{
			Ana.ResourceDosyalariAktar();
			FrmHesap F = new FrmHesap();
			F.ShowDialog();
		}
		else AyarDosyasiniOku();
		if (string.IsNullOrEmpty(Abone.Cihaz)) new FrmHesap().ShowDialog();
		KullanimIşle();
		AyarDosyasiniKaydet();
		return true;
	}

	public static void AyarDosyasiniKaydet()
	{
		string Ini = ÇalişmaKlasörü + Application.ProductName + ".Ini";
		// FileMode.Create truncates any existing file, so a failure partway through leaves an
		// incomplete settings file.
		using (FileStream IniOkuYaz = new FileStream(Ini, FileMode.Create, FileAccess.Write))
		{
			using (BinaryWriter bw = new BinaryWriter(IniOkuYaz))
			{
				// Layout is a length-prefixed version tag, then the serialized record written
				// straight to the stream, then the product version; the reader checks only the tag
				// and reads only the record after it.
				string Versiyon = "1.00";
				bw.Write(Versiyon);
				IFormatter Formatter = new BinaryFormatter();
				Formatter.Binder = TypeOnlyBinder.Default;
				Formatter.Serialize(IniOkuYaz, Abone);
				bw.Write(Application.ProductVersion);
				bw.Close();
			}
		}
	}
	/// <summary>
	/// Leaves Abone unchanged when the file is missing or its version tag is not "1.00".
	/// </summary>
	static void AyarDosyasiniOku()
	{
		string Ini = ÇalişmaKlasörü + Application.ProductName + ".Ini";
		if (!Genel.DosyaVar(Ini)) return;
		using (FileStream IniOkuYaz = new FileStream(Ini, FileMode.Open, FileAccess.Read))
		{
			using (BinaryReader br = new BinaryReader(IniOkuYaz))
			{
				string Versiyon = br.ReadString();
				if (Versiyon == "1.00")
				{
					IFormatter Formatter = new BinaryFormatter();
					Formatter.Binder = TypeOnlyBinder.Default;
					Abone = (Abone_)Formatter.Deserialize(IniOkuYaz);
					br.Close();
				}
			}
		}
	}
	/// <summary>
	/// Returns false when the self-copy fails or the blacklist check matches. The process may
	/// instead exit inside KendiniKopyala, which starts the copied executable. F is closed only
	/// after the version check.
	/// </summary>
	public static bool IlkBaşlama(Form F = null)
	{
		// An empty remote address switches the base URL to the backup site before addresses are
		// resolved.
		if (Genel.UzakIpÖğren() == "")
		{
			Dradeto_Adres.Url = "https://backup-site.example/";
			Genel.Uyar("Web sayfamıza ulaşmakta bir sorun yaşandı!\n" + "Bu mesajı ikinci kez gördükten sonra yedek web sayfamıza yönlendirileceksiniz...", "Dikkat", "");
		}
		Dradeto_Adres.AdresleriÖğren();
		IlkBilgiler();
		if (KendiniKopyala()) GüncelVersiyonKontrolü(F); else return false;
		if (F != null) F.Close();
		if (Yasak.KaraListe()) return false;
		return LisansKontrol();
	}
	static void IlkBilgiler()
	{
		ÇalişmaKlasörü = ÇalişmaKlasörü + Application.ProductName + @"\";
	}
	/// <summary>
	/// If the executable is not already in the working folder, this stops any running copy there,
	/// replaces it, extracts resources, installs, starts the copy with the same parameters and
	/// exits. In the copy the folders match, so it returns true. Any exception returns false.
	/// </summary>
	static bool KendiniKopyala()
	{
		try
		{
			string SourcePath = Application.ExecutablePath;
			string DestinationPath = ÇalişmaKlasörü + Application.ProductName + ".exe";
			if (Path.GetDirectoryName(SourcePath) != Path.GetDirectoryName(DestinationPath))
			{
                Genel.KlasörOluştur(ÇalişmaKlasörü);
                Genel.ÇalişiyorsaKapat(DestinationPath);
                Genel.DosyaSil(DestinationPath);
				File.Copy(SourcePath, DestinationPath);
				Ana.ResourceDosyalariAktar();
				Kurma.KurBeni();
				Process.Start(DestinationPath, Genel.ParametreyiAl());
				Environment.Exit(0);
			}
			return true;
		}
		catch { }
		return false;
	}
	/// <summary>
	/// Downloads md5.txt for the product and compares its text with the hex MD5 of the running
	/// executable; any difference opens the update form. Network and other errors are swallowed, so
	/// startup continues.
	/// </summary>
	static void GüncelVersiyonKontrolü(Form F)
	{
		WebClient client = new WebClient();
		try
		{
			string ProductName = Application.ProductName;
			byte[] Bytes = client.DownloadData(Dradeto_Adres.UrlKök + ProductName + "/md5.txt");
			if (Bytes != null)
				if (Genel.ByteMetneÇevir(Bytes) != Genel.HashHesapla(Application.ExecutablePath, "Md5", "Hex"))
				{
					if (F != null)
					{
						F.Close();
						// Processes pending messages so the closed form is gone before the modal
						// update dialog appears.
						Application.DoEvents();
					}
					new FrmGüncelle().ShowDialog();
				}
		}
		catch {}
	}
	/// <summary>
	/// Sends product, device id and user id to the server and decodes the reply with Secret.Çevir.
	/// "Süre Bitti!" expires the licence, "Teyit!" and "Yasak!" exit, "Test!N" sets trial mode and
	/// "Kalan:N" sets full mode. Any other reply changes nothing.
	/// </summary>
	public static void KullanimIşle()
	{
		string Link = @"bilgi.aspx?t=Isle&u=" + Application.ProductName + "&s=" + Abone.Cihaz + "&id=" + Abone.User_Id.ToString();
		WebClient client = new WebClient();
		try
		{
			byte[] Bytes = client.DownloadData(Dradeto_Adres.Url + Link);
			if (Bytes != null && Bytes.Length > 0)
			{
				string Sonuc = Secret.Çevir(Genel.ByteMetneÇevir(Bytes), false);
				switch (Sonuc.ToString())
				{
					case "Süre Bitti!":
						Abone.Lisans_Kalan = -1;
						Abone.Bitir_Tarih = DateTime.Now.AddDays(-1);
						if (Application.ProductName != "EnfJust") {
							Genel.Uyar("Kiralama süresi bitmiş!\nTamam düğmesine basınca, kiralama ekranına yönlendirileceksiniz.", "Hata", "");
							new FrmHesap().ShowDialog();
						}
						break;
					case "Teyit!":
						Genel.Uyar("Bu bilgisayar programının lisans ödeme bilgisi teyit edilemedi!\n\n" +
							"ÖRNEK FİRMA LTD.\n" +
							"Örnek Bankası Merkez Şb. (0000)\n" +
							"Hesap No: 00000000\n" +
							"IBAN: TR00 0000 0000 0000 0000 0000 00\n\n" +
							"Bilgilerine göre gerekli ödemeyi (KDV Dahil " + Genel.KDVDahilFiyat() + ") yapınız ve ödeme bilgileri teyit edilinceye kadar bekleyiniz.\n\n" +
							"Tamam düğmesine basınca, program kapatılacaktır.", "Hata", "");
						Environment.Exit(0);
						break;
					case "Yasak!":
						Genel.Uyar("Bir engel nedeniyle, bu programın, bu bilgisayarda sağlıklı çalışması mümkün görülmemiştir!\n\n" +
							"Tamam düğmesine basınca, program kapatılacaktır.", "Hata", "");
						Environment.Exit(0);
						break;
					default:
						if (Sonuc.StartsWith("Test!"))
						{
							Abone.Test = true;
							Abone.Lisans_Kalan = Convert.ToInt32(Sonuc.Substring("Test!".Length));
						}
						else if (Sonuc.StartsWith("Kalan:"))
						{
							Abone.Test = false;
							// For example, "Kalan:30" gives 30 remaining and an end date 30 days
							// from today. A non-numeric count throws and is handled by the catch
							// block below.
							Abone.Lisans_Kalan = Convert.ToInt32(Sonuc.Substring("Kalan:".Length));
							Abone.Bitir_Tarih = DateTime.Today.AddDays(Abone.Lisans_Kalan);
						}
						break;
				}
			}
		}
		catch (Exception)
		{
			Abone.Sağlam = true;
			if (!Abone.Sağlam && !Genel.GarsarixYetki())
			{
				Genel.Uyar("Bu program çalışmak için internet bağlantısına ihtiyaç duymaktadır!\n\n"
				+ "Internet bağlantınız yoktur veya anti virüs programı/güvenlik duvarı bu programın internete ulaşmasını engellemektedir.\n\n"
				+ "Tamam düğmesine basınca, program kapatılacaktır.", "Hata", "");
				Environment.Exit(0);
			}
		}
		// Compares the first nine characters of the stored device id with the current machine's
		// and exits on a mismatch. Both strings need at least nine characters for Substring.
		if (Abone.Cihaz.Substring(0, 9) != Ek2.CihazTanim().Substring(0, 9))
		{
			Genel.Uyar("Bu bilgisayar ile programın lisanslandığı bilgisayar aynı değil! Bu durum usulsüz kopyalanmaya işaret etmektedir.\n\n" +
				"Tamam düğmesine basınca, program kapatılacaktır.", "Hata", "");
			Environment.Exit(0);
		}
    }

	/// <summary>
	/// Returns true directly for the user domain "vdk". In trial mode it shows a message pointing
	/// to the rental link and returns false. The menu path in that message is prefixed with
	/// "Yardım/" unless Uygulama is "Yeniden Değerleme".
	/// </summary>
	public static bool Lisansli(string Uygulama = "")
	{
		if (Environment.UserDomainName.ToLower() == "vdk") return true;
		if (Abone.Test)
		{
			string S = "Lisanslama için bu programın \"Program Hakkında\" menüsünde gösterilen form üzerindeki \"Ürün Kiralama\" bağlantısını kullanınız.";
			if (Uygulama != "Yeniden Değerleme") S = S.Replace("Program Hakkında", "Yardım/Program Hakkında");
			if (Uygulama == "Enflasyon Düzeltmesi") Genel.Uyar("Bu bölüm sadece lisanslı versiyonda aktif olacaktır!\n\n" + S, "Hata", "Enflasyon Düzeltmesi");
			else Genel.Uyar("Bu fonksiyon sadece lisanslı versiyonda çalışır!\n\n" + S, "Hata", "");
			return false;
		}
		return true;
	}
}
