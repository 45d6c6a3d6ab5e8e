partial class Uc_eYevmiyeden
{
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_eYevmiyeden));
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.Pic_Kapat = new System.Windows.Forms.PictureBox();
        this.BtneYevmiye = new System.Windows.Forms.Button();
        this.BtnYevmiye = new System.Windows.Forms.Button();
        this.label2 = new System.Windows.Forms.Label();
        this.Lst_Yev_2 = new System.Windows.Forms.ListBox();
        this.label14 = new System.Windows.Forms.Label();
        this.Lst_Yev_1 = new System.Windows.Forms.ListBox();
        this.label13 = new System.Windows.Forms.Label();
        this.TxtYevmiye = new System.Windows.Forms.TextBox();
        this.label19 = new System.Windows.Forms.Label();
        this.panel4 = new System.Windows.Forms.Panel();
        this.Lbl_Mail = new System.Windows.Forms.Label();
        this.label3 = new System.Windows.Forms.Label();
        this.Chk_Unvan = new System.Windows.Forms.CheckBox();
        this.Süreç = new Ex_Süreç();
        this.Rtf_4 = new Ex_RichTextBox();
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
        this.panel4.SuspendLayout();
        this.SuspendLayout();
        // 
        // Pic_Kapat
        // 
        this.Pic_Kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.Pic_Kapat.BackColor = System.Drawing.Color.Teal;
        this.Pic_Kapat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat.BackgroundImage")));
        this.Pic_Kapat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.Pic_Kapat.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Pic_Kapat.ErrorImage = null;
        this.Pic_Kapat.InitialImage = null;
        this.Pic_Kapat.Location = new System.Drawing.Point(540, 3);
        this.Pic_Kapat.Name = "Pic_Kapat";
        this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
        this.Pic_Kapat.TabIndex = 160;
        this.Pic_Kapat.TabStop = false;
        this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
        this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
        // 
        // BtneYevmiye
        // 
        this.BtneYevmiye.AutoSize = true;
        this.BtneYevmiye.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BtneYevmiye.BackColor = System.Drawing.Color.PowderBlue;
        this.BtneYevmiye.Cursor = System.Windows.Forms.Cursors.Hand;
        this.BtneYevmiye.FlatAppearance.BorderColor = System.Drawing.Color.Gainsboro;
        this.BtneYevmiye.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(128, 128, 255);
        this.BtneYevmiye.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(192, 255, 255);
        this.BtneYevmiye.ForeColor = System.Drawing.Color.DarkBlue;
        this.BtneYevmiye.Image = ((System.Drawing.Image)(resources.GetObject("BtneYevmiye.Image")));
        this.BtneYevmiye.Location = new System.Drawing.Point(457, 125);
        this.BtneYevmiye.Margin = new System.Windows.Forms.Padding(1);
        this.BtneYevmiye.Name = "BtneYevmiye";
        this.BtneYevmiye.Size = new System.Drawing.Size(92, 24);
        this.BtneYevmiye.TabIndex = 2;
        this.BtneYevmiye.Text = "Defter Yükle";
        this.BtneYevmiye.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.TBilgi.SetToolTip(this.BtneYevmiye, "e-Yevmiye Defteri Yükle");
        this.BtneYevmiye.UseCompatibleTextRendering = true;
        this.BtneYevmiye.UseVisualStyleBackColor = false;
        this.BtneYevmiye.Click += new System.EventHandler(this.BtneYevmiye_Click);
        // 
        // BtnYevmiye
        // 
        this.BtnYevmiye.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BtnYevmiye.BackColor = System.Drawing.Color.DarkBlue;
        this.BtnYevmiye.Cursor = System.Windows.Forms.Cursors.Hand;
        this.BtnYevmiye.Enabled = false;
        this.BtnYevmiye.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.BtnYevmiye.ForeColor = System.Drawing.Color.White;
        this.BtnYevmiye.Image = ((System.Drawing.Image)(resources.GetObject("BtnYevmiye.Image")));
        this.BtnYevmiye.Location = new System.Drawing.Point(452, 293);
        this.BtnYevmiye.Name = "BtnYevmiye";
        this.BtnYevmiye.Size = new System.Drawing.Size(99, 30);
        this.BtnYevmiye.TabIndex = 9;
        this.BtnYevmiye.Text = "İçeri Aktar";
        this.BtnYevmiye.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.TBilgi.SetToolTip(this.BtnYevmiye, "Verileri aktar");
        this.BtnYevmiye.UseVisualStyleBackColor = false;
        this.BtnYevmiye.Click += new System.EventHandler(this.BtnYevmiye_Click);
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.MediumSeaGreen;
        this.label2.Dock = System.Windows.Forms.DockStyle.Top;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.label2.ForeColor = System.Drawing.Color.Lavender;
        this.label2.Location = new System.Drawing.Point(0, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(559, 22);
        this.label2.TabIndex = 12;
        this.label2.Text = "e-Yevmiye'den Bilanço Aktarma";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // Lst_Yev_2
        // 
        this.Lst_Yev_2.FormattingEnabled = true;
        this.Lst_Yev_2.Location = new System.Drawing.Point(278, 179);
        this.Lst_Yev_2.Name = "Lst_Yev_2";
        this.Lst_Yev_2.Size = new System.Drawing.Size(272, 108);
        this.Lst_Yev_2.TabIndex = 6;
        this.Lst_Yev_2.SelectedIndexChanged += new System.EventHandler(this.Lst_Yev_1_SelectedIndexChanged);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.ForeColor = System.Drawing.Color.DarkBlue;
        this.label14.Location = new System.Drawing.Point(281, 163);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(93, 13);
        this.label14.TabIndex = 5;
        this.label14.Text = "Bilanço Son Kaydı";
        // 
        // Lst_Yev_1
        // 
        this.Lst_Yev_1.FormattingEnabled = true;
        this.Lst_Yev_1.Location = new System.Drawing.Point(5, 179);
        this.Lst_Yev_1.Name = "Lst_Yev_1";
        this.Lst_Yev_1.Size = new System.Drawing.Size(272, 108);
        this.Lst_Yev_1.TabIndex = 4;
        this.Lst_Yev_1.SelectedIndexChanged += new System.EventHandler(this.Lst_Yev_1_SelectedIndexChanged);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.ForeColor = System.Drawing.Color.DarkBlue;
        this.label13.Location = new System.Drawing.Point(8, 163);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(85, 13);
        this.label13.TabIndex = 3;
        this.label13.Text = "Bilanço İlk Kaydı";
        // 
        // TxtYevmiye
        // 
        this.TxtYevmiye.Location = new System.Drawing.Point(11, 128);
        this.TxtYevmiye.Name = "TxtYevmiye";
        this.TxtYevmiye.ReadOnly = true;
        this.TxtYevmiye.Size = new System.Drawing.Size(442, 20);
        this.TxtYevmiye.TabIndex = 1;
        this.TxtYevmiye.TabStop = false;
        this.TxtYevmiye.Enter += new System.EventHandler(this.BtneYevmiye_Click);
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.ForeColor = System.Drawing.Color.DarkBlue;
        this.label19.Location = new System.Drawing.Point(14, 112);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(90, 13);
        this.label19.TabIndex = 0;
        this.label19.Text = "e-Yevmiye Defteri";
        // 
        // panel4
        // 
        this.panel4.Controls.Add(this.Lbl_Mail);
        this.panel4.Controls.Add(this.label3);
        this.panel4.Location = new System.Drawing.Point(20, 65);
        this.panel4.Name = "panel4";
        this.panel4.Size = new System.Drawing.Size(520, 35);
        this.panel4.TabIndex = 233;
        // 
        // Lbl_Mail
        // 
        this.Lbl_Mail.AutoSize = true;
        this.Lbl_Mail.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Lbl_Mail.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
        this.Lbl_Mail.ForeColor = System.Drawing.Color.DarkBlue;
        this.Lbl_Mail.Location = new System.Drawing.Point(286, 2);
        this.Lbl_Mail.Name = "Lbl_Mail";
        this.Lbl_Mail.Size = new System.Drawing.Size(108, 13);
        this.Lbl_Mail.TabIndex = 1;
        this.Lbl_Mail.Text = "bilgi@ornek-yazilim.example";
        this.Lbl_Mail.Click += new System.EventHandler(this.Lbl_Mail_Click);
        // 
        // label3
        // 
        this.label3.BackColor = System.Drawing.Color.LightGoldenrodYellow;
        this.label3.ForeColor = System.Drawing.Color.DarkRed;
        this.label3.Location = new System.Drawing.Point(1, 3);
        this.label3.Name = "label3";
        this.label3.Size = new System.Drawing.Size(516, 28);
        this.label3.TabIndex = 0;
        this.label3.Text = resources.GetString("label3.Text");
        // 
        // Chk_Unvan
        // 
        this.Chk_Unvan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
        this.Chk_Unvan.AutoSize = true;
        this.Chk_Unvan.Checked = true;
        this.Chk_Unvan.CheckState = System.Windows.Forms.CheckState.Checked;
        this.Chk_Unvan.Cursor = System.Windows.Forms.Cursors.Hand;
        this.Chk_Unvan.Location = new System.Drawing.Point(296, 299);
        this.Chk_Unvan.Name = "Chk_Unvan";
        this.Chk_Unvan.Size = new System.Drawing.Size(150, 17);
        this.Chk_Unvan.TabIndex = 8;
        this.Chk_Unvan.Text = "Unvan vb. bilgileri de dâhil";
        this.Chk_Unvan.UseVisualStyleBackColor = true;
        // 
        // Süreç
        // 
        this.Süreç.GösterimModu = GModu.Metin;
        this.Süreç.Location = new System.Drawing.Point(5, 291);
        this.Süreç.Metin = null;
        this.Süreç.Name = "Süreç";
        this.Süreç.Size = new System.Drawing.Size(172, 23);
        this.Süreç.TabIndex = 7;
        this.Süreç.Visible = false;
        // 
        // Rtf_4
        // 
        this.Rtf_4.BackColor = System.Drawing.Color.LemonChiffon;
        this.Rtf_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Rtf_4.ForeColor = System.Drawing.Color.DimGray;
        this.Rtf_4.Location = new System.Drawing.Point(4, 29);
        this.Rtf_4.Name = "Rtf_4";
        this.Rtf_4.SelectionAlignment = Hizala.IkiYana;
        this.Rtf_4.Size = new System.Drawing.Size(547, 35);
        this.Rtf_4.TabIndex = 10;
        this.Rtf_4.TabStop = false;
        this.Rtf_4.Text = resources.GetString("Rtf_4.Text");
        // 
        // Uc_eYevmiyeden
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.LemonChiffon;
        this.Controls.Add(this.Chk_Unvan);
        this.Controls.Add(this.panel4);
        this.Controls.Add(this.Lst_Yev_2);
        this.Controls.Add(this.label14);
        this.Controls.Add(this.Lst_Yev_1);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.Süreç);
        this.Controls.Add(this.BtneYevmiye);
        this.Controls.Add(this.TxtYevmiye);
        this.Controls.Add(this.label19);
        this.Controls.Add(this.BtnYevmiye);
        this.Controls.Add(this.Rtf_4);
        this.Controls.Add(this.Pic_Kapat);
        this.Controls.Add(this.label2);
        this.Name = "Uc_eYevmiyeden";
        this.Size = new System.Drawing.Size(559, 328);
        this.Load += new System.EventHandler(this.Uc_eYevmiyeden_Load);
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
        this.panel4.ResumeLayout(false);
        this.panel4.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();
    }

    internal System.Windows.Forms.ToolTip TBilgi;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.PictureBox Pic_Kapat;
    private System.Windows.Forms.ListBox Lst_Yev_2;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.ListBox Lst_Yev_1;
    private System.Windows.Forms.Label label13;
    private Ex_Süreç Süreç;
    internal System.Windows.Forms.Button BtneYevmiye;
    private System.Windows.Forms.TextBox TxtYevmiye;
    private System.Windows.Forms.Label label19;
    internal System.Windows.Forms.Button BtnYevmiye;
    private Ex_RichTextBox Rtf_4;
    private System.Windows.Forms.Panel panel4;
    private System.Windows.Forms.Label Lbl_Mail;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.CheckBox Chk_Unvan;
}
