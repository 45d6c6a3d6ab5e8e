#pragma warning disable IDE1006

partial class FrmHesap
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHesap));
        Pnl_2 = new System.Windows.Forms.Panel();
        Rtf_1 = new Ex_RichTextBox();
        Lbl_Test4l = new System.Windows.Forms.Label();
        Lbl_Test4 = new System.Windows.Forms.Label();
        Pnl_Giriş = new System.Windows.Forms.Panel();
        Lbl_Test5l = new System.Windows.Forms.Label();
        Lbl_Test5 = new System.Windows.Forms.Label();
        Lbl_Gizle = new System.Windows.Forms.Label();
        Lbl_Parola = new System.Windows.Forms.Label();
        Btn_Giriş = new System.Windows.Forms.Button();
        Txt_Şifre = new System.Windows.Forms.TextBox();
        label20 = new System.Windows.Forms.Label();
        label19 = new System.Windows.Forms.Label();
        label16 = new System.Windows.Forms.Label();
        Txt_M1 = new System.Windows.Forms.TextBox();
        TBilgi = new System.Windows.Forms.ToolTip(components);
        label10 = new System.Windows.Forms.Label();
        Pnl_1 = new System.Windows.Forms.Panel();
        Lbl_Kilavuz = new System.Windows.Forms.Label();
        Lbl_Gezgin_1 = new System.Windows.Forms.Label();
        Lbl_Gezgin_2 = new System.Windows.Forms.Label();
        label9 = new System.Windows.Forms.Label();
        Lbl_Gezgin_0 = new System.Windows.Forms.Label();
        Cmb_Gezgin = new System.Windows.Forms.ComboBox();
        Btn_Kira = new System.Windows.Forms.Button();
        Rtf_3 = new Ex_RichTextBox();
        panel4 = new System.Windows.Forms.Panel();
        Lbl_L6 = new System.Windows.Forms.Label();
        Lbl_L5 = new System.Windows.Forms.Label();
        Lbl_L4 = new System.Windows.Forms.Label();
        Lbl_L3 = new System.Windows.Forms.Label();
        label8 = new System.Windows.Forms.Label();
        label7 = new System.Windows.Forms.Label();
        label1 = new System.Windows.Forms.Label();
        label5 = new System.Windows.Forms.Label();
        label6 = new System.Windows.Forms.Label();
        panel3 = new System.Windows.Forms.Panel();
        Lbl_L2 = new System.Windows.Forms.Label();
        Lbl_L1 = new System.Windows.Forms.Label();
        label2 = new System.Windows.Forms.Label();
        label3 = new System.Windows.Forms.Label();
        label4 = new System.Windows.Forms.Label();
        Lbl_Uygulama = new System.Windows.Forms.Label();
        Tablar = new System.Windows.Forms.TabControl();
        tabPage1 = new System.Windows.Forms.TabPage();
        tabPage2 = new System.Windows.Forms.TabPage();
        tabPage3 = new System.Windows.Forms.TabPage();
        Pnl_3 = new System.Windows.Forms.Panel();
        Rtf_2 = new Ex_RichTextBox();
        BtnKapat = new System.Windows.Forms.Button();
        Saat = new System.Windows.Forms.Timer(components);
        Başlik = new Başlik();
        Lbl_Gezgin_3 = new System.Windows.Forms.Label();
        Pnl_2.SuspendLayout();
        Pnl_Giriş.SuspendLayout();
        Pnl_1.SuspendLayout();
        panel4.SuspendLayout();
        panel3.SuspendLayout();
        Tablar.SuspendLayout();
        tabPage1.SuspendLayout();
        tabPage2.SuspendLayout();
        tabPage3.SuspendLayout();
        Pnl_3.SuspendLayout();
        SuspendLayout();
        // 
        // Pnl_2
        // 
        Pnl_2.BackColor = System.Drawing.Color.PowderBlue;
        Pnl_2.Controls.Add(Rtf_1);
        Pnl_2.Controls.Add(Lbl_Test4l);
        Pnl_2.Controls.Add(Lbl_Test4);
        Pnl_2.Controls.Add(Pnl_Giriş);
        Pnl_2.Location = new System.Drawing.Point(6, 6);
        Pnl_2.Name = "Pnl_2";
        Pnl_2.Size = new System.Drawing.Size(367, 236);
        Pnl_2.TabIndex = 1;
        // 
        // Rtf_1
        // 
        Rtf_1.BackColor = System.Drawing.Color.PowderBlue;
        Rtf_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Rtf_1.DetectUrls = false;
        Rtf_1.ForeColor = System.Drawing.Color.DimGray;
        Rtf_1.Location = new System.Drawing.Point(7, 32);
        Rtf_1.Name = "Rtf_1";
        Rtf_1.SelectionAlignment = Hizala.IkiYana;
        Rtf_1.Size = new System.Drawing.Size(354, 104);
        Rtf_1.TabIndex = 237;
        Rtf_1.Text = resources.GetString("Rtf_1.Text");
        Rtf_1.Visible = false;
        // 
        // Lbl_Test4l
        // 
        Lbl_Test4l.AutoSize = true;
        Lbl_Test4l.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Test4l.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Test4l.ForeColor = System.Drawing.Color.Black;
        Lbl_Test4l.Location = new System.Drawing.Point(33, 9);
        Lbl_Test4l.Name = "Lbl_Test4l";
        Lbl_Test4l.Size = new System.Drawing.Size(204, 16);
        Lbl_Test4l.TabIndex = 237;
        Lbl_Test4l.Text = "Dradeto Universe hesabı araştırılıyor...";
        TBilgi.SetToolTip(Lbl_Test4l, "Dradeto Universe hesabı");
        // 
        // Lbl_Test4
        // 
        Lbl_Test4.AutoSize = true;
        Lbl_Test4.BackColor = System.Drawing.Color.Black;
        Lbl_Test4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Test4.ForeColor = System.Drawing.Color.White;
        Lbl_Test4.Location = new System.Drawing.Point(13, 11);
        Lbl_Test4.Name = "Lbl_Test4";
        Lbl_Test4.Size = new System.Drawing.Size(13, 13);
        Lbl_Test4.TabIndex = 236;
        Lbl_Test4.Text = "?";
        Lbl_Test4.BackColorChanged += Lbl_Test4_BackColorChanged;
        // 
        // Pnl_Giriş
        // 
        Pnl_Giriş.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        Pnl_Giriş.Controls.Add(Lbl_Test5l);
        Pnl_Giriş.Controls.Add(Lbl_Test5);
        Pnl_Giriş.Controls.Add(Lbl_Gizle);
        Pnl_Giriş.Controls.Add(Lbl_Parola);
        Pnl_Giriş.Controls.Add(Btn_Giriş);
        Pnl_Giriş.Controls.Add(Txt_Şifre);
        Pnl_Giriş.Controls.Add(label20);
        Pnl_Giriş.Controls.Add(label19);
        Pnl_Giriş.Controls.Add(label16);
        Pnl_Giriş.Controls.Add(Txt_M1);
        Pnl_Giriş.Location = new System.Drawing.Point(7, 144);
        Pnl_Giriş.Name = "Pnl_Giriş";
        Pnl_Giriş.Size = new System.Drawing.Size(354, 86);
        Pnl_Giriş.TabIndex = 9;
        Pnl_Giriş.Visible = false;
        Pnl_Giriş.VisibleChanged += Pnl_Giriş_VisibleChanged;
        // 
        // Lbl_Test5l
        // 
        Lbl_Test5l.AutoSize = true;
        Lbl_Test5l.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Test5l.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Test5l.ForeColor = System.Drawing.Color.Black;
        Lbl_Test5l.Location = new System.Drawing.Point(28, 63);
        Lbl_Test5l.Name = "Lbl_Test5l";
        Lbl_Test5l.Size = new System.Drawing.Size(97, 16);
        Lbl_Test5l.TabIndex = 238;
        Lbl_Test5l.Text = "Giriş yapılıyor...";
        TBilgi.SetToolTip(Lbl_Test5l, "Giriş");
        Lbl_Test5l.Visible = false;
        // 
        // Lbl_Test5
        // 
        Lbl_Test5.AutoSize = true;
        Lbl_Test5.BackColor = System.Drawing.Color.Black;
        Lbl_Test5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Test5.ForeColor = System.Drawing.Color.White;
        Lbl_Test5.Location = new System.Drawing.Point(9, 65);
        Lbl_Test5.Name = "Lbl_Test5";
        Lbl_Test5.Size = new System.Drawing.Size(13, 13);
        Lbl_Test5.TabIndex = 237;
        Lbl_Test5.Text = "?";
        Lbl_Test5.Visible = false;
        Lbl_Test5.BackColorChanged += Lbl_Test4_BackColorChanged;
        // 
        // Lbl_Gizle
        // 
        Lbl_Gizle.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Gizle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Gizle.ForeColor = System.Drawing.Color.Black;
        Lbl_Gizle.Image = (System.Drawing.Image)resources.GetObject("Lbl_Gizle.Image");
        Lbl_Gizle.Location = new System.Drawing.Point(268, 40);
        Lbl_Gizle.Name = "Lbl_Gizle";
        Lbl_Gizle.Size = new System.Drawing.Size(14, 14);
        Lbl_Gizle.TabIndex = 236;
        TBilgi.SetToolTip(Lbl_Gizle, "Parolayı Gizle / Göster");
        Lbl_Gizle.Visible = false;
        Lbl_Gizle.Click += Lbl_Gizle_Click;
        // 
        // Lbl_Parola
        // 
        Lbl_Parola.AutoSize = true;
        Lbl_Parola.Cursor = System.Windows.Forms.Cursors.Hand;
        Lbl_Parola.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Parola.ForeColor = System.Drawing.Color.DarkBlue;
        Lbl_Parola.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        Lbl_Parola.Location = new System.Drawing.Point(164, 62);
        Lbl_Parola.Name = "Lbl_Parola";
        Lbl_Parola.Size = new System.Drawing.Size(118, 13);
        Lbl_Parola.TabIndex = 10;
        Lbl_Parola.Text = "Parolamı Hatırlamıyorum";
        Lbl_Parola.TextAlign = System.Drawing.ContentAlignment.TopRight;
        Lbl_Parola.Click += Lbl_Parola_Click;
        // 
        // Btn_Giriş
        // 
        Btn_Giriş.AutoSize = true;
        Btn_Giriş.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Btn_Giriş.Cursor = System.Windows.Forms.Cursors.Hand;
        Btn_Giriş.Enabled = false;
        Btn_Giriş.ForeColor = System.Drawing.Color.DarkBlue;
        Btn_Giriş.Location = new System.Drawing.Point(291, 36);
        Btn_Giriş.Name = "Btn_Giriş";
        Btn_Giriş.Size = new System.Drawing.Size(54, 23);
        Btn_Giriş.TabIndex = 7;
        Btn_Giriş.Text = "Doğrula";
        Btn_Giriş.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        Btn_Giriş.UseVisualStyleBackColor = true;
        Btn_Giriş.Click += Btn_Giriş_Click;
        // 
        // Txt_Şifre
        // 
        Txt_Şifre.ForeColor = System.Drawing.Color.DimGray;
        Txt_Şifre.Location = new System.Drawing.Point(167, 37);
        Txt_Şifre.Name = "Txt_Şifre";
        Txt_Şifre.PasswordChar = '#';
        Txt_Şifre.Size = new System.Drawing.Size(118, 20);
        Txt_Şifre.TabIndex = 6;
        Txt_Şifre.TextChanged += Txt_M1_TextChanged;
        Txt_Şifre.Enter += Txt_Şifre_Enter;
        Txt_Şifre.Leave += Txt_Şifre_Leave;
        // 
        // label20
        // 
        label20.AutoSize = true;
        label20.Cursor = System.Windows.Forms.Cursors.Default;
        label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label20.ForeColor = System.Drawing.Color.Black;
        label20.Location = new System.Drawing.Point(171, 19);
        label20.Name = "label20";
        label20.Size = new System.Drawing.Size(50, 16);
        label20.TabIndex = 5;
        label20.Text = "Şifreniz";
        // 
        // label19
        // 
        label19.BackColor = System.Drawing.Color.FromArgb(84, 80, 162);
        label19.Cursor = System.Windows.Forms.Cursors.Default;
        label19.Dock = System.Windows.Forms.DockStyle.Top;
        label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label19.ForeColor = System.Drawing.Color.White;
        label19.Location = new System.Drawing.Point(0, 0);
        label19.Name = "label19";
        label19.Size = new System.Drawing.Size(352, 15);
        label19.TabIndex = 0;
        label19.Text = "Dradeto Universe Hesap Bilgileri Doğrulama";
        label19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.Cursor = System.Windows.Forms.Cursors.Default;
        label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label16.ForeColor = System.Drawing.Color.Black;
        label16.Location = new System.Drawing.Point(9, 18);
        label16.Name = "label16";
        label16.Size = new System.Drawing.Size(113, 16);
        label16.TabIndex = 1;
        label16.Text = "E-Posta Adresiniz";
        // 
        // Txt_M1
        // 
        Txt_M1.ForeColor = System.Drawing.Color.DimGray;
        Txt_M1.Location = new System.Drawing.Point(5, 37);
        Txt_M1.Name = "Txt_M1";
        Txt_M1.Size = new System.Drawing.Size(155, 20);
        Txt_M1.TabIndex = 2;
        Txt_M1.Text = "e-Mail adresi";
        Txt_M1.TextChanged += Txt_M1_TextChanged;
        Txt_M1.Enter += Txt_M1_Enter;
        Txt_M1.Leave += Txt_M1_Leave;
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Cursor = System.Windows.Forms.Cursors.Default;
        label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label10.ForeColor = System.Drawing.Color.DimGray;
        label10.Location = new System.Drawing.Point(54, 70);
        label10.Name = "label10";
        label10.Size = new System.Drawing.Size(141, 13);
        label10.TabIndex = 5;
        label10.Text = "(Profilim sayfasında girildiyse)";
        TBilgi.SetToolTip(label10, "Web sayfamızda hesap adınız altında açılan \"Profilim\" sayfasında değiştirebilirsiniz.");
        // 
        // Pnl_1
        // 
        Pnl_1.Controls.Add(Lbl_Gezgin_3);
        Pnl_1.Controls.Add(Lbl_Kilavuz);
        Pnl_1.Controls.Add(Lbl_Gezgin_1);
        Pnl_1.Controls.Add(Lbl_Gezgin_2);
        Pnl_1.Controls.Add(label9);
        Pnl_1.Controls.Add(Lbl_Gezgin_0);
        Pnl_1.Controls.Add(Cmb_Gezgin);
        Pnl_1.Controls.Add(Btn_Kira);
        Pnl_1.Controls.Add(Rtf_3);
        Pnl_1.Controls.Add(panel4);
        Pnl_1.Controls.Add(panel3);
        Pnl_1.Controls.Add(Lbl_Uygulama);
        Pnl_1.Location = new System.Drawing.Point(6, 6);
        Pnl_1.Name = "Pnl_1";
        Pnl_1.Size = new System.Drawing.Size(466, 331);
        Pnl_1.TabIndex = 0;
        // 
        // Lbl_Kilavuz
        // 
        Lbl_Kilavuz.Cursor = System.Windows.Forms.Cursors.Hand;
        Lbl_Kilavuz.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Kilavuz.ForeColor = System.Drawing.Color.DarkBlue;
        Lbl_Kilavuz.Image = (System.Drawing.Image)resources.GetObject("Lbl_Kilavuz.Image");
        Lbl_Kilavuz.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        Lbl_Kilavuz.Location = new System.Drawing.Point(3, 310);
        Lbl_Kilavuz.Name = "Lbl_Kilavuz";
        Lbl_Kilavuz.Size = new System.Drawing.Size(120, 16);
        Lbl_Kilavuz.TabIndex = 10;
        Lbl_Kilavuz.Text = "Lisanslama Kılavuzu";
        Lbl_Kilavuz.TextAlign = System.Drawing.ContentAlignment.TopRight;
        Lbl_Kilavuz.Visible = false;
        Lbl_Kilavuz.Click += Lbl_Kilavuz_Click;
        // 
        // Lbl_Gezgin_1
        // 
        Lbl_Gezgin_1.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Gezgin_1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Gezgin_1.ForeColor = System.Drawing.Color.DimGray;
        Lbl_Gezgin_1.Image = (System.Drawing.Image)resources.GetObject("Lbl_Gezgin_1.Image");
        Lbl_Gezgin_1.Location = new System.Drawing.Point(359, 288);
        Lbl_Gezgin_1.Name = "Lbl_Gezgin_1";
        Lbl_Gezgin_1.Size = new System.Drawing.Size(16, 16);
        Lbl_Gezgin_1.TabIndex = 185;
        Lbl_Gezgin_1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Lbl_Gezgin_2
        // 
        Lbl_Gezgin_2.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Gezgin_2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Gezgin_2.ForeColor = System.Drawing.Color.DimGray;
        Lbl_Gezgin_2.Image = (System.Drawing.Image)resources.GetObject("Lbl_Gezgin_2.Image");
        Lbl_Gezgin_2.Location = new System.Drawing.Point(337, 288);
        Lbl_Gezgin_2.Name = "Lbl_Gezgin_2";
        Lbl_Gezgin_2.Size = new System.Drawing.Size(16, 16);
        Lbl_Gezgin_2.TabIndex = 184;
        Lbl_Gezgin_2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Cursor = System.Windows.Forms.Cursors.Default;
        label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label9.ForeColor = System.Drawing.Color.DimGray;
        label9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        label9.Location = new System.Drawing.Point(295, 310);
        label9.Name = "label9";
        label9.Size = new System.Drawing.Size(30, 13);
        label9.TabIndex = 183;
        label9.Text = "İle-->";
        label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Lbl_Gezgin_0
        // 
        Lbl_Gezgin_0.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Gezgin_0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Gezgin_0.ForeColor = System.Drawing.Color.DimGray;
        Lbl_Gezgin_0.Image = (System.Drawing.Image)resources.GetObject("Lbl_Gezgin_0.Image");
        Lbl_Gezgin_0.Location = new System.Drawing.Point(278, 309);
        Lbl_Gezgin_0.Name = "Lbl_Gezgin_0";
        Lbl_Gezgin_0.Size = new System.Drawing.Size(16, 16);
        Lbl_Gezgin_0.TabIndex = 182;
        Lbl_Gezgin_0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // Cmb_Gezgin
        // 
        Cmb_Gezgin.FormattingEnabled = true;
        Cmb_Gezgin.Items.AddRange(new object[] { "Varsayılan Tarayıcı", "Google Chrome", "Microsoft Edge", "Opera" });
        Cmb_Gezgin.Location = new System.Drawing.Point(161, 306);
        Cmb_Gezgin.Name = "Cmb_Gezgin";
        Cmb_Gezgin.Size = new System.Drawing.Size(115, 21);
        Cmb_Gezgin.TabIndex = 181;
        Cmb_Gezgin.SelectedIndexChanged += Cmb_Gezgin_SelectedIndexChanged;
        // 
        // Btn_Kira
        // 
        Btn_Kira.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
        Btn_Kira.AutoSize = true;
        Btn_Kira.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        Btn_Kira.Cursor = System.Windows.Forms.Cursors.Hand;
        Btn_Kira.ForeColor = System.Drawing.Color.DarkBlue;
        Btn_Kira.Image = (System.Drawing.Image)resources.GetObject("Btn_Kira.Image");
        Btn_Kira.Location = new System.Drawing.Point(325, 305);
        Btn_Kira.Name = "Btn_Kira";
        Btn_Kira.Size = new System.Drawing.Size(136, 23);
        Btn_Kira.TabIndex = 180;
        Btn_Kira.Text = "Kiralama Sayfasına Git";
        Btn_Kira.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        Btn_Kira.UseVisualStyleBackColor = true;
        Btn_Kira.Click += Btn_Kira_Click;
        // 
        // Rtf_3
        // 
        Rtf_3.BackColor = System.Drawing.Color.PowderBlue;
        Rtf_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Rtf_3.ForeColor = System.Drawing.Color.DimGray;
        Rtf_3.Location = new System.Drawing.Point(2, 144);
        Rtf_3.Name = "Rtf_3";
        Rtf_3.ReadOnly = true;
        Rtf_3.SelectionAlignment = Hizala.IkiYana;
        Rtf_3.Size = new System.Drawing.Size(462, 148);
        Rtf_3.TabIndex = 179;
        Rtf_3.TabStop = false;
        Rtf_3.Text = resources.GetString("Rtf_3.Text");
        // 
        // panel4
        // 
        panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panel4.Controls.Add(Lbl_L6);
        panel4.Controls.Add(Lbl_L5);
        panel4.Controls.Add(Lbl_L4);
        panel4.Controls.Add(Lbl_L3);
        panel4.Controls.Add(label8);
        panel4.Controls.Add(label7);
        panel4.Controls.Add(label1);
        panel4.Controls.Add(label5);
        panel4.Controls.Add(label6);
        panel4.Location = new System.Drawing.Point(242, 25);
        panel4.Name = "panel4";
        panel4.Size = new System.Drawing.Size(224, 114);
        panel4.TabIndex = 1;
        // 
        // Lbl_L6
        // 
        Lbl_L6.BackColor = System.Drawing.Color.Transparent;
        Lbl_L6.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_L6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_L6.ForeColor = System.Drawing.Color.Black;
        Lbl_L6.Location = new System.Drawing.Point(147, 86);
        Lbl_L6.Name = "Lbl_L6";
        Lbl_L6.Size = new System.Drawing.Size(71, 13);
        Lbl_L6.TabIndex = 8;
        Lbl_L6.Text = "364 Gün";
        Lbl_L6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // Lbl_L5
        // 
        Lbl_L5.AutoSize = true;
        Lbl_L5.BackColor = System.Drawing.Color.Transparent;
        Lbl_L5.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_L5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_L5.ForeColor = System.Drawing.Color.Black;
        Lbl_L5.Location = new System.Drawing.Point(74, 86);
        Lbl_L5.Name = "Lbl_L5";
        Lbl_L5.Size = new System.Drawing.Size(69, 16);
        Lbl_L5.TabIndex = 7;
        Lbl_L5.Text = "31.12.2022";
        // 
        // Lbl_L4
        // 
        Lbl_L4.AutoSize = true;
        Lbl_L4.BackColor = System.Drawing.Color.Transparent;
        Lbl_L4.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_L4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_L4.ForeColor = System.Drawing.Color.Black;
        Lbl_L4.Location = new System.Drawing.Point(3, 86);
        Lbl_L4.Name = "Lbl_L4";
        Lbl_L4.Size = new System.Drawing.Size(69, 16);
        Lbl_L4.TabIndex = 6;
        Lbl_L4.Text = "31.12.2022";
        // 
        // Lbl_L3
        // 
        Lbl_L3.AutoSize = true;
        Lbl_L3.BackColor = System.Drawing.Color.Transparent;
        Lbl_L3.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_L3.ForeColor = System.Drawing.Color.Black;
        Lbl_L3.Location = new System.Drawing.Point(3, 37);
        Lbl_L3.Name = "Lbl_L3";
        Lbl_L3.Size = new System.Drawing.Size(107, 16);
        Lbl_L3.TabIndex = 2;
        Lbl_L3.Text = "31 Temmuz 2022";
        // 
        // label8
        // 
        label8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label8.Cursor = System.Windows.Forms.Cursors.Default;
        label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label8.ForeColor = System.Drawing.Color.DimGray;
        label8.Location = new System.Drawing.Point(147, 67);
        label8.Name = "label8";
        label8.Size = new System.Drawing.Size(71, 15);
        label8.TabIndex = 5;
        label8.Text = "Kalan Süre";
        label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // label7
        // 
        label7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label7.Cursor = System.Windows.Forms.Cursors.Default;
        label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label7.ForeColor = System.Drawing.Color.DimGray;
        label7.Location = new System.Drawing.Point(76, 67);
        label7.Name = "label7";
        label7.Size = new System.Drawing.Size(67, 15);
        label7.TabIndex = 4;
        label7.Text = "Bitiş";
        label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // label1
        // 
        label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        label1.Cursor = System.Windows.Forms.Cursors.Default;
        label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label1.ForeColor = System.Drawing.Color.DimGray;
        label1.Location = new System.Drawing.Point(5, 67);
        label1.Name = "label1";
        label1.Size = new System.Drawing.Size(67, 15);
        label1.TabIndex = 3;
        label1.Text = "Başlama";
        label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
        // 
        // label5
        // 
        label5.BackColor = System.Drawing.Color.FromArgb(84, 80, 162);
        label5.Cursor = System.Windows.Forms.Cursors.Default;
        label5.Dock = System.Windows.Forms.DockStyle.Top;
        label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label5.ForeColor = System.Drawing.Color.White;
        label5.Location = new System.Drawing.Point(0, 0);
        label5.Name = "label5";
        label5.Size = new System.Drawing.Size(222, 15);
        label5.TabIndex = 0;
        label5.Text = "Program Lisans Bilgileri";
        label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Cursor = System.Windows.Forms.Cursors.Default;
        label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label6.ForeColor = System.Drawing.Color.DimGray;
        label6.Location = new System.Drawing.Point(3, 18);
        label6.Name = "label6";
        label6.Size = new System.Drawing.Size(76, 16);
        label6.TabIndex = 1;
        label6.Text = "İlk Abonelik";
        // 
        // panel3
        // 
        panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        panel3.Controls.Add(Lbl_L2);
        panel3.Controls.Add(Lbl_L1);
        panel3.Controls.Add(label10);
        panel3.Controls.Add(label2);
        panel3.Controls.Add(label3);
        panel3.Controls.Add(label4);
        panel3.Location = new System.Drawing.Point(0, 25);
        panel3.Name = "panel3";
        panel3.Size = new System.Drawing.Size(224, 114);
        panel3.TabIndex = 0;
        // 
        // Lbl_L2
        // 
        Lbl_L2.AutoSize = true;
        Lbl_L2.BackColor = System.Drawing.Color.Transparent;
        Lbl_L2.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_L2.ForeColor = System.Drawing.Color.Black;
        Lbl_L2.Location = new System.Drawing.Point(5, 86);
        Lbl_L2.Name = "Lbl_L2";
        Lbl_L2.Size = new System.Drawing.Size(46, 16);
        Lbl_L2.TabIndex = 4;
        Lbl_L2.Text = "Unvan";
        // 
        // Lbl_L1
        // 
        Lbl_L1.AutoSize = true;
        Lbl_L1.BackColor = System.Drawing.Color.Transparent;
        Lbl_L1.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_L1.ForeColor = System.Drawing.Color.Black;
        Lbl_L1.Location = new System.Drawing.Point(5, 37);
        Lbl_L1.Name = "Lbl_L1";
        Lbl_L1.Size = new System.Drawing.Size(73, 16);
        Lbl_L1.TabIndex = 2;
        Lbl_L1.Text = "Adı Soyadı";
        // 
        // label2
        // 
        label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        label2.AutoSize = true;
        label2.Cursor = System.Windows.Forms.Cursors.Default;
        label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label2.ForeColor = System.Drawing.Color.DimGray;
        label2.Location = new System.Drawing.Point(5, 67);
        label2.Name = "label2";
        label2.Size = new System.Drawing.Size(49, 16);
        label2.TabIndex = 3;
        label2.Text = "Unvanı";
        // 
        // label3
        // 
        label3.BackColor = System.Drawing.Color.FromArgb(84, 80, 162);
        label3.Cursor = System.Windows.Forms.Cursors.Default;
        label3.Dock = System.Windows.Forms.DockStyle.Top;
        label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label3.ForeColor = System.Drawing.Color.White;
        label3.Location = new System.Drawing.Point(0, 0);
        label3.Name = "label3";
        label3.Size = new System.Drawing.Size(222, 15);
        label3.TabIndex = 0;
        label3.Text = "\"Dradeto Universe\" Hesap Sahibinin";
        label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.BackColor = System.Drawing.Color.Transparent;
        label4.Cursor = System.Windows.Forms.Cursors.Default;
        label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        label4.ForeColor = System.Drawing.Color.DimGray;
        label4.Location = new System.Drawing.Point(5, 18);
        label4.Name = "label4";
        label4.Size = new System.Drawing.Size(73, 16);
        label4.TabIndex = 1;
        label4.Text = "Adı Soyadı";
        // 
        // Lbl_Uygulama
        // 
        Lbl_Uygulama.BackColor = System.Drawing.Color.FromArgb(84, 80, 162);
        Lbl_Uygulama.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Uygulama.Dock = System.Windows.Forms.DockStyle.Top;
        Lbl_Uygulama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Uygulama.ForeColor = System.Drawing.Color.White;
        Lbl_Uygulama.Location = new System.Drawing.Point(0, 0);
        Lbl_Uygulama.Name = "Lbl_Uygulama";
        Lbl_Uygulama.Size = new System.Drawing.Size(466, 20);
        Lbl_Uygulama.TabIndex = 7;
        Lbl_Uygulama.Text = "Uygulama";
        Lbl_Uygulama.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Tablar
        // 
        Tablar.Controls.Add(tabPage1);
        Tablar.Controls.Add(tabPage2);
        Tablar.Controls.Add(tabPage3);
        Tablar.Location = new System.Drawing.Point(7, 30);
        Tablar.Name = "Tablar";
        Tablar.SelectedIndex = 0;
        Tablar.Size = new System.Drawing.Size(482, 369);
        Tablar.TabIndex = 3;
        Tablar.Visible = false;
        // 
        // tabPage1
        // 
        tabPage1.BackColor = System.Drawing.Color.PowderBlue;
        tabPage1.Controls.Add(Pnl_1);
        tabPage1.Location = new System.Drawing.Point(4, 22);
        tabPage1.Name = "tabPage1";
        tabPage1.Padding = new System.Windows.Forms.Padding(3);
        tabPage1.Size = new System.Drawing.Size(474, 343);
        tabPage1.TabIndex = 0;
        tabPage1.Text = "tabPage1";
        // 
        // tabPage2
        // 
        tabPage2.BackColor = System.Drawing.Color.PowderBlue;
        tabPage2.Controls.Add(Pnl_2);
        tabPage2.Location = new System.Drawing.Point(4, 22);
        tabPage2.Name = "tabPage2";
        tabPage2.Padding = new System.Windows.Forms.Padding(3);
        tabPage2.Size = new System.Drawing.Size(474, 343);
        tabPage2.TabIndex = 1;
        tabPage2.Text = "tabPage2";
        // 
        // tabPage3
        // 
        tabPage3.BackColor = System.Drawing.Color.PowderBlue;
        tabPage3.Controls.Add(Pnl_3);
        tabPage3.Location = new System.Drawing.Point(4, 22);
        tabPage3.Name = "tabPage3";
        tabPage3.Size = new System.Drawing.Size(474, 343);
        tabPage3.TabIndex = 2;
        tabPage3.Text = "tabPage3";
        // 
        // Pnl_3
        // 
        Pnl_3.Controls.Add(Rtf_2);
        Pnl_3.Controls.Add(BtnKapat);
        Pnl_3.Location = new System.Drawing.Point(3, 3);
        Pnl_3.Name = "Pnl_3";
        Pnl_3.Size = new System.Drawing.Size(466, 112);
        Pnl_3.TabIndex = 3;
        // 
        // Rtf_2
        // 
        Rtf_2.BackColor = System.Drawing.Color.PowderBlue;
        Rtf_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
        Rtf_2.ForeColor = System.Drawing.Color.DarkBlue;
        Rtf_2.Location = new System.Drawing.Point(5, 23);
        Rtf_2.Name = "Rtf_2";
        Rtf_2.SelectionAlignment = Hizala.IkiYana;
        Rtf_2.Size = new System.Drawing.Size(455, 58);
        Rtf_2.TabIndex = 178;
        Rtf_2.Text = "Tebrikler...\n\nCihaz tanımlama ve/veya kiralama işlemleri başarıyla tamamlandı. Programı sağlıklı günlerde kullanmanızı temenni eder, çalışmalarınızda başarılar dileriz.";
        // 
        // BtnKapat
        // 
        BtnKapat.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
        BtnKapat.AutoSize = true;
        BtnKapat.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        BtnKapat.Cursor = System.Windows.Forms.Cursors.Hand;
        BtnKapat.ForeColor = System.Drawing.Color.DarkBlue;
        BtnKapat.Image = (System.Drawing.Image)resources.GetObject("BtnKapat.Image");
        BtnKapat.Location = new System.Drawing.Point(358, 86);
        BtnKapat.Name = "BtnKapat";
        BtnKapat.Size = new System.Drawing.Size(105, 23);
        BtnKapat.TabIndex = 177;
        BtnKapat.Text = "Programı Çalıştır";
        BtnKapat.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        BtnKapat.UseVisualStyleBackColor = true;
        BtnKapat.Click += BtnKapat_Click;
        // 
        // Saat
        // 
        Saat.Interval = 5000;
        Saat.Tick += Saat_Tick;
        // 
        // Başlik
        // 
        Başlik.BackColor = System.Drawing.Color.Transparent;
        Başlik.Location = new System.Drawing.Point(0, 0);
        Başlik.Name = "Başlik";
        Başlik.Size = new System.Drawing.Size(525, 24);
        Başlik.TabIndex = 0;
        // 
        // Lbl_Gezgin_3
        // 
        Lbl_Gezgin_3.Cursor = System.Windows.Forms.Cursors.Default;
        Lbl_Gezgin_3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        Lbl_Gezgin_3.ForeColor = System.Drawing.Color.DimGray;
        Lbl_Gezgin_3.Image = (System.Drawing.Image)resources.GetObject("Lbl_Gezgin_3.Image");
        Lbl_Gezgin_3.Location = new System.Drawing.Point(315, 288);
        Lbl_Gezgin_3.Name = "Lbl_Gezgin_3";
        Lbl_Gezgin_3.Size = new System.Drawing.Size(16, 16);
        Lbl_Gezgin_3.TabIndex = 186;
        Lbl_Gezgin_3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // FrmHesap
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        BackColor = System.Drawing.Color.PowderBlue;
        ClientSize = new System.Drawing.Size(509, 410);
        Controls.Add(Tablar);
        Controls.Add(Başlik);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        Name = "FrmHesap";
        StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        Text = "Programın Kurulumu";
        FormClosing += FrmHesap_FormClosing;
        Load += FrmHesap_Load;
        Pnl_2.ResumeLayout(false);
        Pnl_2.PerformLayout();
        Pnl_Giriş.ResumeLayout(false);
        Pnl_Giriş.PerformLayout();
        Pnl_1.ResumeLayout(false);
        Pnl_1.PerformLayout();
        panel4.ResumeLayout(false);
        panel4.PerformLayout();
        panel3.ResumeLayout(false);
        panel3.PerformLayout();
        Tablar.ResumeLayout(false);
        tabPage1.ResumeLayout(false);
        tabPage2.ResumeLayout(false);
        tabPage3.ResumeLayout(false);
        Pnl_3.ResumeLayout(false);
        Pnl_3.PerformLayout();
        ResumeLayout(false);
    }

    private Başlik Başlik;
    private System.Windows.Forms.Panel Pnl_2;
    private System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.Panel Pnl_1;
    private System.Windows.Forms.Label Lbl_Uygulama;
    private System.Windows.Forms.TabControl Tablar;
    private System.Windows.Forms.TabPage tabPage1;
    private System.Windows.Forms.TabPage tabPage2;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TabPage tabPage3;
    private System.Windows.Forms.Panel Pnl_3;
    internal System.Windows.Forms.Button BtnKapat;
    private Ex_RichTextBox Rtf_2;
    private System.Windows.Forms.Timer Saat;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Label Lbl_L1;
    private System.Windows.Forms.Label Lbl_L2;
    private System.Windows.Forms.Label Lbl_L6;
    private System.Windows.Forms.Label Lbl_L5;
    private System.Windows.Forms.Label Lbl_L4;
    private System.Windows.Forms.Label Lbl_L3;
    private System.Windows.Forms.Label Lbl_Kilavuz;
    private System.Windows.Forms.Panel Pnl_Giriş;
    private System.Windows.Forms.Label Lbl_Test5l;
    private System.Windows.Forms.Label Lbl_Test5;
    private System.Windows.Forms.Label Lbl_Gizle;
    private System.Windows.Forms.Label Lbl_Parola;
    internal System.Windows.Forms.Button Btn_Giriş;
    private System.Windows.Forms.TextBox Txt_Şifre;
    private System.Windows.Forms.Label label20;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.TextBox Txt_M1;
    private Ex_RichTextBox Rtf_1;
    private System.Windows.Forms.Label Lbl_Test4l;
    private System.Windows.Forms.Label Lbl_Test4;
    private Ex_RichTextBox Rtf_3;
    internal System.Windows.Forms.Button Btn_Kira;
    private System.Windows.Forms.Label Lbl_Gezgin_0;
    private System.Windows.Forms.ComboBox Cmb_Gezgin;
    private System.Windows.Forms.Label Lbl_Gezgin_1;
    private System.Windows.Forms.Label Lbl_Gezgin_2;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label Lbl_Gezgin_3;
}
