using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Analiz.Properties;

public partial class FrmHakkinda : Form
{
    // Formu override eden Dispose, bileşen listesini temizlemek için kullanılır.
    [DebuggerNonUserCode()]
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    // NOT: Aşağıdaki yordam Windows Form Tasarımcısı için gereklidir.
    // Windows Form Tasarımcısı kullanılarak değiştirilebilir.  
    // Kod düzenleyicisinde kullanılarak değiştirilmeyin.
    [DebuggerStepThrough()]
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(FrmHakkinda));
        LblKredi = new Label();
        LblUnvan = new Label();
        LblAd = new Label();
        LblLisans = new Label();
        PicLogo = new PictureBox();
        GrpBilgi = new GroupBox();
        Rtf_1 = new Ex_RichTextBox();
        label4 = new Label();
        LblProg = new Label();
        Label1 = new Label();
        Label3 = new Label();
        Label2 = new Label();
        Lbl1 = new Label();
        LblCopyRight = new Label();
        TBilgi = new ToolTip(components);
        Lbl_Lisans = new Label();
        Lbl_Abone = new Label();
        Lbl_Profil = new Label();
        ((ISupportInitialize)PicLogo).BeginInit();
        GrpBilgi.SuspendLayout();
        SuspendLayout();
        // 
        // LblKredi
        // 
        LblKredi.AutoSize = true;
        LblKredi.BackColor = Color.Transparent;
        LblKredi.Font = new Font("Book Antiqua", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        LblKredi.ForeColor = Color.DimGray;
        LblKredi.Location = new Point(13, 153);
        LblKredi.Name = "LblKredi";
        LblKredi.Size = new Size(106, 18);
        LblKredi.TabIndex = 3;
        LblKredi.Text = "Kalan (287 Gün)";
        LblKredi.TextAlign = ContentAlignment.MiddleCenter;
        TBilgi.SetToolTip(LblKredi, "Kiralama süresi bittiğinde abonelik sona erer!");
        // 
        // LblUnvan
        // 
        LblUnvan.AutoEllipsis = true;
        LblUnvan.AutoSize = true;
        LblUnvan.BackColor = Color.Transparent;
        LblUnvan.Cursor = Cursors.Default;
        LblUnvan.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
        LblUnvan.ForeColor = Color.DarkGreen;
        LblUnvan.Location = new Point(12, 129);
        LblUnvan.Name = "LblUnvan";
        LblUnvan.Size = new Size(160, 16);
        LblUnvan.TabIndex = 2;
        LblUnvan.Text = "Mali Müşavir / Denetçi";
        LblUnvan.TextAlign = ContentAlignment.BottomLeft;
        // 
        // LblAd
        // 
        LblAd.AutoEllipsis = true;
        LblAd.AutoSize = true;
        LblAd.BackColor = Color.Transparent;
        LblAd.Cursor = Cursors.Default;
        LblAd.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
        LblAd.ForeColor = Color.DarkGreen;
        LblAd.Location = new Point(12, 107);
        LblAd.Name = "LblAd";
        LblAd.Size = new Size(112, 16);
        LblAd.TabIndex = 1;
        LblAd.Text = "Test Kullanıcısı";
        LblAd.TextAlign = ContentAlignment.BottomLeft;
        // 
        // LblLisans
        // 
        LblLisans.AutoEllipsis = true;
        LblLisans.AutoSize = true;
        LblLisans.BackColor = Color.Transparent;
        LblLisans.Cursor = Cursors.Default;
        LblLisans.Font = new Font("Microsoft Sans Serif", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
        LblLisans.ForeColor = Color.Black;
        LblLisans.Location = new Point(12, 79);
        LblLisans.Name = "LblLisans";
        LblLisans.Size = new Size(195, 20);
        LblLisans.TabIndex = 0;
        LblLisans.Text = "Bu ürünün lisans sahibi";
        LblLisans.TextAlign = ContentAlignment.BottomLeft;
        // 
        // PicLogo
        // 
        PicLogo.BorderStyle = BorderStyle.FixedSingle;
        PicLogo.Image = (Image)resources.GetObject("PicLogo.Image");
        PicLogo.InitialImage = null;
        PicLogo.Location = new Point(6, 6);
        PicLogo.Name = "PicLogo";
        PicLogo.Size = new Size(404, 64);
        PicLogo.SizeMode = PictureBoxSizeMode.AutoSize;
        PicLogo.TabIndex = 57;
        PicLogo.TabStop = false;
        PicLogo.MouseClick += new MouseEventHandler(PicLogo_MouseClick);
        PicLogo.MouseMove += new MouseEventHandler(PicLogo_MouseMove);
        // 
        // GrpBilgi
        // 
        GrpBilgi.BackColor = Color.Transparent;
        GrpBilgi.Controls.Add(Rtf_1);
        GrpBilgi.Controls.Add(label4);
        GrpBilgi.Controls.Add(LblProg);
        GrpBilgi.Controls.Add(Label1);
        GrpBilgi.Controls.Add(Label3);
        GrpBilgi.Controls.Add(Label2);
        GrpBilgi.Controls.Add(Lbl1);
        GrpBilgi.Controls.Add(LblCopyRight);
        GrpBilgi.Location = new Point(6, 173);
        GrpBilgi.Name = "GrpBilgi";
        GrpBilgi.Size = new Size(404, 122);
        GrpBilgi.TabIndex = 4;
        GrpBilgi.TabStop = false;
        // 
        // Rtf_1
        // 
        Rtf_1.BackColor = Color.LemonChiffon;
        Rtf_1.BorderStyle = BorderStyle.None;
        Rtf_1.Location = new Point(5, 26);
        Rtf_1.Name = "Rtf_1";
        Rtf_1.SelectionAlignment = Hizala.IkiYana;
        Rtf_1.Size = new Size(393, 70);
        Rtf_1.TabIndex = 17;
        Rtf_1.Text = "";
        // 
        // label4
        // 
        label4.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
        label4.BackColor = Color.Silver;
        label4.BorderStyle = BorderStyle.FixedSingle;
        label4.Location = new Point(180, 100);
        label4.Margin = new Padding(0);
        label4.Name = "label4";
        label4.Size = new Size(48, 16);
        label4.TabIndex = 16;
        label4.Text = "Derleme";
        // 
        // LblProg
        // 
        LblProg.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
        LblProg.AutoSize = true;
        LblProg.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
        LblProg.ForeColor = Color.Navy;
        LblProg.Location = new Point(230, 100);
        LblProg.Name = "LblProg";
        LblProg.Size = new Size(39, 16);
        LblProg.TabIndex = 15;
        LblProg.Text = "64 Bit";
        // 
        // Label1
        // 
        Label1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
        Label1.AutoSize = true;
        Label1.ForeColor = Color.Navy;
        Label1.Location = new Point(332, 100);
        Label1.Margin = new Padding(0);
        Label1.Name = "Label1";
        Label1.Size = new Size(40, 13);
        Label1.TabIndex = 4;
        Label1.Text = "1.0.0.1";
        // 
        // Label3
        // 
        Label3.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
        Label3.BackColor = Color.Silver;
        Label3.BorderStyle = BorderStyle.FixedSingle;
        Label3.Location = new Point(291, 99);
        Label3.Margin = new Padding(0);
        Label3.Name = "Label3";
        Label3.Size = new Size(40, 16);
        Label3.TabIndex = 3;
        Label3.Text = "Sürüm";
        // 
        // Label2
        // 
        Label2.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
        Label2.AutoSize = true;
        Label2.ForeColor = Color.Navy;
        Label2.Location = new Point(74, 100);
        Label2.Margin = new Padding(0);
        Label2.Name = "Label2";
        Label2.Size = new Size(89, 13);
        Label2.TabIndex = 2;
        Label2.Text = "18 Temmuz 2020";
        // 
        // Lbl1
        // 
        Lbl1.Anchor = (AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Left);
        Lbl1.BackColor = Color.Silver;
        Lbl1.BorderStyle = BorderStyle.FixedSingle;
        Lbl1.Location = new Point(6, 99);
        Lbl1.Margin = new Padding(0);
        Lbl1.Name = "Lbl1";
        Lbl1.Size = new Size(65, 16);
        Lbl1.TabIndex = 1;
        Lbl1.Text = "Güncelleme";
        // 
        // LblCopyRight
        // 
        LblCopyRight.BackColor = Color.FromArgb(187, 151, 67);
        LblCopyRight.ForeColor = Color.White;
        LblCopyRight.Location = new Point(4, 10);
        LblCopyRight.Name = "LblCopyRight";
        LblCopyRight.Size = new Size(395, 14);
        LblCopyRight.TabIndex = 0;
        LblCopyRight.Text = "Hakkı";
        LblCopyRight.TextAlign = ContentAlignment.TopCenter;
        // 
        // Lbl_Lisans
        // 
        Lbl_Lisans.AutoSize = true;
        Lbl_Lisans.Cursor = Cursors.Hand;
        Lbl_Lisans.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
        Lbl_Lisans.ForeColor = Color.DarkBlue;
        Lbl_Lisans.Location = new Point(321, 156);
        Lbl_Lisans.Name = "Lbl_Lisans";
        Lbl_Lisans.Size = new Size(92, 13);
        Lbl_Lisans.TabIndex = 58;
        Lbl_Lisans.Text = "Lisans Sözleşmesi";
        TBilgi.SetToolTip(Lbl_Lisans, @"Sözleşmeyi okumak için tıklayınız");
        Lbl_Lisans.Click += new System.EventHandler(Lbl_Lisans_Click);
        // 
        // Lbl_Abone
        // 
        Lbl_Abone.AutoSize = true;
        Lbl_Abone.Cursor = Cursors.Hand;
        Lbl_Abone.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
        Lbl_Abone.ForeColor = Color.DarkBlue;
        Lbl_Abone.Location = new Point(321, 120);
        Lbl_Abone.Name = "Lbl_Abone";
        Lbl_Abone.Size = new Size(73, 13);
        Lbl_Abone.TabIndex = 59;
        Lbl_Abone.Text = "Ürün Kiralama";
        TBilgi.SetToolTip(Lbl_Abone, @"Abonelik işlemleri için tıklayınız");
        Lbl_Abone.Click += new System.EventHandler(Lbl_Abone_Click);
        // 
        // Lbl_Profil
        // 
        Lbl_Profil.AutoSize = true;
        Lbl_Profil.Cursor = Cursors.Hand;
        Lbl_Profil.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline, GraphicsUnit.Point, ((byte)(162)));
        Lbl_Profil.ForeColor = Color.DarkBlue;
        Lbl_Profil.Location = new Point(321, 138);
        Lbl_Profil.Name = "Lbl_Profil";
        Lbl_Profil.Size = new Size(40, 13);
        Lbl_Profil.TabIndex = 62;
        Lbl_Profil.Text = "Profilim";
        TBilgi.SetToolTip(Lbl_Profil, @"Dradeto Universe hesap profil bilgileri");
        Lbl_Profil.Click += new System.EventHandler(Lbl_Profil_Click);
        // 
        // FrmHakkinda
        // 
        AutoScaleDimensions = new SizeF(6f, 13f);
        AutoScaleMode = AutoScaleMode.Font;
        BackColor = Color.LemonChiffon;
        BackgroundImageLayout = ImageLayout.Stretch;
        ClientSize = new Size(417, 299);
        Controls.Add(Lbl_Profil);
        Controls.Add(Lbl_Abone);
        Controls.Add(Lbl_Lisans);
        Controls.Add(LblKredi);
        Controls.Add(LblUnvan);
        Controls.Add(LblAd);
        Controls.Add(LblLisans);
        Controls.Add(PicLogo);
        Controls.Add(GrpBilgi);
        DoubleBuffered = true;
        FormBorderStyle = FormBorderStyle.None;
        KeyPreview = true;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "FrmHakkinda";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Mali Tablo Analizleri Hakkında";
        Deactivate += new System.EventHandler(FrmHakkinda_Deactivate);
        Load += new System.EventHandler(FrmHakkinda_Load);
        Shown += new System.EventHandler(FrmHakkinda_Shown);
        KeyPress += new KeyPressEventHandler(FrmHakkinda_KeyPress);
        MouseMove += new MouseEventHandler(FrmHakkinda_MouseMove);
        ((ISupportInitialize)PicLogo).EndInit();
        GrpBilgi.ResumeLayout(false);
        GrpBilgi.PerformLayout();
        ResumeLayout(false);
        PerformLayout();
    }
}
