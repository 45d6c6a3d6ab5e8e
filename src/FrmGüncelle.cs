/*
 * Shows an update form that loads release notes as RTF from the update server when it opens.
 * Clicking the button downloads the zip package in the background and shows progress. When the
 * download finishes, the form extracts an exe, starts it and closes the running program. If the
 * form closes before an update has been started, the process exits unless Genel.GarsarixYetki
 * returns true.
 */
using System;
using System.Diagnostics;
using System.Net;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

public class FrmGüncelle : Form {
	#region++++++++++   Bildirimler   ++++++++++
	#region{{{{{{  Tanılamalar  }}}}}}

	#endregion
	#region[[[[[[  Alanlar  ]]]]]]
	string RtfDosya;
	string UzakDosya;
	string YerelDosya;
	string Uygulama;
	/// <summary>
	/// Set only after a successful download has launched the new exe; FrmGüncelle_FormClosing reads
	/// it.
	/// </summary>
	bool Güncellendi =false;
	private Ex_RichTextBox Rtf_1;
	private Button BtnIndirveKur;
	private Ex_Süreç Süreç;
	private Label LblWebAdresi;

	private System.ComponentModel.IContainer components =null;
	#endregion
	#region(((((((  Sabitler  )))))))
	#endregion
	#endregion
	#region##########  Yapıcı Yıkıcı ##########
	public FrmGüncelle() {
		InitializeComponent ();
		}
	private void FrmGüncelle_Load(object sender, EventArgs e) {
		this.Icon =Icon.ExtractAssociatedIcon (Application.ExecutablePath);
		Uygulama =Application.ProductName;
		//  RTF adresi
		RtfDosya =Dradeto_Adres.UrlKök +Uygulama +"/Versiyon.Rtf";
		RtfGöster ();
		}
	#endregion
	#region----------  Eventlar  ----------
	#region  Forma dair...
	private void BtnIndirveKur_Click(object sender, EventArgs e) {
		// Any earlier Paket.zip is deleted below, so each attempt writes the package from scratch.
		YerelDosya =PrgA.ÇalişmaKlasörü  +"Indirilen\\Paket.zip";
		UzakDosya =Dradeto_Adres.UrlKök +Uygulama +"/" +Application.ProductName +".zip";
		// Klasör path'ini oluştur
		Genel.KlasörOluştur (Path.GetDirectoryName (YerelDosya));
		// Önceden oluşturulmuşsa
		Genel.DosyaSil (YerelDosya);
		// Önce indirip sonra depolayalım
		WebClient Wc_ =new WebClient ();
		try {
			BtnIndirveKur.Enabled =false;
			Süreç.Visible =true;
			Wc_.DownloadProgressChanged +=new DownloadProgressChangedEventHandler (Yükleme_Süreci);
			Wc_.DownloadFileCompleted +=new System.ComponentModel.AsyncCompletedEventHandler (Yükleme_Bitti);
			// DownloadFileAsync returns at once, so this catch only sees errors raised when the
			// download starts; later failures reach Yükleme_Bitti through e.Error.
			Wc_.DownloadFileAsync (new Uri (UzakDosya), YerelDosya);
			}
		catch { İndirilemedi (); }
		}
	private void Yükleme_Süreci(object sender, DownloadProgressChangedEventArgs e) {
		// Maximum is set before Value on every event, so Value is always checked against the
		// current total.
		Süreç.Maximum =(int.Parse (e.TotalBytesToReceive.ToString ()));
		Süreç.Value =(int.Parse (e.BytesReceived.ToString ()));
		}
	private void FrmGüncelle_FormClosing(object sender, FormClosingEventArgs e) {
		if (!Güncellendi) {
			if (!Genel.GarsarixYetki ()){
				this.Hide ();
				Genel.Uyar("Eski versiyon ile çalışmaya izin verilmemektedir!\nGüncellemeyi yapmanız gereklidir.","Hata","");
				// Ends the process outright, so an unauthorised user cannot keep running the old
				// version.
				Environment.Exit (0);
				}
			}
		}
	private void LblWebAdresi_MouseDown(object sender, MouseEventArgs e) {
		Process.Start (Dradeto_Adres.Url);
		}
	private void Yükleme_Bitti(object sender, System.ComponentModel.AsyncCompletedEventArgs e) {
		// On error or cancel, the zip is not opened and the button is enabled again for a retry.
		if (e.Error !=null || e.Cancelled) { İndirilemedi (); return; }
		string ExeDosya =PrgA.ÇalişmaKlasörü +"Indirilen\\" +Application.ProductName +".exe";
		Zip.ZipiAç (YerelDosya, ExeDosya, "");
		Process.Start (ExeDosya);
		// Set before ÇalişiyorsaKapat, so any FormClosing it raises skips the warning and the
		// exit.
		Güncellendi =true;
		Genel.ÇalişiyorsaKapat (Application.ExecutablePath);
		}
	#endregion
	#endregion
	#region%%%%%%%%%%  Yardımcı Metodlar  %%%%%%%%%%
	void RtfGöster() {
		WebClient Wc_ =new WebClient ();
		try {
			// Runs synchronously during Load; any failure is swallowed and the notes box stays
			// empty.
			byte[] BtDizi =Wc_.DownloadData (RtfDosya);
			if (BtDizi !=null) Rtf_1.Rtf =Genel.ByteMetneÇevir (BtDizi);
			}
		catch { ;}
		}
	void İndirilemedi() {
		Süreç.Visible =false;
		BtnIndirveKur.Enabled =true;
		Genel.Uyar ("Yeni versiyon indirilemedi!\n\nİnternet bağlantınızı kontrol edip yeniden deneyiniz ya da web adresinden indirip manuel güncelleyiniz.", "Hata");
		}
	#endregion
	#region %%%%%%%%%  Özelden Metodlar  %%%%%%%%%%
	#region  Çalışma zamanı


