/*
 * Builds the column layout for two kinds of grid: a three-column ratio table whose first-column
 * labels come from a chosen ratio group, and a general account and amount table. Both methods
 * append each column, take it back as the last column to size and tag it, call
 * VarsayilanÖnDeğerler before adding columns and SonAyarlar after, and set header and row options
 * last.
 */
using System.Windows.Forms;

class GridTasarla
{
	public static void Rasyo_Izgara(Ex_Grid G, string Tip = "")
	{
		
		G.ReadOnly = true;
		G.VarsayilanÖnDeğerler(42);
		
		G.Columns.Add("", "Rasyo Adı");
		DataGridViewColumn S_Kolon = G.Columns[G.Columns.Count - 1];
		
		// The name column takes the grid's width at call time minus 110, so a 400-wide grid gives
		// 290; the grid width is only set to 363 further down.
		S_Kolon.Width = G.Width - 110;
		S_Kolon.Tag = "Metin";
		
		G.Columns.Add("", "Rasyo");
		S_Kolon = G.Columns[G.Columns.Count - 1];
		
		S_Kolon.Width = 50;
		S_Kolon.Tag = "Oran";
		
		G.Columns.Add("", "Referans");
		S_Kolon = G.Columns[G.Columns.Count - 1];
		
		S_Kolon.Width = 60;
		S_Kolon.Tag = "Oran";
		G.SonAyarlar(false);
		
		G.RowHeadersVisible = false;
		G.Width = 363;
		G.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		G.BorderStyle = BorderStyle.None;
		G.MultiSelect = false;
		
		// An empty or unmatched Tip leaves the row count and labels as they are, and every matched
		// case fills only column 0, so the ratio and reference cells stay empty.
		switch (Tip)
		{
			case "Karlılık":
				G.RowCount = 8;
				G[0, 0].Value = "Brüt Kâr Oranı";
				G[0, 1].Value = "Faaliyet Kârı Oranı";
				G[0, 2].Value = "Net Kâr Oranı";
				G[0, 3].Value = "Öz Kaynakların Amostisman Oranı";
				G[0, 4].Value = "Vergi Öncesi Net Kâr / Öz Sermaye";
				G[0, 5].Value = "Ekonomik Rantabilite";
				G[0, 6].Value = "Aktif Kârlılığı";
				G[0, 7].Value = "Finansal Giderleri Karşılama (Kez)";
				break;
			case "Likidite":
				G.RowCount = 3;
				G[0, 0].Value = "Cari Oran";
				G[0, 1].Value = "Asit-Test";
				G[0, 2].Value = "Nakit Oran";
				break;
			case "Faaliyet":
				G.RowCount = 7;
				G[0, 0].Value = "Mali Borçlanma Faiz Oranı";
				G[0, 1].Value = "Alacak Devir Hızı (Kez)";
				G[0, 2].Value = "Ticari Borçların Devir Hızı (Kez)";
				G[0, 3].Value = "Net Çalışma Sermayesi Devir Hızı (Kez)";
				G[0, 4].Value = "Stok Devir Hızı (Kez)";
				G[0, 5].Value = "Duran Varlıklar Devir Hızı (Kez)";
				G[0, 6].Value = "Maddi Duran Varlıklar Devir Hızı (Kez)";
				break;
			case "Mali Yapı":
				G.RowCount = 10;
				G[0, 0].Value = "Finansal Kaldıraç";
				G[0, 1].Value = "Finansman Oranı";
				G[0, 2].Value = "Oto Finansman Oranı";
				G[0, 3].Value = "Öz Kaynak Oranı";
				G[0, 4].Value = "Duran Varlıklar / Devamlı Sermaye";
				G[0, 5].Value = "Uzun Vadeli Y.K./Devamlı Sermaye";
				G[0, 6].Value = "Öz Kaynaklar / Devamlı Sermaye";
				G[0, 7].Value = "Duran Varlıklar / Öz Kaynaklar";
				G[0, 8].Value = "Dönen Varlıklar / Aktif Toplamı";
				G[0, 9].Value = "Dönen Varlıklar / Duran Varlıklar";
				break;
		}
	}
	
	
	public static void Genel_Izgara(Ex_Grid G, bool HsBitişik = false, int HsAdEn = 432)
	{
		
		G.VarsayilanÖnDeğerler(42);
		
		DataGridViewColumn S_Kolon;
		// When the code gets its own 40-wide column, the name column shrinks by the same 40, so
		// with the default 432 the name column is 392 and the first two columns together still
		// span 432.
		if (!HsBitişik)
		{
			G.Columns.Add("", "Hesap Kodu");
			S_Kolon = G.Columns[G.Columns.Count - 1];
			
			S_Kolon.Width = 40;
			S_Kolon.Tag = "Rakam";
			HsAdEn -= 40;
		}
		
		G.Columns.Add("", "Hesap Adı");
		S_Kolon = G.Columns[G.Columns.Count - 1];
		// In the combined layout only the header text changes, and the column keeps the full
		// HsAdEn width.
		if (HsBitişik)
		{
			S_Kolon.HeaderText = "Hesap No + Hesap Adı";
		}
		
		S_Kolon.Width = HsAdEn;
		S_Kolon.Tag = "Metin";
		
		G.Columns.Add("", "Tutar");
		S_Kolon = G.Columns[G.Columns.Count - 1];
		
		S_Kolon.Width = 95;
		S_Kolon.Tag = "Para";
		
		G.SonAyarlar(false);
		G.RowHeadersVisible = false;
		G.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
		G.ColumnHeadersHeight = 31;
		//= Sütun Başlığı Yükseklik
		
		G.RowCount = 10; //= Satır sayısı her zaman 10
	}
}
