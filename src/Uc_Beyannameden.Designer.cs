namespace Analiz
{
    partial class Uc_Beyannameden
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Uc_Beyannameden));
            this.label2 = new System.Windows.Forms.Label();
            this.Pic_Kapat = new System.Windows.Forms.PictureBox();
            this.BtnAktar = new System.Windows.Forms.Button();
            this.Chk_Önce = new System.Windows.Forms.CheckBox();
            this.Rd_Pdf = new System.Windows.Forms.RadioButton();
            this.Rd_Xml = new System.Windows.Forms.RadioButton();
            this.Chk_Klasör = new System.Windows.Forms.CheckBox();
            this.Chk_Unvan = new System.Windows.Forms.CheckBox();
            this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.Lbl_Mail = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LblOkunan = new System.Windows.Forms.Label();
            this.Chk_ED = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.MediumSeaGreen;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.Lavender;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(449, 22);
            this.label2.TabIndex = 10;
            this.label2.Text = "Beyandan Bilanço ve Gelir Tablosu Aktarma";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
            this.Pic_Kapat.Location = new System.Drawing.Point(430, 3);
            this.Pic_Kapat.Name = "Pic_Kapat";
            this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
            this.Pic_Kapat.TabIndex = 158;
            this.Pic_Kapat.TabStop = false;
            this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu iç pencereyi kapat");
            this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
            // 
            // BtnAktar
            // 
            this.BtnAktar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnAktar.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnAktar.BackColor = System.Drawing.Color.DarkBlue;
            this.BtnAktar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtnAktar.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnAktar.ForeColor = System.Drawing.Color.White;
            this.BtnAktar.Image = ((System.Drawing.Image)(resources.GetObject("BtnAktar.Image")));
            this.BtnAktar.Location = new System.Drawing.Point(343, 130);
            this.BtnAktar.Name = "BtnAktar";
            this.BtnAktar.Size = new System.Drawing.Size(99, 30);
            this.BtnAktar.TabIndex = 159;
            this.BtnAktar.Text = "Aktar";
            this.BtnAktar.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TBilgi.SetToolTip(this.BtnAktar, "Bilanço ve Gelir Tablosunu Aktarmak İçin Buraya Tıklayınız.");
            this.BtnAktar.UseVisualStyleBackColor = false;
            this.BtnAktar.Click += new System.EventHandler(this.BtnAktar_Click);
            // 
            // Chk_Önce
            // 
            this.Chk_Önce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Chk_Önce.AutoSize = true;
            this.Chk_Önce.Checked = true;
            this.Chk_Önce.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Önce.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Önce.Location = new System.Drawing.Point(18, 137);
            this.Chk_Önce.Name = "Chk_Önce";
            this.Chk_Önce.Size = new System.Drawing.Size(163, 17);
            this.Chk_Önce.TabIndex = 207;
            this.Chk_Önce.Text = "Varsa önceki dönem de dâhil";
            this.Chk_Önce.UseVisualStyleBackColor = true;
            // 
            // Rd_Pdf
            // 
            this.Rd_Pdf.Checked = true;
            this.Rd_Pdf.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rd_Pdf.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rd_Pdf.ForeColor = System.Drawing.Color.Black;
            this.Rd_Pdf.Image = ((System.Drawing.Image)(resources.GetObject("Rd_Pdf.Image")));
            this.Rd_Pdf.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Rd_Pdf.Location = new System.Drawing.Point(219, 31);
            this.Rd_Pdf.Name = "Rd_Pdf";
            this.Rd_Pdf.Size = new System.Drawing.Size(228, 20);
            this.Rd_Pdf.TabIndex = 206;
            this.Rd_Pdf.TabStop = true;
            this.Rd_Pdf.Text = "(*.pdf) Beyannameden Yapıştır";
            this.Rd_Pdf.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Rd_Pdf.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TBilgi.SetToolTip(this.Rd_Pdf, "Önce, (*.pdf formatındaki) beyannameyi açın, tümünü seçin ve kopyalayın.");
            this.Rd_Pdf.UseVisualStyleBackColor = true;
            // 
            // Rd_Xml
            // 
            this.Rd_Xml.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Rd_Xml.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Rd_Xml.ForeColor = System.Drawing.Color.Black;
            this.Rd_Xml.Image = ((System.Drawing.Image)(resources.GetObject("Rd_Xml.Image")));
            this.Rd_Xml.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Rd_Xml.Location = new System.Drawing.Point(8, 31);
            this.Rd_Xml.Name = "Rd_Xml";
            this.Rd_Xml.Size = new System.Drawing.Size(208, 20);
            this.Rd_Xml.TabIndex = 205;
            this.Rd_Xml.Text = "(*.xml) Beyannameden Oku";
            this.Rd_Xml.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Rd_Xml.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TBilgi.SetToolTip(this.Rd_Xml, "e-Beyanname düzenleme pogramıyla oluşturulmuş (*.xml) formatında beyanname");
            this.Rd_Xml.UseVisualStyleBackColor = true;
            this.Rd_Xml.CheckedChanged += new System.EventHandler(this.Rd_Xml_CheckedChanged);
            // 
            // Chk_Klasör
            // 
            this.Chk_Klasör.AutoSize = true;
            this.Chk_Klasör.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Klasör.Location = new System.Drawing.Point(8, 57);
            this.Chk_Klasör.Name = "Chk_Klasör";
            this.Chk_Klasör.Size = new System.Drawing.Size(293, 17);
            this.Chk_Klasör.TabIndex = 231;
            this.Chk_Klasör.Text = "Klasör seç ve klasördeki geçerli tüm beyannameleri aktar";
            this.TBilgi.SetToolTip(this.Chk_Klasör, "Seçilecek klasördeki tüm beyannameleri okumak ve aktarmak için");
            this.Chk_Klasör.UseVisualStyleBackColor = true;
            this.Chk_Klasör.Visible = false;
            this.Chk_Klasör.CheckedChanged += new System.EventHandler(this.Chk_Klasör_CheckedChanged);
            // 
            // Chk_Unvan
            // 
            this.Chk_Unvan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Chk_Unvan.AutoSize = true;
            this.Chk_Unvan.Checked = true;
            this.Chk_Unvan.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk_Unvan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_Unvan.Location = new System.Drawing.Point(187, 137);
            this.Chk_Unvan.Name = "Chk_Unvan";
            this.Chk_Unvan.Size = new System.Drawing.Size(150, 17);
            this.Chk_Unvan.TabIndex = 230;
            this.Chk_Unvan.Text = "Unvan vb. bilgileri de dâhil";
            this.Chk_Unvan.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.Lbl_Mail);
            this.panel4.Controls.Add(this.label3);
            this.panel4.Location = new System.Drawing.Point(24, 81);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(398, 39);
            this.panel4.TabIndex = 232;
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
            this.Lbl_Mail.TabIndex = 227;
            this.Lbl_Mail.Text = "destek@ornek.example";
            this.Lbl_Mail.Click += new System.EventHandler(this.Lbl_Mail_Click);
            // 
            // label3
            // 
            this.label3.ForeColor = System.Drawing.Color.DarkRed;
            this.label3.Location = new System.Drawing.Point(4, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(392, 28);
            this.label3.TabIndex = 226;
            this.label3.Text = "Bu kısımla ilgili hata geri bildirim, öneri ve eleştirilerinizi lütfen\r\nadresine m" +
    "ümkünse veri dosyası da ekleyerek bildiriniz.";
            // 
            // LblOkunan
            // 
            this.LblOkunan.AutoSize = true;
            this.LblOkunan.Location = new System.Drawing.Point(317, 58);
            this.LblOkunan.Name = "LblOkunan";
            this.LblOkunan.Size = new System.Drawing.Size(45, 13);
            this.LblOkunan.TabIndex = 233;
            this.LblOkunan.Text = "Okunan";
            this.LblOkunan.Visible = false;
            // 
            // Chk_ED
            // 
            this.Chk_ED.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Chk_ED.AutoSize = true;
            this.Chk_ED.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Chk_ED.Location = new System.Drawing.Point(18, 118);
            this.Chk_ED.Name = "Chk_ED";
            this.Chk_ED.Size = new System.Drawing.Size(198, 17);
            this.Chk_ED.TabIndex = 234;
            this.Chk_ED.Text = "Enflasyon düzeltmesi uygulanmış hali";
            this.Chk_ED.UseVisualStyleBackColor = true;
            // 
            // Uc_Beyannameden
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LemonChiffon;
            this.Controls.Add(this.Chk_ED);
            this.Controls.Add(this.LblOkunan);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.Rd_Pdf);
            this.Controls.Add(this.Chk_Önce);
            this.Controls.Add(this.Rd_Xml);
            this.Controls.Add(this.Chk_Klasör);
            this.Controls.Add(this.Chk_Unvan);
            this.Controls.Add(this.BtnAktar);
            this.Controls.Add(this.Pic_Kapat);
            this.Controls.Add(this.label2);
            this.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Name = "Uc_Beyannameden";
            this.Size = new System.Drawing.Size(449, 166);
            this.Load += new System.EventHandler(this.Uc_Beyannameden_Load);
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox Pic_Kapat;
        private System.Windows.Forms.Button BtnAktar;
        private System.Windows.Forms.CheckBox Chk_Önce;
        private System.Windows.Forms.RadioButton Rd_Pdf;
        private System.Windows.Forms.RadioButton Rd_Xml;
        private System.Windows.Forms.CheckBox Chk_Klasör;
        private System.Windows.Forms.CheckBox Chk_Unvan;
        internal System.Windows.Forms.ToolTip TBilgi;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label Lbl_Mail;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LblOkunan;
        private System.Windows.Forms.CheckBox Chk_ED;
    }
}