	protected override void Dispose(bool disposing) {
		if (disposing && (components !=null)) {
			components.Dispose ();
			}
		base.Dispose (disposing);
		}

	#endregion

	private void InitializeComponent() {
			this.BtnIndirveKur =new System.Windows.Forms.Button();
			this.LblWebAdresi =new System.Windows.Forms.Label();
			this.Süreç =new global::Ex_Süreç();
			this.Rtf_1 =new global::Ex_RichTextBox();
			this.SuspendLayout();
			// 
			// BtnIndirveKur
			// 
			this.BtnIndirveKur.AutoSize =true;
			this.BtnIndirveKur.AutoSizeMode =System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.BtnIndirveKur.BackColor =System.Drawing.Color.DarkGreen;
			this.BtnIndirveKur.Cursor =System.Windows.Forms.Cursors.Hand;
			this.BtnIndirveKur.ForeColor =System.Drawing.Color.White;
			this.BtnIndirveKur.Location =new System.Drawing.Point(118, 169);
			this.BtnIndirveKur.Name ="BtnIndirveKur";
			this.BtnIndirveKur.Size =new System.Drawing.Size(144, 23);
			this.BtnIndirveKur.TabIndex =1;
			this.BtnIndirveKur.Text ="Yeni Versiyonu İndir ve Kur";
			this.BtnIndirveKur.UseVisualStyleBackColor =false;
			this.BtnIndirveKur.Click +=new System.EventHandler(this.BtnIndirveKur_Click);
			// 
			// LblWebAdresi
			// 
			this.LblWebAdresi.AutoSize =true;
			this.LblWebAdresi.Cursor =System.Windows.Forms.Cursors.Hand;
			this.LblWebAdresi.Font =new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
			this.LblWebAdresi.ForeColor =System.Drawing.Color.DimGray;
			this.LblWebAdresi.Location =new System.Drawing.Point(6, 195);
			this.LblWebAdresi.Name ="LblWebAdresi";
			this.LblWebAdresi.Size =new System.Drawing.Size(377, 13);
			this.LblWebAdresi.TabIndex =3;
			this.LblWebAdresi.Text ="Otom. güncelleme başarısız olursa web adresinden indirip manuel güncelleyiniz.";
			this.LblWebAdresi.MouseDown +=new System.Windows.Forms.MouseEventHandler(this.LblWebAdresi_MouseDown);
			// 
			// Süreç
			// 
			this.Süreç.GösterimModu =GModu.Metin;
			this.Süreç.Location =new System.Drawing.Point(286, 171);
			this.Süreç.Metin ="Yükleniyor";
			this.Süreç.Name ="Süreç";
			this.Süreç.Size =new System.Drawing.Size(87, 18);
			this.Süreç.TabIndex =2;
			this.Süreç.Visible =false;
			// 
			// Rtf_1
			// 
			this.Rtf_1.Anchor =((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Rtf_1.BackColor =System.Drawing.Color.PowderBlue;
			this.Rtf_1.BorderStyle =System.Windows.Forms.BorderStyle.None;
			this.Rtf_1.Location =new System.Drawing.Point(12, 12);
			this.Rtf_1.Name ="Rtf_1";
			this.Rtf_1.SelectionAlignment =Hizala.IkiYana;
			this.Rtf_1.Size =new System.Drawing.Size(361, 146);
			this.Rtf_1.TabIndex =0;
			this.Rtf_1.TabStop =false;
			this.Rtf_1.Text ="";
			// 
			// FrmGüncelle
			// 
			this.AcceptButton =this.BtnIndirveKur;
			this.AutoScaleDimensions =new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode =System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor =System.Drawing.Color.PowderBlue;
			this.ClientSize =new System.Drawing.Size(386, 219);
			this.Controls.Add(this.LblWebAdresi);
			this.Controls.Add(this.Süreç);
			this.Controls.Add(this.BtnIndirveKur);
			this.Controls.Add(this.Rtf_1);
			this.FormBorderStyle =System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name ="FrmGüncelle";
			this.StartPosition =System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text ="Yeni versiyon yayımlandı...";
			this.TopMost =true;
			this.FormClosing +=new System.Windows.Forms.FormClosingEventHandler(this.FrmGüncelle_FormClosing);
			this.Load +=new System.EventHandler(this.FrmGüncelle_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
			}

	#endregion
	}
