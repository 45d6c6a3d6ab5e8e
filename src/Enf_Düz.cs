/*
 * Holds balance-sheet account data for inflation adjustment and moves it between memory and a
 * versioned binary file packed into a zip archive. Bl_HesapBilgileri builds one _BlHs per account
 * from MaliTablo, sets its flags through HsÖzellikÖğren and preallocates its detail slots. Kaydet
 * writes only the accounts that have figures. EnflasyonBilançolariniOku rebuilds fresh arrays,
 * fills them from the file, converts older layouts and recomputes general details from index
 * ratios. Endeks, EndeksFarki and TaşimaKatsayisi read a monthly index table that is loaded on
 * first use and kept in a static field, and a static context menu maps help items to topic
 * numbers.
 */
using System;
using System.IO;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

public class Enf_Düz
{
	/// <summary>
	/// Monthly index table indexed [month 0–11, year column], where column 0 is the year 2005 (see
	/// Endeks). It stays null until the first Endeks call loads it and is then reused for the life
	/// of the process.
	/// </summary>
	static double[,] YIÜfe;
	public static string EnflasyonYardimDosyasi = PrgA.ÇalişmaKlasörü + @"\Belge\Enflasyon.Hlp";
	/// <summary>
	/// Detail slots per account per column: DetayAdet for stock and general accounts, AtikDetayAdet
	/// for Atik accounts. The reader fills slots from index 0, so a saved count larger than the
	/// bound cannot fit into the preallocated arrays.
	/// </summary>
	public static int DetayAdet = 32, AtikDetayAdet = 1024;
	/// <summary>
	/// Built during static initialisation. MnYardim_Click casts its Tag to the Point where help is
	/// shown, so Tag must hold a Point before any item is clicked.
	/// </summary>
	public static ContextMenuStrip EnfYardim = YardimMenüsü();
	/// <summary>
	/// Per-account record. Rakam and Rakam_S hold one value per column. The detail arrays are
	/// indexed [slot, column], and only the one matching the Stok, Genel or Atik flag is allocated;
	/// the others stay null.
	/// </summary>
	public struct _BlHs
	{
		public string Hs;
		public int Eksi;
		public byte Parasal;
		public bool Atik, BAmort, Stok, Genel, Tereddütlü, Sifir, Rofm, Dokunma;
		public double[] Rakam, Rakam_S;
		public bool Kontrolsüz, ElleDeğiştir;
		public _Stok[,] StokDetay;
		public _Genel[,] GenelDetay;
		public _Atik[,] AtikDetay;
	}
	/// <summary>
	/// Asset detail entry. A nonzero Rakam[0] marks the slot as used when counting and saving.
	/// </summary>
	[Serializable]
	public struct _Atik
	{
		public string Ayrim;
		public double[] Rakam;
		public _Giriş Giriş;
		public _Tenzil Tenzil;
		public _Amort Amort;
	}
	[Serializable]
	public struct _Amort
	{
		public DateTime Iktisap;
		public bool Kist, Günlük, Elle, IzBedeli;
		public byte Ömür, Yöntem, KistTip;
		public int GünSayisi;
		public double Onceki, AyrilmasiGereken, Düzeltilen, BuDönem;
	}
	[Serializable]
	public struct _Genel
	{
		/// <summary>
		/// Number of months back from the column's end date. The reader uses it as the second index
		/// of a 60-wide coefficient table, so it must stay below 60.
		/// </summary>
		public byte Dönem;
		/// <summary>
		/// Filled by the reader as [0] coefficient, [1] amount, [2] adjusted amount and [3]
		/// difference. A nonzero [1] marks the slot as used.
		/// </summary>
		public double[] Rakam;
	}
	[Serializable]
	public struct _Giriş
	{
		public byte[] Dönem;
		public double[,] Rakam;
		public _Rofm[] Rofm;
	}
	[Serializable]
	public struct _Stok
	{
		public byte Yöntem;
		public double[] Rakam, AyRakam, SDHRakam;
		public DateTime[] AyTarih;
		public _Rofm Rofm;
	}
	[Serializable]
	public struct _Rofm
	{
		public byte Yöntem;
		public double Borç, Rofm, Oran;
		public DateTime Alma, Kapatma;
	}
	[Serializable]
	public struct _Tenzil
	{
		public byte YDTip;
		public _Rofm Rofm;
	}
	/// <summary>
	/// Derives the flags of account HNo from the number in the first three characters of its Hs.
	/// Flags are only ever set to true (Parasal alone is reset to 0 first), so the method expects a
	/// freshly created record. Genel is decided after Atik, Stok and BAmort because it needs all
	/// three to be false. Example: code 255 is in the Atik and Rofm lists and in the 250–255 range,
	/// so Atik, Rofm and Parasal = 1 are set while Genel stays false.
	/// </summary>
	static void HsÖzellikÖğren(ref _BlHs[] EnfHs, int HNo)
	{
		int BlHsNo = Genel.SayiDeğeri(EnfHs[HNo].Hs.Substring(0, 3));
		int[] Atik = { 240, 242, 245, 248, 250, 251, 252, 253, 254, 255, 256, 258, 260, 262, 263, 264, 267, 271, 272, 277, 297 };
		if (Array.IndexOf(Atik, BlHsNo) > -1) { EnfHs[HNo].Atik = true; }

		int[] BA = { 257, 268, 278, 299 };
		if (Array.IndexOf(BA, BlHsNo) > -1) { EnfHs[HNo].BAmort = true; }

		if (BlHsNo >= 150 && BlHsNo <= 157) { EnfHs[HNo].Stok = true; }

		if (EnfHs[HNo].Atik == false && EnfHs[HNo].Stok == false && EnfHs[HNo].BAmort == false && BlHsNo >= 100 && BlHsNo < 600) { EnfHs[HNo].Genel = true; }

		int[] Tereddüt = { 124, 224 };
		if (Array.IndexOf(Tereddüt, BlHsNo) > -1) { EnfHs[HNo].Tereddütlü = true; }

		int[] Sifir = { 522, 523, 524, 525 };
		if (Array.IndexOf(Sifir, BlHsNo) > -1) { EnfHs[HNo].Sifir = true; }

		int[] Rofm = { 150, 151, 152, 153, 157, 240, 242, 245, 248, 250, 251, 252, 253, 254, 255, 256, 258, 271, 272 };
		if (Array.IndexOf(Rofm, BlHsNo) > -1) { EnfHs[HNo].Rofm = true; }


		EnfHs[HNo].Parasal = 0;
		int[] Parasal = { 110, 111, 112, 126, 150, 151, 152, 153, 157, 159, 180, 226, 240, 242, 243, 245, 246, 248, 257, 268, 278, 299, 256, 267, 269, 271, 272, 279, 280, 294, 326, 340, 380, 426, 440, 480, 500, 520, 521, 526, 529, 540, 541, 542, 548, 549 };
		// Parasal becomes 1 if the code is in the list or falls in one of the open ranges, that is
		// 170–177, 250–255, 258–264 or 350–357.
		if (Array.IndexOf(Parasal, BlHsNo) > -1 || (BlHsNo > 169 && BlHsNo < 178) || (BlHsNo > 249 && BlHsNo < 256) || (BlHsNo > 257 && BlHsNo < 265) || (BlHsNo > 349 && BlHsNo < 358)) { EnfHs[HNo].Parasal = 1; }
		if (Array.IndexOf(new int[] { 502, 503, 522, 523, 524, 525, 526, 590, 591, 178, 358, 570, 580 }, BlHsNo) > -1) { EnfHs[HNo].Dokunma = true; }
	}
	/// <summary>
	/// Builds [column, 0] as the end date and [column, 1] as the start date for each column,
	/// starting from a fixed year-end. Each end is Genel.AyinSonGünü of the previous end plus three
	/// months, and it becomes the next column's start, so the columns form consecutive three-month
	/// periods.
	/// </summary>
	public static DateTime[,] Bl_TarihBilgileri()
	{

		DateTime TarihB = new DateTime(2019, 12, 31);
		DateTime[,] BlTarih = new DateTime[MaliTablo.KolonSayi(true), 2];
		for (int İ = 0; İ < MaliTablo.KolonSayi(true); İ++)
		{
			BlTarih[İ, 1] = TarihB;
			TarihB = Genel.AyinSonGünü(TarihB.AddMonths(3));
			BlTarih[İ, 0] = TarihB;
		}
		return BlTarih;
	}
	/// <summary>
	/// Creates one record per account returned by MaliTablo for the current column count and
	/// allocates every inner array of the matching detail type. This lets later code read Rakam[0]
	/// or Rakam[1] of any slot without null checks. EnflasyonBilançolariniOku calls this to reset
	/// all data before loading.
	/// </summary>
	public static _BlHs[] Bl_HesapBilgileri()
	{
		int Kl = MaliTablo.KolonSayi(true);
		MaliTablo._MtHs[] MtHs = MaliTablo.Bl_HesapBilgileri(Kl);
		_BlHs[] BlHs = new _BlHs[MtHs.Length];
		for (int İ = 0; İ < MtHs.Length; İ++)
		{
			BlHs[İ].Hs = MtHs[İ].Hs;
			// Hs must be set before this call, since the flags come from its first three
			// characters.
			HsÖzellikÖğren(ref BlHs, İ);
			BlHs[İ].Eksi = MtHs[İ].Eksi;
			BlHs[İ].Rakam = MtHs[İ].Rakam;
			BlHs[İ].Rakam_S = new double[Kl];
			if (BlHs[İ].Stok == true) { BlHs[İ].StokDetay = new _Stok[DetayAdet, Kl]; }
			if (BlHs[İ].Genel == true) { BlHs[İ].GenelDetay = new _Genel[DetayAdet, Kl]; }
			for (int D = 0; D < DetayAdet; D++)
			{
				for (int K = 0; K < Kl; K++)
				{
					if (BlHs[İ].Stok == true)
					{
						BlHs[İ].StokDetay[D, K].Rakam = new double[5];
						BlHs[İ].StokDetay[D, K].AyRakam = new double[4];
						BlHs[İ].StokDetay[D, K].AyTarih = new DateTime[4];

						BlHs[İ].StokDetay[D, K].SDHRakam = new double[2];
					}
					if (BlHs[İ].Genel == true)
					{
						BlHs[İ].GenelDetay[D, K].Dönem = 0;
						BlHs[İ].GenelDetay[D, K].Rakam = new double[4];
					}
				}
			}
			if (BlHs[İ].Atik == true) { BlHs[İ].AtikDetay = new _Atik[AtikDetayAdet, Kl]; }
			for (int D = 0; D < AtikDetayAdet; D++)
			{
				for (int K = 0; K < Kl; K++)
				{
					if (BlHs[İ].Atik == true)
					{
						BlHs[İ].AtikDetay[D, K].Rakam = new double[8];
						BlHs[İ].AtikDetay[D, K].Tenzil.Rofm = new _Rofm();
						BlHs[İ].AtikDetay[D, K].Giriş.Dönem = new byte[3];
						BlHs[İ].AtikDetay[D, K].Giriş.Rakam = new double[4, 5];
						BlHs[İ].AtikDetay[D, K].Giriş.Rofm = new _Rofm[3];
					}
				}
			}
		}
		return BlHs;
	}
	/// <summary>
	/// Returns 1 if any of the first Kolon columns has a nonzero Rakam or Rakam_S, otherwise 0.
	/// Kaydet writes this byte as each account's presence marker.
	/// </summary>
	static byte RakamVar(_BlHs Hs, int Kolon)
	{
		for (int K = 0; K < Kolon; K++) { if ((Hs.Rakam[K] != 0 | Hs.Rakam_S[K] != 0)) { return 1; } }
		return 0;
	}
	/// <summary>
	/// Counts the used detail slots in one column with the same test Kaydet applies before
	/// serializing a slot: Rakam[0] for stock and Atik, Rakam[1] for general. The reader relies on
	/// this count matching the number of serialized entries. Only the first matching flag, in the
	/// order Stok, Atik, Genel, is counted.
	/// </summary>
	static int DetaySayisi(_BlHs Hs, int Kolon)
	{
		int Say = 0;
		if (Hs.Stok == true) { for (int D = 0; D < DetayAdet; D++) { if (Hs.StokDetay[D, Kolon].Rakam[0] != 0) { Say++; } } }
		else if (Hs.Atik == true) { for (int D = 0; D < AtikDetayAdet; D++) { if (Hs.AtikDetay[D, Kolon].Rakam[0] != 0) { Say++; } } }
		else if (Hs.Genel == true) { for (int D = 0; D < DetayAdet; D++) { if (Hs.GenelDetay[D, Kolon].Rakam[1] != 0) { Say++; } } }
		return Say;
	}
	/// <summary>
	/// Saves through a temporary .Enf file beside the archive, which is zipped and then deleted.
	/// The layout is: version string, serialized Ana.Bilgi, column count, two dd.MM.yyyy dates per
	/// column, then one presence byte per account. A present account adds its index, its two flags
	/// if Parasal, and per column Rakam, Rakam_S and, if Parasal, a detail count followed by that
	/// many serialized entries.
	/// </summary>
	public static void Kaydet(string ZipDosyaAdi, ref _BlHs[] BlHs, ref DateTime[,] BlTarih, bool MesajVer = true)
	{
		String DosyaAdi;
		// With no name given, the user is asked for one; cancelling returns with nothing saved.
		if (string.IsNullOrEmpty(ZipDosyaAdi) == true)
		{
			DosyaAdi = Genel.KaydedilecekDosyaAdiÖğren(Application.ProductName);
			if (string.IsNullOrEmpty(DosyaAdi) == false) { ZipDosyaAdi = DosyaAdi; }
			else { return; }
		}
		Proje.AktifDosya = ZipDosyaAdi;
		Listele.Kaydet(ZipDosyaAdi, "Ekle", false);
		Proje.KaydetSorusuAktif = false;

		DosyaAdi = Path.GetDirectoryName(ZipDosyaAdi) + "\\" + Path.GetFileNameWithoutExtension(ZipDosyaAdi) + ".Enf";
		using (FileStream fs = new FileStream(DosyaAdi, FileMode.Create, FileAccess.Write))
		{
			using (BinaryWriter Yaz = new BinaryWriter(fs))
			{
				Yaz.Write("1.06");
				// The formatter and Yaz write to the same FileStream in turn, so serialized
				// objects sit inline between the plain binary fields and must be read back in the
				// same order.
				System.Runtime.Serialization.IFormatter Form = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
				Form.Binder = TypeOnlyBinder.Default;
				Form.Serialize(fs, Ana.Bilgi);
				int Kolon = MaliTablo.KolonSayi(true);
				Yaz.Write(Kolon);
				for (int K = 0; K < Kolon; K++)
				{
					Yaz.Write(BlTarih[K, 0].ToString("dd.MM.yyyy"));
					Yaz.Write(BlTarih[K, 1].ToString("dd.MM.yyyy"));
				}

				for (int İ = 0; İ < BlHs.Length; İ++)
				{
					byte Rakam = RakamVar(BlHs[İ], Kolon);
					Yaz.Write(Rakam);
					if (Rakam == 1)
					{
						// The account index is stored as a short and read back with ReadInt16, so
						// the account list must be in the same order when loading.
						Yaz.Write((short)İ);
						if (BlHs[İ].Parasal == 1)
						{
							Yaz.Write(BlHs[İ].Kontrolsüz);
							Yaz.Write(BlHs[İ].ElleDeğiştir);
						}
						for (int K = 0; K < Kolon; K++)
						{
							Yaz.Write(BlHs[İ].Rakam[K]);
							Yaz.Write(BlHs[İ].Rakam_S[K]);
							if (BlHs[İ].Parasal == 1)
							{
								int DY = DetaySayisi(BlHs[İ], K);	Yaz.Write(DY);
								for (int D = 0; D < DetayAdet; D++)
								{
									if (BlHs[İ].Stok == true) { if (BlHs[İ].StokDetay[D, K].Rakam[0] != 0) { Form.Serialize(fs, BlHs[İ].StokDetay[D, K]); } }
									if (BlHs[İ].Genel == true) { if (BlHs[İ].GenelDetay[D, K].Rakam[1] != 0) { Form.Serialize(fs, BlHs[İ].GenelDetay[D, K]); } }
								}
								for (int D = 0; D < AtikDetayAdet; D++)
								{
									if (BlHs[İ].Atik == true) { if (BlHs[İ].AtikDetay[D, K].Rakam[0] != 0) { Form.Serialize(fs, BlHs[İ].AtikDetay[D, K]); } }
								}
							}
						}
					}
				}
				Yaz.Close();
			}
		}
		Zip.Zipla(ZipDosyaAdi, DosyaAdi); Genel.DosyaSil(DosyaAdi);
		if (MesajVer == true) { Genel.Uyar("Enflasyon düzeltmesi bilanço verileri kaydedildi.", "Bilgi"); }
	}
	/// <summary>
	/// Discards the current data by rebuilding BlHs and BlTarih, extracts the .Enf from the archive
	/// and fills both in the Kaydet layout. Versions 1.04–1.06 store detail entries through the
	/// formatter, while 1.00–1.03 store hand-written fields that are converted here. If no .Enf
	/// file is present, the freshly built empty data is kept.
	/// </summary>
	public static void EnflasyonBilançolariniOku(string ZipDosyaAdi, ref _BlHs[] BlHs, ref DateTime[,] BlTarih)
	{
		BlHs = Bl_HesapBilgileri();
		BlTarih = Bl_TarihBilgileri();
		String DosyaAdi;
		DosyaAdi = Path.GetDirectoryName(ZipDosyaAdi) + "\\" + Path.GetFileNameWithoutExtension(ZipDosyaAdi) + ".Enf";
		Zip.ZipiAç(ZipDosyaAdi, DosyaAdi, "");

		if (Genel.DosyaVar(DosyaAdi) == true)
		{
			using (FileStream fs = new FileStream(DosyaAdi, FileMode.Open, FileAccess.Read))
			{
				using (BinaryReader Oku = new BinaryReader(fs))
				{
					string Bilgi = Oku.ReadString();
					if (Bilgi == "1.06" | Bilgi == "1.05" | Bilgi == "1.04" | Bilgi == "1.03" | Bilgi == "1.02" | Bilgi == "1.01" | Bilgi == "1.00")
					{
						System.Runtime.Serialization.IFormatter Form = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						Form.Binder = new TypeOnlyBinder(typeof(Ana._Bilgi), typeof(TCMB_Sektör._Indeks), typeof(_Stok), typeof(_Atik), typeof(_Genel), typeof(_Giriş), typeof(_Rofm), typeof(_Tenzil), typeof(_Amort));
						// Versions before 1.06 are refused unless the product name is Enflasyon;
						// the temporary file is deleted before returning.
						if (Bilgi != "1.06") { if (Application.ProductName != "Enflasyon") { Genel.Uyar("Enflasyon düzeltmesi dosyası versiyonu çok eski!\nDosyayı \"Enflasyon Düzeltmesi\" uygulamasıyla açıp-tekrar kaydediniz ve sonra bu işlemi deneyiniz.", "Hata"); Oku.Close(); Genel.DosyaSil(DosyaAdi); return; } }

						// Ana.Bilgi is present only from 1.03 on; in older files the next value is
						// the column count.
						if (Bilgi == "1.06" | Bilgi == "1.05" | Bilgi == "1.04" | Bilgi == "1.03") { Ana.Bilgi = (Ana._Bilgi)Form.Deserialize(fs); }

						int Kolon = Oku.ReadInt32();
						// EndeksCarpan[K, A] is the carry coefficient from A months before column
						// K's end date to that end date, for A from 0 to 59. Example: an end index
						// of 150 and an index of 120 three months earlier give EndeksCarpan[K, 3]
						// = 1.25.
						double[,] EndeksCarpan = new double[Kolon, 60];
						for (int K = 0; K < Kolon; K++)
						{
							BlTarih[K, 0] = DateTime.ParseExact(Oku.ReadString(), "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
							BlTarih[K, 1] = DateTime.ParseExact(Oku.ReadString(), "dd.MM.yyyy", System.Globalization.CultureInfo.InvariantCulture);
							for (int A = 0; A < 60; A++) { EndeksCarpan[K, A] = TaşimaKatsayisi(BlTarih[K, 0], BlTarih[K, 0].AddMonths(-A)); }
						}

						// One presence byte is read per account, matching Kaydet, which writes one
						// for every account. N then names the account that the following data
						// belongs to.
						for (int İ = 0; İ < BlHs.Length; İ++)
						{
							byte Var = Oku.ReadByte();
							if (Var == 1)
							{
								int N = Oku.ReadInt16();
								if (BlHs[N].Parasal == 1)
								{
									BlHs[N].Kontrolsüz = Oku.ReadBoolean();
									BlHs[N].ElleDeğiştir = Oku.ReadBoolean();
								}
								for (int K = 0; K < Kolon; K++)
								{
									BlHs[N].Rakam[K] = Oku.ReadDouble();
									BlHs[N].Rakam_S[K] = Oku.ReadDouble();
									if (BlHs[N].Parasal == 1)
									{
										int Adet = Oku.ReadInt32();
										// Entries go into slots 0 to Adet-1, so used slots end up
										// packed at the front even if they were spread out when
										// saved.
										for (int A = 0; A < Adet; A++)
										{
											if (BlHs[N].Stok == true)
											{
												if (Bilgi == "1.06" | Bilgi == "1.05" | Bilgi == "1.04") { BlHs[N].StokDetay[A, K] = (_Stok)Form.Deserialize(fs); }
												else
												{
													_Stok S = BlHs[N].StokDetay[A, K];
													S.Yöntem = Oku.ReadByte();
													for (int D = 0; D < 5; D++) { S.Rakam[D] = Oku.ReadDouble(); }
													if (S.Yöntem != 0) { for (int D = 0; D < 4; D++) { S.AyRakam[D] = Oku.ReadDouble(); } }
													if (S.Rakam[1] != 0)
													{
														S.Rofm.Yöntem = Oku.ReadByte();
														S.Rofm.Borç = Oku.ReadDouble();
														S.Rofm.Rofm = Oku.ReadDouble();
														S.Rofm.Oran = Oku.ReadDouble();
														S.Rofm.Alma = Convert.ToDateTime(Oku.ReadString());
														S.Rofm.Kapatma = Convert.ToDateTime(Oku.ReadString());
														// The trailing flag of the older layout is read only
														// to advance the stream; its value is not kept.
														bool Önemli = Oku.ReadBoolean();
													}
													BlHs[N].StokDetay[A, K] = S;
												}
											}
											if (BlHs[N].Atik == true)
											{
												if (Bilgi == "1.06" | Bilgi == "1.05" | Bilgi == "1.04") { BlHs[N].AtikDetay[A, K] = (_Atik)Form.Deserialize(fs); }
												else
												{
													_Atik At = BlHs[N].AtikDetay[A, K];
													At.Ayrim = Oku.ReadString();
													// The old layout stores 8 values in a different
													// order: old slots 0, 4, 5, 6 and 3 go to slots 0,
													// 2, 3, 4 and 5. Old slot 1 is not kept, but a
													// nonzero value signals that an entry block follows.
													double[] Rakam = new double[8];
													for (int D = 0; D < 8; D++) { Rakam[D] = Oku.ReadDouble(); }
													At.Rakam[0] = Rakam[0];
													At.Rakam[2] = Rakam[4];
													At.Rakam[3] = Rakam[5];
													At.Rakam[4] = Rakam[6];
													At.Rakam[5] = Rakam[3];
													if (Rakam[1] != 0)
													{
														_Giriş G = At.Giriş;
														for (int D = 0; D < 3; D++) { G.Dönem[D] = Oku.ReadByte(); }
														for (int D = 0; D < 4; D++)
														{
															for (int S = 0; S < 5; S++) { G.Rakam[D, S] = Oku.ReadDouble(); }
															// Only the first three of the four rows can carry a
															// Rofm record, because G.Rofm has three elements.
															if (G.Rakam[D, 1] != 0 && D < 3)
															{
																G.Rofm[D].Yöntem = Oku.ReadByte();
																G.Rofm[D].Borç = Oku.ReadDouble();
																G.Rofm[D].Rofm = Oku.ReadDouble();
																G.Rofm[D].Oran = Oku.ReadDouble();
																G.Rofm[D].Alma = Convert.ToDateTime(Oku.ReadString());
																G.Rofm[D].Kapatma = Convert.ToDateTime(Oku.ReadString());
																bool Önemli = Oku.ReadBoolean();
															}
														}
														At.Giriş = G;
													}
													// Depreciation data exists only in 1.01–1.03 files,
													// and only when the remapped Rakam[5] is nonzero.
													if (Bilgi == "1.03" | Bilgi == "1.02" | Bilgi == "1.01") { if (At.Rakam[5] != 0) { _Amort Am = At.Amort; Am.Iktisap = Convert.ToDateTime(Oku.ReadString()); Am.Kist = Oku.ReadBoolean(); Am.Ömür = Oku.ReadByte(); Am.Yöntem = Oku.ReadByte(); Am.Onceki = Oku.ReadDouble(); Am.BuDönem = Oku.ReadDouble(); Am.Elle = Oku.ReadBoolean(); At.Amort = Am; } }
													BlHs[N].AtikDetay[A, K] = At;
												}
											}
											if (BlHs[N].Genel == true)
											{
												if (Bilgi == "1.06" | Bilgi == "1.05" | Bilgi == "1.04") { BlHs[N].GenelDetay[A, K] = (_Genel)Form.Deserialize(fs); }
												else
												{
													_Genel G = BlHs[N].GenelDetay[A, K];
													G.Dönem = Oku.ReadByte();
													G.Rakam[1] = Oku.ReadDouble();
													BlHs[N].GenelDetay[A, K] = G;
												}
											}
										}
										// Every general slot of this column is recomputed from the
										// coefficient for its Dönem, including empty slots and
										// those just deserialized. Example: coefficient 1.25 and
										// amount 1000 give an adjusted 1250 and a difference of
										// 250. An empty slot has Dönem 0 and amount 0, so it gets
										// the A = 0 coefficient and zeros.
										for (int D = 0; D < DetayAdet; D++)
										{
											if (BlHs[N].Genel == true)
											{
												_Genel G = BlHs[N].GenelDetay[D, K];
												G.Rakam[0] = EndeksCarpan[K, G.Dönem];
												G.Rakam[2] = G.Rakam[1] * G.Rakam[0];
												G.Rakam[3] = G.Rakam[2] - G.Rakam[1];
												BlHs[N].GenelDetay[D, K] = G;
											}
										}
									}
								}
							}
						}
					}
					else { Genel.Uyar("Enflasyon düzeltmesi bilanço veri dosyası farklı versiyon! Yeni format olabilir.", "Hata"); }
					Oku.Close();
				}
			}
		}
		Genel.DosyaSil(DosyaAdi);
	}
	/// <summary>
	/// Builds the help menu from three submenus and three direct items. Every item, headers
	/// included, is created by MnItem and so shares MnYardim_Click.
	/// </summary>
	public static ContextMenuStrip YardimMenüsü()
	{
		ToolStripMenuItem M1_1, M2_1, M3_1;
		M1_1 = MnItem("&Genel Bilgiler"); M1_1.DropDownItems.AddRange(new ToolStripItem[] { MnItem("&Mahiyeti ve Amacı"), new ToolStripSeparator(), MnItem("&Son Verilen Uygulamalar"), MnItem("Düzeltmeye &Tabi Olanlar"), MnItem("&Düzeltilecek Mali Tablolar"), MnItem("Düzeltme &Yapılacak Dönemler"), new ToolStripSeparator(), MnItem("Düzeltme Yapmamanın &Cezası"), new ToolStripSeparator(), MnItem("Yasal Dü&zenlemeler") });
		M2_1 = MnItem("&Temel Kavramlar"); M2_1.DropDownItems.AddRange(new ToolStripItem[] { MnItem("&Parasal Kıymetler"), MnItem("Parasal &Olmayan Kıymetler"), MnItem("&Yorum Gerektiren Kalemler"), new ToolStripSeparator(), MnItem("&Hesap Dönemi"), new ToolStripSeparator(), MnItem("&Düzeltme Katsayısı"), MnItem("&Taşıma Katsayısı"), new ToolStripSeparator(), MnItem("&Reel Olmayan Finansman Maliyeti"), MnItem("T&oplulaştırılmış Yöntemler") });
		M3_1 = MnItem("Düzeltme &Açıklamaları"); M3_1.DropDownItems.AddRange(new ToolStripItem[] { MnItem("&Stokların Düzeltilmesi"), MnItem("&Menkul Kıymetlerin Düzeltilmesi"), MnItem("Maddi &Duran Varlıkların Düzeltilmesi"), MnItem("Özkaynak &Kalemlerinin Düzeltilmesi"), new ToolStripSeparator(), MnItem("Özel &Bazı Kalemler") });

		ContextMenuStrip M1 = new ContextMenuStrip();
		M1.Items.AddRange(new ToolStripItem[] { M1_1, M2_1, new ToolStripSeparator(), MnItem("Düzeltme &Planı"), M3_1, MnItem("Muhasebe &Kayıtları"), MnItem("Vergi &Matrahının Tespiti") });
		return M1;
	}
	static ToolStripMenuItem MnItem(string Ad)
	{
		ToolStripMenuItem N = new ToolStripMenuItem();
		N.Text = Ad;
		N.Click += new EventHandler(MnYardim_Click);
		return N;
	}
	/// <summary>
	/// Maps the clicked item's exact text, including its &amp; mnemonic, to a help topic number
	/// from 0 to 22. Renaming a menu item without updating this switch makes its click do nothing.
	/// Submenu headers fall to default and return.
	/// </summary>
	static void MnYardim_Click(object sender, EventArgs e)
	{
		ToolStripItem Tıklanan = (ToolStripItem)sender;
		int N = 0;
		switch (Tıklanan.Text)
		{
			case "&Mahiyeti ve Amacı": { N = 0; break; }
			case "&Son Verilen Uygulamalar": { N = 1; break; }
			case "Düzeltmeye &Tabi Olanlar": { N = 2; break; }
			case "&Düzeltilecek Mali Tablolar": { N = 3; break; }
			case "Düzeltme &Yapılacak Dönemler": { N = 4; break; }
			case "Düzeltme Yapmamanın &Cezası": { N = 5; break; }
			case "Yasal Dü&zenlemeler": { N = 6; break; }
			case "&Parasal Kıymetler": { N = 7; break; }
			case "Parasal &Olmayan Kıymetler": { N = 8; break; }
			case "&Yorum Gerektiren Kalemler": { N = 9; break; }
			case "&Hesap Dönemi": { N = 10; break; }
			case "&Düzeltme Katsayısı": { N = 11; break; }
			case "&Taşıma Katsayısı": { N = 12; break; }
			case "&Reel Olmayan Finansman Maliyeti": { N = 13; break; }
			case "T&oplulaştırılmış Yöntemler": { N = 14; break; }
			case "&Stokların Düzeltilmesi": { N = 15; break; }
			case "&Menkul Kıymetlerin Düzeltilmesi": { N = 16; break; }
			case "Maddi &Duran Varlıkların Düzeltilmesi": { N = 17; break; }
			case "Özkaynak &Kalemlerinin Düzeltilmesi": { N = 18; break; }
			case "Özel &Bazı Kalemler": { N = 19; break; }
			case "Düzeltme &Planı": { N = 20; break; }
			case "Muhasebe &Kayıtları": { N = 21; break; }
			case "Vergi &Matrahının Tespiti": { N = 22; break; }
			default: { return; }
		}
		Point Yer = (Point)EnfYardim.Tag;
		new Yardim().YardimiGöster(N, Yer, EnflasyonYardimDosyasi, false, Genel.GarsarixYetki(), true, false, false);
	}
	/// <summary>
	/// Returns the index for a valid date, loading the table on first use. Years after 2004 up to
	/// the current year map to column year - 2005; for example, March 2010 reads YIÜfe[2, 5].
	/// December 2004 returns a fixed constant, and any other date or an invalid one returns 0.
	/// Months with no loaded data also read as 0.
	/// </summary>
	public static double Endeks(object Tarih)
	{
		if (Genel.TarihGeçerli(Tarih.ToString()) == true)
		{
			DateTime D = Convert.ToDateTime(Tarih);
			if (YIÜfe == null) { EndeksleriOku(); }
			int Yıl = D.Year, Ay = D.Month;
			if (Yıl > 2004 && Yıl <= DateTime.Today.Year) { return YIÜfe[Ay - 1, (Yıl - 2006) + 1]; }
			else if (Yıl == 2004 && Ay == 12) { return 115.87; }
		}
		return 0;
	}
	/// <summary>
	/// Relative change between the indexes of two dates, rounded to 5 places; indexes 120 and 100
	/// give 0.2. Returns 0 if either date is invalid.
	/// </summary>
	public static double EndeksFarki(object Cari, object Önceki)
	{
		if (Genel.TarihGeçerli(Cari.ToString()) == true && Genel.TarihGeçerli(Önceki.ToString()) == true)
		{
			double C = Endeks(Cari), Ö = Endeks(Önceki);
			return Math.Round((C / Ö) - 1, 5);
		}
		return 0;
	}
	/// <summary>
	/// Same ratio without subtracting 1; indexes 120 and 100 give 1.2.
	/// </summary>
	public static double TaşimaKatsayisi(object Cari, object Önceki)
	{
		if (Genel.TarihGeçerli(Cari.ToString()) == true && Genel.TarihGeçerli(Önceki.ToString()) == true)
		{
			double C = Endeks(Cari), Ö = Endeks(Önceki);
			return Math.Round(C / Ö, 5);
		}
		return 0;
	}
	/// <summary>
	/// Allocates one column per year from 2005 to the current year, then fills columns 0 to Z-1
	/// from the data file. The file holds an int year count followed by twelve monthly doubles per
	/// year. If the file is absent, the table stays all zeros, so every index lookup yields 0.
	/// </summary>
	static void EndeksleriOku()
	{
		YIÜfe = new double[12, (DateTime.Today.Year - 2005) + 1];
		Ana.YiÜfe_GüncellikKontrolü();
		String Bçm = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Atc\Dradeto_Tools\Yavru\Endeks\Veri\YIUfe.Mrb";
		if (Genel.DosyaVar(Bçm) == true)
		{
			using (BinaryReader Oku = new BinaryReader(File.Open(Bçm, FileMode.Open)))
			{
				int Z = Oku.ReadInt32();
				for (int Y = 0; Y < Z; Y++) { for (int Ay = 0; Ay < 12; Ay++) { YIÜfe[Ay, Y] = Oku.ReadDouble(); } }
				Oku.Close();
			}
		}
	}
}
