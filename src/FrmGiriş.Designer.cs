namespace Analiz {
    partial class FrmGiriş {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmGiriş));
            this.PnlGiriş = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Pnl_LstArka = new System.Windows.Forms.Panel();
            this.vScDikey = new System.Windows.Forms.VScrollBar();
            this.Pnl_Lst = new System.Windows.Forms.Panel();
            this.Lbl_Yok = new System.Windows.Forms.Label();
            this.Lbl_Aktif = new System.Windows.Forms.Label();
            this.Lbl_Sabitlenmiş = new System.Windows.Forms.Label();
            this.Lbl_SonKullanilan = new System.Windows.Forms.Label();
            this.Btn_Yeni_1k = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.LblSelam = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lbl_Analiz = new System.Windows.Forms.Label();
            this.BtnGiriş = new System.Windows.Forms.Button();
            this.BtnYeni = new System.Windows.Forms.Button();
            this.BtnAç = new System.Windows.Forms.Button();
            this.Başlik = new Başlik();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.PnlYeni = new System.Windows.Forms.Panel();
            this.Btn_Yeni_1 = new System.Windows.Forms.Button();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.PnlAç = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.BtnGözAt = new System.Windows.Forms.Button();
            this.BtnBuBilgisayar = new System.Windows.Forms.Button();
            this.BtnSonKullanilan = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.Pnl_Belgeler = new System.Windows.Forms.Panel();
            this.vScDikey_A = new System.Windows.Forms.VScrollBar();
            this.Pnl_LstBelgeler = new System.Windows.Forms.Panel();
            this.Lbl_As2 = new System.Windows.Forms.Label();
            this.Lbl_Zaman = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Lbl_As1 = new System.Windows.Forms.Label();
            this.Pnl_Klasörler = new System.Windows.Forms.Panel();
            this.VscDikey_B = new System.Windows.Forms.VScrollBar();
            this.Pnl_Lst_Klasörler = new System.Windows.Forms.Panel();
            this.Lbl_As4 = new System.Windows.Forms.Label();
            this.Lbl_Diğerleri = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.Lbl_As3 = new System.Windows.Forms.Label();
            this.Pnl_A1 = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Lbl_A1 = new System.Windows.Forms.Label();
            this.Lbl_AAktif = new System.Windows.Forms.Label();
            this.Lbl_A2 = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.Pnl_A2 = new System.Windows.Forms.Panel();
            this.Pnl_LstKlasör = new System.Windows.Forms.Panel();
            this.Pnl_LstKlasörler = new System.Windows.Forms.Panel();
            this.Lbl_A2_L = new System.Windows.Forms.Label();
            this.vScDikey_C = new System.Windows.Forms.VScrollBar();
            this.label20 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.BtnYukari = new System.Windows.Forms.Button();
            this.BtnKlasör = new System.Windows.Forms.Button();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.Pnl_HsDetay = new System.Windows.Forms.Panel();
            this.Lbl_Unvan = new System.Windows.Forms.Label();
            this.Lbl_User = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.Pnl_GeriBildirim = new System.Windows.Forms.Panel();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.Pnl_Seçenekler = new System.Windows.Forms.Panel();
            this.Pnl_Komut = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.L_Kapat = new System.Windows.Forms.Label();
            this.L_FarkliKaydet = new System.Windows.Forms.Label();
            this.Lbl_Kaydet = new System.Windows.Forms.Label();
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.BtnGeri = new System.Windows.Forms.Button();
            this.Pnl_Hesap = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.Lbl_GeriBildirim = new System.Windows.Forms.Label();
            this.Lbl_Hesap = new System.Windows.Forms.Label();
            this.PnlGiriş.SuspendLayout();
            this.Pnl_LstArka.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.PnlYeni.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.PnlAç.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.Pnl_Belgeler.SuspendLayout();
            this.Pnl_LstBelgeler.SuspendLayout();
            this.Pnl_Klasörler.SuspendLayout();
            this.Pnl_Lst_Klasörler.SuspendLayout();
            this.Pnl_A1.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.Pnl_A2.SuspendLayout();
            this.Pnl_LstKlasör.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.Pnl_HsDetay.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tabPage8.SuspendLayout();
            this.Pnl_Komut.SuspendLayout();
            this.Pnl_Hesap.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlGiriş
            // 
            this.PnlGiriş.BackColor = System.Drawing.Color.LightCoral;
            this.PnlGiriş.Controls.Add(this.label5);
            this.PnlGiriş.Controls.Add(this.label4);
            this.PnlGiriş.Controls.Add(this.Pnl_LstArka);
            this.PnlGiriş.Controls.Add(this.Lbl_Yok);
            this.PnlGiriş.Controls.Add(this.Lbl_Aktif);
            this.PnlGiriş.Controls.Add(this.Lbl_Sabitlenmiş);
            this.PnlGiriş.Controls.Add(this.Lbl_SonKullanilan);
            this.PnlGiriş.Controls.Add(this.Btn_Yeni_1k);
            this.PnlGiriş.Controls.Add(this.label3);
            this.PnlGiriş.Controls.Add(this.LblSelam);
            this.PnlGiriş.Controls.Add(this.label2);
            this.PnlGiriş.Location = new System.Drawing.Point(6, 6);
            this.PnlGiriş.Name = "PnlGiriş";
            this.PnlGiriş.Size = new System.Drawing.Size(634, 344);
            this.PnlGiriş.TabIndex = 1;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(3, 213);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(62, 16);
            this.label5.TabIndex = 18;
            this.label5.Text = "Proje Adı";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(490, 213);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 16);
            this.label4.TabIndex = 17;
            this.label4.Text = "Değiştirme Zamanı";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_LstArka
            // 
            this.Pnl_LstArka.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_LstArka.Controls.Add(this.vScDikey);
            this.Pnl_LstArka.Controls.Add(this.Pnl_Lst);
            this.Pnl_LstArka.Location = new System.Drawing.Point(3, 234);
            this.Pnl_LstArka.Name = "Pnl_LstArka";
            this.Pnl_LstArka.Size = new System.Drawing.Size(628, 103);
            this.Pnl_LstArka.TabIndex = 19;
            // 
            // vScDikey
            // 
            this.vScDikey.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScDikey.Location = new System.Drawing.Point(610, 2);
            this.vScDikey.Name = "vScDikey";
            this.vScDikey.Size = new System.Drawing.Size(17, 99);
            this.vScDikey.TabIndex = 17;
            this.vScDikey.Visible = false;
            this.vScDikey.ValueChanged += new System.EventHandler(this.vScDikey_ValueChanged);
            // 
            // Pnl_Lst
            // 
            this.Pnl_Lst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Lst.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Lst.Name = "Pnl_Lst";
            this.Pnl_Lst.Size = new System.Drawing.Size(609, 40);
            this.Pnl_Lst.TabIndex = 16;
            // 
            // Lbl_Yok
            // 
            this.Lbl_Yok.AutoSize = true;
            this.Lbl_Yok.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_Yok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Yok.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Yok.Location = new System.Drawing.Point(239, 188);
            this.Lbl_Yok.Name = "Lbl_Yok";
            this.Lbl_Yok.Size = new System.Drawing.Size(101, 16);
            this.Lbl_Yok.TabIndex = 18;
            this.Lbl_Yok.Text = "Kayıtlı proje yok";
            // 
            // Lbl_Aktif
            // 
            this.Lbl_Aktif.BackColor = System.Drawing.Color.DodgerBlue;
            this.Lbl_Aktif.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Aktif.Location = new System.Drawing.Point(12, 205);
            this.Lbl_Aktif.Name = "Lbl_Aktif";
            this.Lbl_Aktif.Size = new System.Drawing.Size(119, 5);
            this.Lbl_Aktif.TabIndex = 12;
            // 
            // Lbl_Sabitlenmiş
            // 
            this.Lbl_Sabitlenmiş.AutoSize = true;
            this.Lbl_Sabitlenmiş.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Sabitlenmiş.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Sabitlenmiş.ForeColor = System.Drawing.Color.Black;
            this.Lbl_Sabitlenmiş.Location = new System.Drawing.Point(142, 185);
            this.Lbl_Sabitlenmiş.Name = "Lbl_Sabitlenmiş";
            this.Lbl_Sabitlenmiş.Size = new System.Drawing.Size(91, 20);
            this.Lbl_Sabitlenmiş.TabIndex = 11;
            this.Lbl_Sabitlenmiş.Text = "Sabitlenmiş";
            this.Lbl_Sabitlenmiş.Click += new System.EventHandler(this.Lbl_SonKullanilan_Click);
            // 
            // Lbl_SonKullanilan
            // 
            this.Lbl_SonKullanilan.AutoSize = true;
            this.Lbl_SonKullanilan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_SonKullanilan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_SonKullanilan.ForeColor = System.Drawing.Color.Black;
            this.Lbl_SonKullanilan.Location = new System.Drawing.Point(10, 185);
            this.Lbl_SonKullanilan.Name = "Lbl_SonKullanilan";
            this.Lbl_SonKullanilan.Size = new System.Drawing.Size(126, 20);
            this.Lbl_SonKullanilan.TabIndex = 10;
            this.Lbl_SonKullanilan.Text = "Son Kullanılanlar";
            this.Lbl_SonKullanilan.Click += new System.EventHandler(this.Lbl_SonKullanilan_Click);
            // 
            // Btn_Yeni_1k
            // 
            this.Btn_Yeni_1k.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_Yeni_1k.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Yeni_1k.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yeni_1k.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.Btn_Yeni_1k.FlatAppearance.BorderSize = 0;
            this.Btn_Yeni_1k.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkTurquoise;
            this.Btn_Yeni_1k.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.Btn_Yeni_1k.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni_1k.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Yeni_1k.ForeColor = System.Drawing.Color.DarkBlue;
            this.Btn_Yeni_1k.Location = new System.Drawing.Point(3, 77);
            this.Btn_Yeni_1k.Name = "Btn_Yeni_1k";
            this.Btn_Yeni_1k.Size = new System.Drawing.Size(100, 90);
            this.Btn_Yeni_1k.TabIndex = 7;
            this.Btn_Yeni_1k.Text = "Tablo Analizi";
            this.Btn_Yeni_1k.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TBilgi.SetToolTip(this.Btn_Yeni_1k, "Yeni proje için burayı tıklayın");
            this.Btn_Yeni_1k.UseVisualStyleBackColor = false;
            this.Btn_Yeni_1k.Click += new System.EventHandler(this.Btn_Yeni_1_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(10, 53);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 20);
            this.label3.TabIndex = 2;
            this.label3.Text = "Yeni";
            // 
            // LblSelam
            // 
            this.LblSelam.AutoSize = true;
            this.LblSelam.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LblSelam.ForeColor = System.Drawing.Color.Black;
            this.LblSelam.Location = new System.Drawing.Point(4, 21);
            this.LblSelam.Name = "LblSelam";
            this.LblSelam.Size = new System.Drawing.Size(71, 25);
            this.LblSelam.TabIndex = 1;
            this.LblSelam.Text = "Analiz";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.BackColor = System.Drawing.Color.DodgerBlue;
            this.label2.Location = new System.Drawing.Point(0, 49);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(634, 2);
            this.label2.TabIndex = 0;
            // 
            // Lbl_Analiz
            // 
            this.Lbl_Analiz.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Analiz.ForeColor = System.Drawing.Color.White;
            this.Lbl_Analiz.Location = new System.Drawing.Point(4, 43);
            this.Lbl_Analiz.Name = "Lbl_Analiz";
            this.Lbl_Analiz.Size = new System.Drawing.Size(133, 29);
            this.Lbl_Analiz.TabIndex = 0;
            this.Lbl_Analiz.Text = "Enflasyon";
            this.Lbl_Analiz.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnGiriş
            // 
            this.BtnGiriş.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnGiriş.BackColor = System.Drawing.Color.Transparent;
            this.BtnGiriş.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGiriş.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnGiriş.FlatAppearance.BorderSize = 0;
            this.BtnGiriş.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkTurquoise;
            this.BtnGiriş.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.BtnGiriş.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnGiriş.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnGiriş.ForeColor = System.Drawing.Color.White;
            this.BtnGiriş.Image = ((System.Drawing.Image)(resources.GetObject("BtnGiriş.Image")));
            this.BtnGiriş.Location = new System.Drawing.Point(1, 75);
            this.BtnGiriş.Name = "BtnGiriş";
            this.BtnGiriş.Size = new System.Drawing.Size(138, 94);
            this.BtnGiriş.TabIndex = 0;
            this.BtnGiriş.Text = "Giriş";
            this.BtnGiriş.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtnGiriş.UseVisualStyleBackColor = false;
            this.BtnGiriş.Click += new System.EventHandler(this.BtnGiriş_Click);
            // 
            // BtnYeni
            // 
            this.BtnYeni.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnYeni.BackColor = System.Drawing.Color.Transparent;
            this.BtnYeni.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnYeni.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnYeni.FlatAppearance.BorderSize = 0;
            this.BtnYeni.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkTurquoise;
            this.BtnYeni.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.BtnYeni.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYeni.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYeni.ForeColor = System.Drawing.Color.White;
            this.BtnYeni.Image = ((System.Drawing.Image)(resources.GetObject("BtnYeni.Image")));
            this.BtnYeni.Location = new System.Drawing.Point(1, 177);
            this.BtnYeni.Name = "BtnYeni";
            this.BtnYeni.Size = new System.Drawing.Size(138, 94);
            this.BtnYeni.TabIndex = 2;
            this.BtnYeni.Text = "Yeni";
            this.BtnYeni.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TBilgi.SetToolTip(this.BtnYeni, "yeni proje için burayı tıklayın");
            this.BtnYeni.UseVisualStyleBackColor = false;
            this.BtnYeni.Click += new System.EventHandler(this.BtnGiriş_Click);
            // 
            // BtnAç
            // 
            this.BtnAç.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnAç.BackColor = System.Drawing.Color.Transparent;
            this.BtnAç.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAç.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnAç.FlatAppearance.BorderSize = 0;
            this.BtnAç.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkTurquoise;
            this.BtnAç.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.BtnAç.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnAç.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnAç.ForeColor = System.Drawing.Color.White;
            this.BtnAç.Image = ((System.Drawing.Image)(resources.GetObject("BtnAç.Image")));
            this.BtnAç.Location = new System.Drawing.Point(1, 279);
            this.BtnAç.Name = "BtnAç";
            this.BtnAç.Size = new System.Drawing.Size(138, 94);
            this.BtnAç.TabIndex = 3;
            this.BtnAç.Text = "Aç";
            this.BtnAç.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TBilgi.SetToolTip(this.BtnAç, "Kaydedilmiş bir projeyi yeniden açmak için burayı tıklatın");
            this.BtnAç.UseVisualStyleBackColor = false;
            this.BtnAç.Click += new System.EventHandler(this.BtnGiriş_Click);
            // 
            // Başlik
            // 
            this.Başlik.BackColor = System.Drawing.Color.Transparent;
            this.Başlik.Dock = System.Windows.Forms.DockStyle.Top;
            this.Başlik.Location = new System.Drawing.Point(0, 0);
            this.Başlik.Name = "Başlik";
            this.Başlik.Size = new System.Drawing.Size(868, 24);
            this.Başlik.TabIndex = 0;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Controls.Add(this.tabPage8);
            this.tabControl1.Location = new System.Drawing.Point(118, 33);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(725, 407);
            this.tabControl1.TabIndex = 4;
            this.tabControl1.Visible = false;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.DarkKhaki;
            this.tabPage1.Controls.Add(this.PnlGiriş);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(717, 381);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Giriş";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage2.Controls.Add(this.PnlYeni);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(717, 381);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Yeni";
            // 
            // PnlYeni
            // 
            this.PnlYeni.BackColor = System.Drawing.Color.PowderBlue;
            this.PnlYeni.Controls.Add(this.Btn_Yeni_1);
            this.PnlYeni.Location = new System.Drawing.Point(6, 6);
            this.PnlYeni.Name = "PnlYeni";
            this.PnlYeni.Size = new System.Drawing.Size(691, 321);
            this.PnlYeni.TabIndex = 2;
            // 
            // Btn_Yeni_1
            // 
            this.Btn_Yeni_1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Btn_Yeni_1.BackColor = System.Drawing.Color.Transparent;
            this.Btn_Yeni_1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Yeni_1.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.Btn_Yeni_1.FlatAppearance.BorderSize = 0;
            this.Btn_Yeni_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.DarkTurquoise;
            this.Btn_Yeni_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.Btn_Yeni_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Btn_Yeni_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_Yeni_1.ForeColor = System.Drawing.Color.DarkBlue;
            this.Btn_Yeni_1.Location = new System.Drawing.Point(11, 9);
            this.Btn_Yeni_1.Name = "Btn_Yeni_1";
            this.Btn_Yeni_1.Size = new System.Drawing.Size(160, 160);
            this.Btn_Yeni_1.TabIndex = 3;
            this.Btn_Yeni_1.Text = "Mali Tablo Analizi";
            this.Btn_Yeni_1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.TBilgi.SetToolTip(this.Btn_Yeni_1, "Yeni bir projeye başlamak için burayı tıklatın");
            this.Btn_Yeni_1.UseVisualStyleBackColor = false;
            this.Btn_Yeni_1.Click += new System.EventHandler(this.Btn_Yeni_1_Click);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage3.Controls.Add(this.PnlAç);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(717, 381);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Aç";
            // 
            // PnlAç
            // 
            this.PnlAç.BackColor = System.Drawing.Color.PowderBlue;
            this.PnlAç.Controls.Add(this.label13);
            this.PnlAç.Controls.Add(this.BtnGözAt);
            this.PnlAç.Controls.Add(this.BtnBuBilgisayar);
            this.PnlAç.Controls.Add(this.BtnSonKullanilan);
            this.PnlAç.Location = new System.Drawing.Point(13, 20);
            this.PnlAç.Name = "PnlAç";
            this.PnlAç.Size = new System.Drawing.Size(634, 348);
            this.PnlAç.TabIndex = 3;
            // 
            // label13
            // 
            this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.label13.BackColor = System.Drawing.Color.CadetBlue;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label13.ForeColor = System.Drawing.Color.Black;
            this.label13.Location = new System.Drawing.Point(222, 40);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(2, 303);
            this.label13.TabIndex = 17;
            // 
            // BtnGözAt
            // 
            this.BtnGözAt.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnGözAt.BackColor = System.Drawing.Color.Transparent;
            this.BtnGözAt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGözAt.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnGözAt.FlatAppearance.BorderSize = 0;
            this.BtnGözAt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CadetBlue;
            this.BtnGözAt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.BtnGözAt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnGözAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnGözAt.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnGözAt.Image = ((System.Drawing.Image)(resources.GetObject("BtnGözAt.Image")));
            this.BtnGözAt.Location = new System.Drawing.Point(3, 178);
            this.BtnGözAt.Name = "BtnGözAt";
            this.BtnGözAt.Size = new System.Drawing.Size(217, 70);
            this.BtnGözAt.TabIndex = 10;
            this.BtnGözAt.Text = "Gözat";
            this.BtnGözAt.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnGözAt.UseVisualStyleBackColor = false;
            this.BtnGözAt.Click += new System.EventHandler(this.BtnSonKullanilan_Click);
            // 
            // BtnBuBilgisayar
            // 
            this.BtnBuBilgisayar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnBuBilgisayar.BackColor = System.Drawing.Color.Transparent;
            this.BtnBuBilgisayar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnBuBilgisayar.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnBuBilgisayar.FlatAppearance.BorderSize = 0;
            this.BtnBuBilgisayar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CadetBlue;
            this.BtnBuBilgisayar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.BtnBuBilgisayar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnBuBilgisayar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnBuBilgisayar.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnBuBilgisayar.Image = ((System.Drawing.Image)(resources.GetObject("BtnBuBilgisayar.Image")));
            this.BtnBuBilgisayar.Location = new System.Drawing.Point(3, 102);
            this.BtnBuBilgisayar.Name = "BtnBuBilgisayar";
            this.BtnBuBilgisayar.Size = new System.Drawing.Size(217, 70);
            this.BtnBuBilgisayar.TabIndex = 9;
            this.BtnBuBilgisayar.Text = "Bu Bilgisayar";
            this.BtnBuBilgisayar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnBuBilgisayar.UseVisualStyleBackColor = false;
            this.BtnBuBilgisayar.Click += new System.EventHandler(this.BtnSonKullanilan_Click);
            // 
            // BtnSonKullanilan
            // 
            this.BtnSonKullanilan.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnSonKullanilan.BackColor = System.Drawing.Color.Transparent;
            this.BtnSonKullanilan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnSonKullanilan.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnSonKullanilan.FlatAppearance.BorderSize = 0;
            this.BtnSonKullanilan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CadetBlue;
            this.BtnSonKullanilan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.BtnSonKullanilan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnSonKullanilan.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnSonKullanilan.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnSonKullanilan.Image = ((System.Drawing.Image)(resources.GetObject("BtnSonKullanilan.Image")));
            this.BtnSonKullanilan.Location = new System.Drawing.Point(3, 24);
            this.BtnSonKullanilan.Name = "BtnSonKullanilan";
            this.BtnSonKullanilan.Size = new System.Drawing.Size(217, 70);
            this.BtnSonKullanilan.TabIndex = 8;
            this.BtnSonKullanilan.Text = "Son Kullanılanlar";
            this.BtnSonKullanilan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnSonKullanilan.UseVisualStyleBackColor = false;
            this.BtnSonKullanilan.Click += new System.EventHandler(this.BtnSonKullanilan_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage4.Controls.Add(this.Pnl_Belgeler);
            this.tabPage4.Controls.Add(this.Pnl_Klasörler);
            this.tabPage4.Controls.Add(this.Pnl_A1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(717, 381);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Aç_Belgeler";
            // 
            // Pnl_Belgeler
            // 
            this.Pnl_Belgeler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Belgeler.Controls.Add(this.vScDikey_A);
            this.Pnl_Belgeler.Controls.Add(this.Pnl_LstBelgeler);
            this.Pnl_Belgeler.Location = new System.Drawing.Point(6, 53);
            this.Pnl_Belgeler.Name = "Pnl_Belgeler";
            this.Pnl_Belgeler.Size = new System.Drawing.Size(553, 101);
            this.Pnl_Belgeler.TabIndex = 18;
            // 
            // vScDikey_A
            // 
            this.vScDikey_A.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScDikey_A.Location = new System.Drawing.Point(535, 0);
            this.vScDikey_A.Name = "vScDikey_A";
            this.vScDikey_A.Size = new System.Drawing.Size(17, 99);
            this.vScDikey_A.TabIndex = 23;
            this.vScDikey_A.ValueChanged += new System.EventHandler(this.vScDikey_A_ValueChanged);
            // 
            // Pnl_LstBelgeler
            // 
            this.Pnl_LstBelgeler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_LstBelgeler.Controls.Add(this.Lbl_As2);
            this.Pnl_LstBelgeler.Controls.Add(this.Lbl_Zaman);
            this.Pnl_LstBelgeler.Controls.Add(this.label6);
            this.Pnl_LstBelgeler.Controls.Add(this.Lbl_As1);
            this.Pnl_LstBelgeler.Location = new System.Drawing.Point(0, 0);
            this.Pnl_LstBelgeler.Name = "Pnl_LstBelgeler";
            this.Pnl_LstBelgeler.Size = new System.Drawing.Size(534, 87);
            this.Pnl_LstBelgeler.TabIndex = 22;
            // 
            // Lbl_As2
            // 
            this.Lbl_As2.AutoSize = true;
            this.Lbl_As2.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_As2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_As2.ForeColor = System.Drawing.Color.Black;
            this.Lbl_As2.Location = new System.Drawing.Point(3, 67);
            this.Lbl_As2.Name = "Lbl_As2";
            this.Lbl_As2.Size = new System.Drawing.Size(101, 16);
            this.Lbl_As2.TabIndex = 21;
            this.Lbl_As2.Text = "Kayıtlı proje yok";
            // 
            // Lbl_Zaman
            // 
            this.Lbl_Zaman.AutoSize = true;
            this.Lbl_Zaman.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_Zaman.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Zaman.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Zaman.Location = new System.Drawing.Point(2, 47);
            this.Lbl_Zaman.Name = "Lbl_Zaman";
            this.Lbl_Zaman.Size = new System.Drawing.Size(67, 20);
            this.Lbl_Zaman.TabIndex = 20;
            this.Lbl_Zaman.Text = "Diğerleri";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.ForeColor = System.Drawing.Color.DarkBlue;
            this.label6.Location = new System.Drawing.Point(2, 4);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 20);
            this.label6.TabIndex = 12;
            this.label6.Text = "Sabitlenmiş";
            // 
            // Lbl_As1
            // 
            this.Lbl_As1.AutoSize = true;
            this.Lbl_As1.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_As1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_As1.ForeColor = System.Drawing.Color.Black;
            this.Lbl_As1.Location = new System.Drawing.Point(3, 24);
            this.Lbl_As1.Name = "Lbl_As1";
            this.Lbl_As1.Size = new System.Drawing.Size(101, 16);
            this.Lbl_As1.TabIndex = 19;
            this.Lbl_As1.Text = "Kayıtlı proje yok";
            // 
            // Pnl_Klasörler
            // 
            this.Pnl_Klasörler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Klasörler.Controls.Add(this.VscDikey_B);
            this.Pnl_Klasörler.Controls.Add(this.Pnl_Lst_Klasörler);
            this.Pnl_Klasörler.Location = new System.Drawing.Point(7, 202);
            this.Pnl_Klasörler.Name = "Pnl_Klasörler";
            this.Pnl_Klasörler.Size = new System.Drawing.Size(553, 148);
            this.Pnl_Klasörler.TabIndex = 19;
            // 
            // VscDikey_B
            // 
            this.VscDikey_B.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.VscDikey_B.Location = new System.Drawing.Point(535, 2);
            this.VscDikey_B.Name = "VscDikey_B";
            this.VscDikey_B.Size = new System.Drawing.Size(17, 144);
            this.VscDikey_B.TabIndex = 24;
            this.VscDikey_B.ValueChanged += new System.EventHandler(this.VscDikey_B_ValueChanged);
            // 
            // Pnl_Lst_Klasörler
            // 
            this.Pnl_Lst_Klasörler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Lst_Klasörler.Controls.Add(this.Lbl_As4);
            this.Pnl_Lst_Klasörler.Controls.Add(this.Lbl_Diğerleri);
            this.Pnl_Lst_Klasörler.Controls.Add(this.label18);
            this.Pnl_Lst_Klasörler.Controls.Add(this.Lbl_As3);
            this.Pnl_Lst_Klasörler.Location = new System.Drawing.Point(0, 0);
            this.Pnl_Lst_Klasörler.Name = "Pnl_Lst_Klasörler";
            this.Pnl_Lst_Klasörler.Size = new System.Drawing.Size(536, 90);
            this.Pnl_Lst_Klasörler.TabIndex = 23;
            // 
            // Lbl_As4
            // 
            this.Lbl_As4.AutoSize = true;
            this.Lbl_As4.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_As4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_As4.ForeColor = System.Drawing.Color.Black;
            this.Lbl_As4.Location = new System.Drawing.Point(3, 70);
            this.Lbl_As4.Name = "Lbl_As4";
            this.Lbl_As4.Size = new System.Drawing.Size(107, 16);
            this.Lbl_As4.TabIndex = 21;
            this.Lbl_As4.Text = "Kayıtlı klasör yok";
            // 
            // Lbl_Diğerleri
            // 
            this.Lbl_Diğerleri.AutoSize = true;
            this.Lbl_Diğerleri.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_Diğerleri.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Diğerleri.ForeColor = System.Drawing.Color.DarkBlue;
            this.Lbl_Diğerleri.Location = new System.Drawing.Point(2, 50);
            this.Lbl_Diğerleri.Name = "Lbl_Diğerleri";
            this.Lbl_Diğerleri.Size = new System.Drawing.Size(67, 20);
            this.Lbl_Diğerleri.TabIndex = 20;
            this.Lbl_Diğerleri.Text = "Diğerleri";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Cursor = System.Windows.Forms.Cursors.Default;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label18.ForeColor = System.Drawing.Color.DarkBlue;
            this.label18.Location = new System.Drawing.Point(2, 4);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(91, 20);
            this.label18.TabIndex = 12;
            this.label18.Text = "Sabitlenmiş";
            // 
            // Lbl_As3
            // 
            this.Lbl_As3.AutoSize = true;
            this.Lbl_As3.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_As3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_As3.ForeColor = System.Drawing.Color.Black;
            this.Lbl_As3.Location = new System.Drawing.Point(3, 24);
            this.Lbl_As3.Name = "Lbl_As3";
            this.Lbl_As3.Size = new System.Drawing.Size(107, 16);
            this.Lbl_As3.TabIndex = 19;
            this.Lbl_As3.Text = "Kayıtlı klasör yok";
            // 
            // Pnl_A1
            // 
            this.Pnl_A1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_A1.Controls.Add(this.label8);
            this.Pnl_A1.Controls.Add(this.label14);
            this.Pnl_A1.Controls.Add(this.Lbl_A1);
            this.Pnl_A1.Controls.Add(this.Lbl_AAktif);
            this.Pnl_A1.Controls.Add(this.Lbl_A2);
            this.Pnl_A1.Location = new System.Drawing.Point(6, 7);
            this.Pnl_A1.Name = "Pnl_A1";
            this.Pnl_A1.Size = new System.Drawing.Size(553, 49);
            this.Pnl_A1.TabIndex = 16;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.ForeColor = System.Drawing.Color.Black;
            this.label8.Location = new System.Drawing.Point(3, 30);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 16);
            this.label8.TabIndex = 20;
            this.label8.Text = "Proje Adı";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label14.ForeColor = System.Drawing.Color.Black;
            this.label14.Location = new System.Drawing.Point(417, 30);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(120, 16);
            this.label14.TabIndex = 19;
            this.label14.Text = "Değiştirme Zamanı";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_A1
            // 
            this.Lbl_A1.AutoSize = true;
            this.Lbl_A1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_A1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_A1.ForeColor = System.Drawing.Color.Black;
            this.Lbl_A1.Location = new System.Drawing.Point(3, 2);
            this.Lbl_A1.Name = "Lbl_A1";
            this.Lbl_A1.Size = new System.Drawing.Size(67, 20);
            this.Lbl_A1.TabIndex = 13;
            this.Lbl_A1.Text = "Belgeler";
            this.Lbl_A1.Click += new System.EventHandler(this.Lbl_A1_Click);
            // 
            // Lbl_AAktif
            // 
            this.Lbl_AAktif.BackColor = System.Drawing.Color.DodgerBlue;
            this.Lbl_AAktif.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_AAktif.ForeColor = System.Drawing.Color.Black;
            this.Lbl_AAktif.Location = new System.Drawing.Point(3, 22);
            this.Lbl_AAktif.Name = "Lbl_AAktif";
            this.Lbl_AAktif.Size = new System.Drawing.Size(67, 5);
            this.Lbl_AAktif.TabIndex = 15;
            // 
            // Lbl_A2
            // 
            this.Lbl_A2.AutoSize = true;
            this.Lbl_A2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_A2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_A2.ForeColor = System.Drawing.Color.Black;
            this.Lbl_A2.Location = new System.Drawing.Point(78, 2);
            this.Lbl_A2.Name = "Lbl_A2";
            this.Lbl_A2.Size = new System.Drawing.Size(70, 20);
            this.Lbl_A2.TabIndex = 14;
            this.Lbl_A2.Text = "Klasörler";
            this.Lbl_A2.Click += new System.EventHandler(this.Lbl_A1_Click);
            // 
            // tabPage5
            // 
            this.tabPage5.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage5.Controls.Add(this.Pnl_A2);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(717, 381);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Aç_Bilgisayar";
            // 
            // Pnl_A2
            // 
            this.Pnl_A2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_A2.Controls.Add(this.Pnl_LstKlasör);
            this.Pnl_A2.Controls.Add(this.label20);
            this.Pnl_A2.Controls.Add(this.label7);
            this.Pnl_A2.Controls.Add(this.label16);
            this.Pnl_A2.Controls.Add(this.BtnYukari);
            this.Pnl_A2.Controls.Add(this.BtnKlasör);
            this.Pnl_A2.Location = new System.Drawing.Point(3, 3);
            this.Pnl_A2.Name = "Pnl_A2";
            this.Pnl_A2.Size = new System.Drawing.Size(553, 249);
            this.Pnl_A2.TabIndex = 17;
            // 
            // Pnl_LstKlasör
            // 
            this.Pnl_LstKlasör.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_LstKlasör.Controls.Add(this.Pnl_LstKlasörler);
            this.Pnl_LstKlasör.Controls.Add(this.Lbl_A2_L);
            this.Pnl_LstKlasör.Controls.Add(this.vScDikey_C);
            this.Pnl_LstKlasör.Location = new System.Drawing.Point(0, 55);
            this.Pnl_LstKlasör.Name = "Pnl_LstKlasör";
            this.Pnl_LstKlasör.Size = new System.Drawing.Size(553, 189);
            this.Pnl_LstKlasör.TabIndex = 27;
            // 
            // Pnl_LstKlasörler
            // 
            this.Pnl_LstKlasörler.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_LstKlasörler.Location = new System.Drawing.Point(0, 21);
            this.Pnl_LstKlasörler.Name = "Pnl_LstKlasörler";
            this.Pnl_LstKlasörler.Size = new System.Drawing.Size(534, 46);
            this.Pnl_LstKlasörler.TabIndex = 24;
            // 
            // Lbl_A2_L
            // 
            this.Lbl_A2_L.AutoSize = true;
            this.Lbl_A2_L.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_A2_L.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_A2_L.ForeColor = System.Drawing.Color.Black;
            this.Lbl_A2_L.Location = new System.Drawing.Point(3, 2);
            this.Lbl_A2_L.Name = "Lbl_A2_L";
            this.Lbl_A2_L.Size = new System.Drawing.Size(198, 16);
            this.Lbl_A2_L.TabIndex = 19;
            this.Lbl_A2_L.Text = "Burada görüntülenecek öğe yok";
            // 
            // vScDikey_C
            // 
            this.vScDikey_C.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vScDikey_C.Location = new System.Drawing.Point(534, 1);
            this.vScDikey_C.Name = "vScDikey_C";
            this.vScDikey_C.Size = new System.Drawing.Size(17, 187);
            this.vScDikey_C.TabIndex = 25;
            this.vScDikey_C.ValueChanged += new System.EventHandler(this.vScDikey_C_ValueChanged);
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.BackColor = System.Drawing.Color.CadetBlue;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label20.ForeColor = System.Drawing.Color.Black;
            this.label20.Location = new System.Drawing.Point(0, 51);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(536, 1);
            this.label20.TabIndex = 26;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.ForeColor = System.Drawing.Color.Black;
            this.label7.Location = new System.Drawing.Point(6, 33);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(24, 16);
            this.label7.TabIndex = 20;
            this.label7.Text = "Ad";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Cursor = System.Windows.Forms.Cursors.Default;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label16.ForeColor = System.Drawing.Color.Black;
            this.label16.Location = new System.Drawing.Point(416, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(120, 16);
            this.label16.TabIndex = 19;
            this.label16.Text = "Değiştirme Zamanı";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtnYukari
            // 
            this.BtnYukari.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnYukari.BackColor = System.Drawing.Color.Transparent;
            this.BtnYukari.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnYukari.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnYukari.FlatAppearance.BorderSize = 0;
            this.BtnYukari.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CadetBlue;
            this.BtnYukari.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.BtnYukari.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnYukari.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnYukari.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnYukari.Image = ((System.Drawing.Image)(resources.GetObject("BtnYukari.Image")));
            this.BtnYukari.Location = new System.Drawing.Point(3, 3);
            this.BtnYukari.Name = "BtnYukari";
            this.BtnYukari.Size = new System.Drawing.Size(22, 24);
            this.BtnYukari.TabIndex = 12;
            this.BtnYukari.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TBilgi.SetToolTip(this.BtnYukari, "Bir düzey yukarı gitmek için");
            this.BtnYukari.UseVisualStyleBackColor = false;
            this.BtnYukari.Click += new System.EventHandler(this.BtnYukari_Click);
            // 
            // BtnKlasör
            // 
            this.BtnKlasör.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnKlasör.AutoSize = true;
            this.BtnKlasör.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnKlasör.BackColor = System.Drawing.Color.Transparent;
            this.BtnKlasör.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnKlasör.FlatAppearance.BorderColor = System.Drawing.Color.DarkTurquoise;
            this.BtnKlasör.FlatAppearance.BorderSize = 0;
            this.BtnKlasör.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CadetBlue;
            this.BtnKlasör.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightSteelBlue;
            this.BtnKlasör.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnKlasör.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnKlasör.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnKlasör.Image = ((System.Drawing.Image)(resources.GetObject("BtnKlasör.Image")));
            this.BtnKlasör.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnKlasör.Location = new System.Drawing.Point(27, 3);
            this.BtnKlasör.Name = "BtnKlasör";
            this.BtnKlasör.Size = new System.Drawing.Size(77, 26);
            this.BtnKlasör.TabIndex = 11;
            this.BtnKlasör.Text = "Klasör";
            this.BtnKlasör.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnKlasör.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtnKlasör.UseVisualStyleBackColor = false;
            this.BtnKlasör.Click += new System.EventHandler(this.BtnKlasör_Click);
            // 
            // tabPage6
            // 
            this.tabPage6.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage6.Controls.Add(this.Pnl_HsDetay);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Size = new System.Drawing.Size(717, 381);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "Hesap";
            // 
            // Pnl_HsDetay
            // 
            this.Pnl_HsDetay.BackColor = System.Drawing.Color.PowderBlue;
            this.Pnl_HsDetay.Controls.Add(this.Lbl_Unvan);
            this.Pnl_HsDetay.Controls.Add(this.Lbl_User);
            this.Pnl_HsDetay.Controls.Add(this.label15);
            this.Pnl_HsDetay.Controls.Add(this.label11);
            this.Pnl_HsDetay.Controls.Add(this.label10);
            this.Pnl_HsDetay.Controls.Add(this.label9);
            this.Pnl_HsDetay.Location = new System.Drawing.Point(3, 4);
            this.Pnl_HsDetay.Name = "Pnl_HsDetay";
            this.Pnl_HsDetay.Size = new System.Drawing.Size(634, 321);
            this.Pnl_HsDetay.TabIndex = 3;
            // 
            // Lbl_Unvan
            // 
            this.Lbl_Unvan.AutoSize = true;
            this.Lbl_Unvan.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_Unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Unvan.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_Unvan.Location = new System.Drawing.Point(101, 143);
            this.Lbl_Unvan.Name = "Lbl_Unvan";
            this.Lbl_Unvan.Size = new System.Drawing.Size(33, 16);
            this.Lbl_Unvan.TabIndex = 166;
            this.Lbl_Unvan.Text = "Bilgi";
            // 
            // Lbl_User
            // 
            this.Lbl_User.AutoSize = true;
            this.Lbl_User.Cursor = System.Windows.Forms.Cursors.Default;
            this.Lbl_User.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_User.ForeColor = System.Drawing.Color.DarkRed;
            this.Lbl_User.Location = new System.Drawing.Point(101, 118);
            this.Lbl_User.Name = "Lbl_User";
            this.Lbl_User.Size = new System.Drawing.Size(33, 16);
            this.Lbl_User.TabIndex = 165;
            this.Lbl_User.Text = "Bilgi";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Cursor = System.Windows.Forms.Cursors.Default;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label15.ForeColor = System.Drawing.Color.Black;
            this.label15.Location = new System.Drawing.Point(24, 143);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(79, 16);
            this.label15.TabIndex = 20;
            this.label15.Text = "Unvanı ....    :";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.ForeColor = System.Drawing.Color.Black;
            this.label11.Location = new System.Drawing.Point(24, 118);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(79, 16);
            this.label11.TabIndex = 19;
            this.label11.Text = "Adı Soyadı :";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label10.ForeColor = System.Drawing.Color.DarkBlue;
            this.label10.Location = new System.Drawing.Point(23, 83);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(119, 20);
            this.label10.TabIndex = 12;
            this.label10.Text = "Kullanıcı Bilgileri";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 26.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.ForeColor = System.Drawing.Color.Black;
            this.label9.Location = new System.Drawing.Point(20, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(117, 39);
            this.label9.TabIndex = 11;
            this.label9.Text = "Hesap";
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage7.Controls.Add(this.Pnl_GeriBildirim);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Size = new System.Drawing.Size(717, 381);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "Geri Bildirim";
            // 
            // Pnl_GeriBildirim
            // 
            this.Pnl_GeriBildirim.BackColor = System.Drawing.Color.PowderBlue;
            this.Pnl_GeriBildirim.Location = new System.Drawing.Point(4, 3);
            this.Pnl_GeriBildirim.Name = "Pnl_GeriBildirim";
            this.Pnl_GeriBildirim.Size = new System.Drawing.Size(634, 321);
            this.Pnl_GeriBildirim.TabIndex = 4;
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor = System.Drawing.Color.PowderBlue;
            this.tabPage8.Controls.Add(this.Pnl_Seçenekler);
            this.tabPage8.Location = new System.Drawing.Point(4, 22);
            this.tabPage8.Name = "tabPage8";
            this.tabPage8.Size = new System.Drawing.Size(717, 381);
            this.tabPage8.TabIndex = 7;
            this.tabPage8.Text = "Seçenekler";
            // 
            // Pnl_Seçenekler
            // 
            this.Pnl_Seçenekler.BackColor = System.Drawing.Color.PowderBlue;
            this.Pnl_Seçenekler.Location = new System.Drawing.Point(4, 3);
            this.Pnl_Seçenekler.Name = "Pnl_Seçenekler";
            this.Pnl_Seçenekler.Size = new System.Drawing.Size(634, 321);
            this.Pnl_Seçenekler.TabIndex = 4;
            // 
            // Pnl_Komut
            // 
            this.Pnl_Komut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Pnl_Komut.Controls.Add(this.label12);
            this.Pnl_Komut.Controls.Add(this.L_Kapat);
            this.Pnl_Komut.Controls.Add(this.L_FarkliKaydet);
            this.Pnl_Komut.Controls.Add(this.Lbl_Kaydet);
            this.Pnl_Komut.Location = new System.Drawing.Point(0, 386);
            this.Pnl_Komut.Name = "Pnl_Komut";
            this.Pnl_Komut.Size = new System.Drawing.Size(140, 92);
            this.Pnl_Komut.TabIndex = 5;
            this.Pnl_Komut.Visible = false;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.CadetBlue;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label12.ForeColor = System.Drawing.Color.Black;
            this.label12.Location = new System.Drawing.Point(5, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 2);
            this.label12.TabIndex = 14;
            // 
            // L_Kapat
            // 
            this.L_Kapat.Cursor = System.Windows.Forms.Cursors.Hand;
            this.L_Kapat.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.L_Kapat.ForeColor = System.Drawing.Color.White;
            this.L_Kapat.Location = new System.Drawing.Point(20, 64);
            this.L_Kapat.Name = "L_Kapat";
            this.L_Kapat.Size = new System.Drawing.Size(100, 20);
            this.L_Kapat.TabIndex = 13;
            this.L_Kapat.Text = "Kapat";
            this.L_Kapat.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L_Kapat.Click += new System.EventHandler(this.L_Kapat_Click);
            // 
            // L_FarkliKaydet
            // 
            this.L_FarkliKaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.L_FarkliKaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.L_FarkliKaydet.ForeColor = System.Drawing.Color.White;
            this.L_FarkliKaydet.Location = new System.Drawing.Point(20, 36);
            this.L_FarkliKaydet.Name = "L_FarkliKaydet";
            this.L_FarkliKaydet.Size = new System.Drawing.Size(100, 20);
            this.L_FarkliKaydet.TabIndex = 12;
            this.L_FarkliKaydet.Text = "Farklı Kaydet";
            this.L_FarkliKaydet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.L_FarkliKaydet.Click += new System.EventHandler(this.L_FarkliKaydet_Click);
            // 
            // Lbl_Kaydet
            // 
            this.Lbl_Kaydet.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Kaydet.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Kaydet.ForeColor = System.Drawing.Color.White;
            this.Lbl_Kaydet.Location = new System.Drawing.Point(20, 6);
            this.Lbl_Kaydet.Name = "Lbl_Kaydet";
            this.Lbl_Kaydet.Size = new System.Drawing.Size(100, 20);
            this.Lbl_Kaydet.TabIndex = 11;
            this.Lbl_Kaydet.Text = "Kaydet";
            this.Lbl_Kaydet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_Kaydet.Click += new System.EventHandler(this.Lbl_Kaydet_Click);
            // 
            // BtnGeri
            // 
            this.BtnGeri.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnGeri.BackColor = System.Drawing.Color.LemonChiffon;
            this.BtnGeri.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnGeri.FlatAppearance.BorderColor = System.Drawing.Color.DarkGray;
            this.BtnGeri.FlatAppearance.BorderSize = 2;
            this.BtnGeri.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Azure;
            this.BtnGeri.FlatAppearance.MouseOverBackColor = System.Drawing.Color.AliceBlue;
            this.BtnGeri.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.BtnGeri.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnGeri.ForeColor = System.Drawing.Color.DarkBlue;
            this.BtnGeri.Image = ((System.Drawing.Image)(resources.GetObject("BtnGeri.Image")));
            this.BtnGeri.Location = new System.Drawing.Point(2, 48);
            this.BtnGeri.Name = "BtnGeri";
            this.BtnGeri.Size = new System.Drawing.Size(89, 28);
            this.BtnGeri.TabIndex = 13;
            this.BtnGeri.Text = "Önceki";
            this.BtnGeri.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TBilgi.SetToolTip(this.BtnGeri, "Geri  gitmek için");
            this.BtnGeri.UseVisualStyleBackColor = false;
            this.BtnGeri.Visible = false;
            this.BtnGeri.Click += new System.EventHandler(this.BtnGeri_Click);
            // 
            // Pnl_Hesap
            // 
            this.Pnl_Hesap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Pnl_Hesap.Controls.Add(this.label1);
            this.Pnl_Hesap.Controls.Add(this.Lbl_GeriBildirim);
            this.Pnl_Hesap.Controls.Add(this.Lbl_Hesap);
            this.Pnl_Hesap.Location = new System.Drawing.Point(0, 498);
            this.Pnl_Hesap.Name = "Pnl_Hesap";
            this.Pnl_Hesap.Size = new System.Drawing.Size(140, 92);
            this.Pnl_Hesap.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.CadetBlue;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(5, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 2);
            this.label1.TabIndex = 14;
            // 
            // Lbl_GeriBildirim
            // 
            this.Lbl_GeriBildirim.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_GeriBildirim.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_GeriBildirim.ForeColor = System.Drawing.Color.White;
            this.Lbl_GeriBildirim.Location = new System.Drawing.Point(20, 36);
            this.Lbl_GeriBildirim.Name = "Lbl_GeriBildirim";
            this.Lbl_GeriBildirim.Size = new System.Drawing.Size(100, 20);
            this.Lbl_GeriBildirim.TabIndex = 12;
            this.Lbl_GeriBildirim.Text = "Geri Bildirim";
            this.Lbl_GeriBildirim.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_GeriBildirim.Click += new System.EventHandler(this.Lbl_GeriBildirim_Click);
            // 
            // Lbl_Hesap
            // 
            this.Lbl_Hesap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Lbl_Hesap.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Hesap.ForeColor = System.Drawing.Color.White;
            this.Lbl_Hesap.Location = new System.Drawing.Point(20, 6);
            this.Lbl_Hesap.Name = "Lbl_Hesap";
            this.Lbl_Hesap.Size = new System.Drawing.Size(100, 20);
            this.Lbl_Hesap.TabIndex = 11;
            this.Lbl_Hesap.Text = "Hesap";
            this.Lbl_Hesap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl_Hesap.Click += new System.EventHandler(this.Lbl_Hesap_Click);
            // 
            // FrmGiriş
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Brown;
            this.ClientSize = new System.Drawing.Size(868, 593);
            this.Controls.Add(this.Pnl_Hesap);
            this.Controls.Add(this.BtnGeri);
            this.Controls.Add(this.Pnl_Komut);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.BtnAç);
            this.Controls.Add(this.BtnYeni);
            this.Controls.Add(this.BtnGiriş);
            this.Controls.Add(this.Lbl_Analiz);
            this.Controls.Add(this.Başlik);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmGiriş";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ekran";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmGiriş_FormClosing);
            this.Load += new System.EventHandler(this.FrmGiriş_Load);
            this.Shown += new System.EventHandler(this.FrmGiriş_Shown);
            this.SizeChanged += new System.EventHandler(this.FrmGiriş_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.FrmGiriş_VisibleChanged);
            this.PnlGiriş.ResumeLayout(false);
            this.PnlGiriş.PerformLayout();
            this.Pnl_LstArka.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.PnlYeni.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.PnlAç.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.Pnl_Belgeler.ResumeLayout(false);
            this.Pnl_LstBelgeler.ResumeLayout(false);
            this.Pnl_LstBelgeler.PerformLayout();
            this.Pnl_Klasörler.ResumeLayout(false);
            this.Pnl_Lst_Klasörler.ResumeLayout(false);
            this.Pnl_Lst_Klasörler.PerformLayout();
            this.Pnl_A1.ResumeLayout(false);
            this.Pnl_A1.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.Pnl_A2.ResumeLayout(false);
            this.Pnl_A2.PerformLayout();
            this.Pnl_LstKlasör.ResumeLayout(false);
            this.Pnl_LstKlasör.PerformLayout();
            this.tabPage6.ResumeLayout(false);
            this.Pnl_HsDetay.ResumeLayout(false);
            this.Pnl_HsDetay.PerformLayout();
            this.tabPage7.ResumeLayout(false);
            this.tabPage8.ResumeLayout(false);
            this.Pnl_Komut.ResumeLayout(false);
            this.Pnl_Hesap.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel PnlGiriş;
        private System.Windows.Forms.Label Lbl_Analiz;
        private System.Windows.Forms.Button BtnGiriş;
        private System.Windows.Forms.Button BtnYeni;
        private System.Windows.Forms.Button BtnAç;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LblSelam;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Panel PnlYeni;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel PnlAç;
        private System.Windows.Forms.Button Btn_Yeni_1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button Btn_Yeni_1k;
        private System.Windows.Forms.Label Lbl_Aktif;
        private System.Windows.Forms.Label Lbl_Sabitlenmiş;
        private System.Windows.Forms.Label Lbl_SonKullanilan;
        private System.Windows.Forms.Panel Pnl_Komut;
        private System.Windows.Forms.Label L_Kapat;
        private System.Windows.Forms.Label L_FarkliKaydet;
        private System.Windows.Forms.Label Lbl_Kaydet;
        private System.Windows.Forms.Label label12; 
        private System.Windows.Forms.VScrollBar vScDikey;
        private System.Windows.Forms.Panel Pnl_Lst;
        private System.Windows.Forms.Label Lbl_Yok;
        private System.Windows.Forms.Panel Pnl_LstArka;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button BtnGözAt;
        private System.Windows.Forms.Button BtnBuBilgisayar;
        private System.Windows.Forms.Button BtnSonKullanilan;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel Pnl_A1;
        private System.Windows.Forms.Label Lbl_A1;
        private System.Windows.Forms.Label Lbl_AAktif;
        private System.Windows.Forms.Label Lbl_A2;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel Pnl_A2;
        private System.Windows.Forms.Panel Pnl_Klasörler;
        private System.Windows.Forms.Panel Pnl_Belgeler;
        private System.Windows.Forms.Label Lbl_As2;
        private System.Windows.Forms.Label Lbl_Zaman;
        private System.Windows.Forms.Label Lbl_As1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.VScrollBar vScDikey_A;
        private System.Windows.Forms.Panel Pnl_LstBelgeler;
        private System.Windows.Forms.Panel Pnl_Lst_Klasörler;
        private System.Windows.Forms.Label Lbl_As4;
        private System.Windows.Forms.Label Lbl_Diğerleri;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Lbl_As3;
        private System.Windows.Forms.VScrollBar VscDikey_B;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button BtnYukari;
        private System.Windows.Forms.Button BtnKlasör;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ToolTip TBilgi;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.VScrollBar vScDikey_C;
        private System.Windows.Forms.Panel Pnl_LstKlasörler;
        private System.Windows.Forms.Label Lbl_A2_L;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel Pnl_LstKlasör;
        private System.Windows.Forms.Button BtnGeri;
        private System.Windows.Forms.Panel Pnl_Hesap;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Lbl_GeriBildirim;
        private System.Windows.Forms.Label Lbl_Hesap;
        private Başlik Başlik;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Panel Pnl_HsDetay;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.Panel Pnl_GeriBildirim;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.Panel Pnl_Seçenekler;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Lbl_Unvan;
        private System.Windows.Forms.Label Lbl_User;
    }
}
