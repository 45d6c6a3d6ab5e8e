using System;
using System.Drawing;
using System.Windows.Forms;

partial class Uc_EDBilançodan
{
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Component Designer generated code

    /// <summary> 
    /// Required method for Designer support - do not modify 
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_EDBilançodan));
        this.label2 = new System.Windows.Forms.Label();
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.Pic_Kapat = new System.Windows.Forms.PictureBox();
        this.BtnMükellef = new System.Windows.Forms.Button();
        this.BtnAktar = new System.Windows.Forms.Button();
        this.Chk_Unvan = new System.Windows.Forms.CheckBox();
        this.Lst_Yev_1 = new System.Windows.Forms.ListBox();
        this.label13 = new System.Windows.Forms.Label();
        this.TxtYevmiye = new System.Windows.Forms.TextBox();
        this.label19 = new System.Windows.Forms.Label();
        this.Chk_Tüm = new System.Windows.Forms.CheckBox();
        this.Rtf_4 = new Ex_RichTextBox();

        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
        this.SuspendLayout();
        // 
        // label2
        // 
        this.label2.BackColor = Color.MediumSeaGreen;
        this.label2.Dock = System.Windows.Forms.DockStyle.Top;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        this.label2.ForeColor = Color.Lavender;
        this.label2.Location = new System.Drawing.Point(0, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(450, 22);
        this.label2.TabIndex = 13;
        this.label2.Text = "Enflasyon Düzeltmesi Uygulanmış Bilançoyu Aktarma";
        this.label2.TextAlign = ContentAlignment.MiddleCenter;
        // 
        // Pic_Kapat
        // 
        this.Pic_Kapat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.Pic_Kapat.BackColor = Color.Teal;
        this.Pic_Kapat.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Pic_Kapat.BackgroundImage")));
        this.Pic_Kapat.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
        this.Pic_Kapat.Cursor = Cursors.Hand;
        this.Pic_Kapat.ErrorImage = null;
        this.Pic_Kapat.InitialImage = null;
        this.Pic_Kapat.Location = new System.Drawing.Point(431, 3);
        this.Pic_Kapat.Name = "Pic_Kapat";
        this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
        this.Pic_Kapat.TabIndex = 161;
        this.Pic_Kapat.TabStop = false;
        this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
        this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
        // 
        // BtnMükellef
        // 
        this.BtnMükellef.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
        this.BtnMükellef.AutoSize = true;
        this.BtnMükellef.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BtnMükellef.BackColor = Color.PowderBlue;
        this.BtnMükellef.Cursor = Cursors.Hand;
        this.BtnMükellef.FlatAppearance.BorderColor = Color.Gainsboro;
        this.BtnMükellef.FlatAppearance.MouseDownBackColor = Color.FromArgb(128, 128, 255);
        this.BtnMükellef.FlatAppearance.MouseOverBackColor = Color.FromArgb(192, 255, 255);
        this.BtnMükellef.ForeColor = Color.DarkBlue;
        this.BtnMükellef.Image = ((System.Drawing.Image)(resources.GetObject("BtnMükellef.Image")));
        this.BtnMükellef.Location = new System.Drawing.Point(350, 90);
        this.BtnMükellef.Margin = new System.Windows.Forms.Padding(1);
        this.BtnMükellef.Name = "BtnMükellef";
        this.BtnMükellef.Size = new System.Drawing.Size(95, 24);
        this.BtnMükellef.TabIndex = 236;
        this.BtnMükellef.Text = "Mükellef Seç";
        this.BtnMükellef.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
        this.TBilgi.SetToolTip(this.BtnMükellef, "Enflasyon düzeltmesi uygulanmış mükellefi seçiniz.");
        this.BtnMükellef.UseCompatibleTextRendering = true;
        this.BtnMükellef.UseVisualStyleBackColor = false;
        this.BtnMükellef.Click += new System.EventHandler(this.BtnMükellef_Click);
        // 
        // BtnAktar
        // 
        this.BtnAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.BtnAktar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BtnAktar.BackColor = Color.DarkBlue;
        this.BtnAktar.Cursor = Cursors.Hand;
        this.BtnAktar.Enabled = false;
        this.BtnAktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
        this.BtnAktar.ForeColor = Color.White;
        this.BtnAktar.Image = ((System.Drawing.Image)(resources.GetObject("BtnAktar.Image")));
        this.BtnAktar.Location = new System.Drawing.Point(346, 216);
        this.BtnAktar.Name = "BtnAktar";
        this.BtnAktar.Size = new System.Drawing.Size(99, 30);
        this.BtnAktar.TabIndex = 240;
        this.BtnAktar.Text = "İçeri Aktar";
        this.BtnAktar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.TBilgi.SetToolTip(this.BtnAktar, "Verileri aktar");
        this.BtnAktar.UseVisualStyleBackColor = false;
        // 
        // Chk_Unvan
        // 
        this.Chk_Unvan.AutoSize = true;
        this.Chk_Unvan.Cursor = Cursors.Hand;
        this.Chk_Unvan.Enabled = false;
        this.Chk_Unvan.Location = new System.Drawing.Point(118, 166);
        this.Chk_Unvan.Name = "Chk_Unvan";
        this.Chk_Unvan.Size = new System.Drawing.Size(150, 17);
        this.Chk_Unvan.TabIndex = 239;
        this.Chk_Unvan.Text = "Unvan vb. bilgileri de dâhil";
        this.Chk_Unvan.UseVisualStyleBackColor = true;
        // 
        // Lst_Yev_1
        // 
        this.Lst_Yev_1.Enabled = false;
        this.Lst_Yev_1.FormattingEnabled = true;
        this.Lst_Yev_1.Items.AddRange(new object[] { "2021 / IV. Çeyrek" });
        this.Lst_Yev_1.Location = new System.Drawing.Point(8, 134);
        this.Lst_Yev_1.Name = "Lst_Yev_1";
        this.Lst_Yev_1.SelectionMode = System.Windows.Forms.SelectionMode.MultiSimple;
        this.Lst_Yev_1.Size = new System.Drawing.Size(104, 108);
        this.Lst_Yev_1.TabIndex = 238;
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.ForeColor = Color.DarkBlue;
        this.label13.Location = new System.Drawing.Point(11, 118);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(99, 13);
        this.label13.TabIndex = 237;
        this.label13.Text = "Düzeltme dönemleri";
        // 
        // TxtYevmiye
        // 
        this.TxtYevmiye.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
        this.TxtYevmiye.Location = new System.Drawing.Point(8, 92);
        this.TxtYevmiye.Name = "TxtYevmiye";
        this.TxtYevmiye.ReadOnly = true;
        this.TxtYevmiye.Size = new System.Drawing.Size(341, 20);
        this.TxtYevmiye.TabIndex = 235;
        this.TxtYevmiye.TabStop = false;
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.ForeColor = Color.DarkBlue;
        this.label19.Location = new System.Drawing.Point(11, 76);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(105, 13);
        this.label19.TabIndex = 234;
        this.label19.Text = "Mükellef veri dosyası";
        // 
        // Chk_Tüm
        // 
        this.Chk_Tüm.AutoSize = true;
        this.Chk_Tüm.Cursor = Cursors.Hand;
        this.Chk_Tüm.Enabled = false;
        this.Chk_Tüm.Location = new System.Drawing.Point(118, 143);
        this.Chk_Tüm.Name = "Chk_Tüm";
        this.Chk_Tüm.Size = new System.Drawing.Size(115, 17);
        this.Chk_Tüm.TabIndex = 243;
        this.Chk_Tüm.Text = "Tüm dönemleri seç";
        this.Chk_Tüm.UseVisualStyleBackColor = true;
        // 
        // Rtf_4
        // 
        this.Rtf_4.BackColor = Color.LemonChiffon;
        this.Rtf_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.Rtf_4.ForeColor = Color.DimGray;
        this.Rtf_4.Location = new System.Drawing.Point(5, 28);
        this.Rtf_4.Name = "Rtf_4";
        this.Rtf_4.SelectionAlignment = Hizala.IkiYana;
        this.Rtf_4.Size = new System.Drawing.Size(439, 43);
        this.Rtf_4.TabIndex = 241;
        this.Rtf_4.TabStop = false;
        this.Rtf_4.Text = resources.GetString("Rtf_4.Text");
        // 
        // Uc_EDBilançodan
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = Color.LemonChiffon;
        this.Controls.Add(this.Chk_Tüm);
        this.Controls.Add(this.Rtf_4);
        this.Controls.Add(this.Chk_Unvan);
        this.Controls.Add(this.Lst_Yev_1);
        this.Controls.Add(this.label13);
        this.Controls.Add(this.BtnMükellef);
        this.Controls.Add(this.TxtYevmiye);
        this.Controls.Add(this.label19);
        this.Controls.Add(this.BtnAktar);
        this.Controls.Add(this.Pic_Kapat);
        this.Controls.Add(this.label2);
        this.Name = "Uc_EDBilançodan";
        this.Size = new System.Drawing.Size(450, 250);
        this.Load += Uc_EDBilançodan_Load;
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();




    }
    #endregion

    private Enf_Düz._BlHs[] BilHs;
    private DateTime[,] BlTarih;
    private Label label2;
    internal ToolTip TBilgi;
    private PictureBox Pic_Kapat;
    private Ex_RichTextBox Rtf_4;
    private CheckBox Chk_Unvan;
    private ListBox Lst_Yev_1;
    private Label label13;
    internal Button BtnMükellef;
    private TextBox TxtYevmiye;
    private Label label19;
    internal Button BtnAktar;
    private CheckBox Chk_Tüm;
}
