using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

//Özel Eklentiler



using System.Security.Cryptography;
using System.Management;
using System.Runtime.CompilerServices;



namespace Analiz
{
    public partial class FrmVeri:Form
    {
        private void InitializeComponent()
        {
            this.components=new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmVeri));
            this.MenuS=new System.Windows.Forms.MenuStrip();
            this.MnDosya=new System.Windows.Forms.ToolStripMenuItem();
            this.MnVeriler=new System.Windows.Forms.ToolStripMenuItem();
            this.MnYatay=new System.Windows.Forms.ToolStripMenuItem();
            this.MnDikey=new System.Windows.Forms.ToolStripMenuItem();
            this.MnRasyo=new System.Windows.Forms.ToolStripMenuItem();
            this.MnTrend=new System.Windows.Forms.ToolStripMenuItem();
            this.MnUssal=new System.Windows.Forms.ToolStripMenuItem();
            this.MnZaman=new System.Windows.Forms.ToolStripMenuItem();
            this.MnYapaySinir=new System.Windows.Forms.ToolStripMenuItem();
            this.MnYardim=new System.Windows.Forms.ToolStripMenuItem();
            this.MnYiÜfe=new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2=new System.Windows.Forms.ToolStripSeparator();
            this.MnGeriBildirim=new System.Windows.Forms.ToolStripMenuItem();
            this.MnFilm=new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1=new System.Windows.Forms.ToolStripSeparator();
            this.MnHakkinda=new System.Windows.Forms.ToolStripMenuItem();
            this.Pnl_Veri=new System.Windows.Forms.Panel();
            this.Bl=new Mt_Bilanço();
            this.Gt=new Mt_GelirTablosu();
            this.Pnl_Mn1=new System.Windows.Forms.Panel();
            this.Cmb_Mizan=new System.Windows.Forms.ComboBox();
            this.Lbl_EDBilanço=new System.Windows.Forms.Label();
            this.Lbl_eYevmiyeden=new System.Windows.Forms.Label();
            this.Lbl_Beyandan=new System.Windows.Forms.Label();
            this.label27=new System.Windows.Forms.Label();
            this.label29=new System.Windows.Forms.Label();
            this.Lbl_Firma=new System.Windows.Forms.Label();
            this.Chk_Kilit=new System.Windows.Forms.CheckBox();
            this.label28=new System.Windows.Forms.Label();
            this.Chk_Rakamsiz=new System.Windows.Forms.CheckBox();
            this.RB_Gt=new System.Windows.Forms.RadioButton();
            this.RB_Bilanço=new System.Windows.Forms.RadioButton();
            this.Lbl_Pdf=new System.Windows.Forms.Label();
            this.Lbl_Excele=new System.Windows.Forms.Label();
            this.label23=new System.Windows.Forms.Label();
            this.Chk_Gt=new System.Windows.Forms.CheckBox();
            this.Chk_Bilanço=new System.Windows.Forms.CheckBox();
            this.label22=new System.Windows.Forms.Label();
            this.label21=new System.Windows.Forms.Label();
            this.label20=new System.Windows.Forms.Label();
            this.label4=new System.Windows.Forms.Label();
            this.CmbÇeyrek=new System.Windows.Forms.ComboBox();
            this.label1=new System.Windows.Forms.Label();
            this.CmbYil=new System.Windows.Forms.ComboBox();
            this.label17=new System.Windows.Forms.Label();
            this.Lbl_Print=new System.Windows.Forms.Label();
            this.Lbl_Aç=new System.Windows.Forms.Label();
            this.label33=new System.Windows.Forms.Label();
            this.Lbl_Kaydet=new System.Windows.Forms.Label();
            this.Lbl_Yeni=new System.Windows.Forms.Label();
            this.label31=new System.Windows.Forms.Label();
            this.label2=new System.Windows.Forms.Label();
            this.Lbl_Kapat=new System.Windows.Forms.Label();
            this.Lbl_Mizandan=new System.Windows.Forms.Label();
            this.Pnl_Firma=new System.Windows.Forms.Panel();
            this.RB_F2=new System.Windows.Forms.RadioButton();
            this.RB_F1=new System.Windows.Forms.RadioButton();
            this.CmbÖlçek=new System.Windows.Forms.ComboBox();
            this.Lbl_Ölçek=new System.Windows.Forms.Label();
            this.BtnSektör=new System.Windows.Forms.Button();
            this.Txt_Sektör=new System.Windows.Forms.TextBox();
            this.label16=new System.Windows.Forms.Label();
            this.Lbl_Oto=new System.Windows.Forms.Label();
            this.Txt_VKN=new System.Windows.Forms.TextBox();
            this.Pic_Kapat=new System.Windows.Forms.PictureBox();
            this.label5=new System.Windows.Forms.Label();
            this.Lbl_FirmaGüncelle=new System.Windows.Forms.Label();
            this.Txt_Firma=new System.Windows.Forms.TextBox();
            this.label15=new System.Windows.Forms.Label();
            this.label11=new System.Windows.Forms.Label();
            this.TBilgi=new System.Windows.Forms.ToolTip(this.components);
            this.CmbÇeyrekÖ=new System.Windows.Forms.ComboBox();
            this.RB_10=new System.Windows.Forms.RadioButton();
            this.RB_11=new System.Windows.Forms.RadioButton();
            this.Lbl_Excel_1=new System.Windows.Forms.Label();
            this.Lbl_Word_1=new System.Windows.Forms.Label();
            this.Lbl_Excel_2=new System.Windows.Forms.Label();
            this.RB_20=new System.Windows.Forms.RadioButton();
            this.RB_21=new System.Windows.Forms.RadioButton();
            this.CmbÇeyrekD=new System.Windows.Forms.ComboBox();
            this.Lbl_Word_2=new System.Windows.Forms.Label();
            this.CmbÇeyrekC=new System.Windows.Forms.ComboBox();
            this.CmbÇeyrekCR=new System.Windows.Forms.ComboBox();
            this.CmbÇeyrekÖR=new System.Windows.Forms.ComboBox();
            this.Lbl_Word_3=new System.Windows.Forms.Label();
            this.Lbl_Excel_R1=new System.Windows.Forms.Label();
            this.Chk_BankaFormati=new System.Windows.Forms.CheckBox();
            this.RB_94=new System.Windows.Forms.RadioButton();
            this.RB_95=new System.Windows.Forms.RadioButton();
            this.Lbl_Pdf_R1=new System.Windows.Forms.Label();
            this.Lbl_Yazdir_R1=new System.Windows.Forms.Label();
            this.tabControl1=new System.Windows.Forms.TabControl();
            this.tabPage1=new System.Windows.Forms.TabPage();
            this.tabPage2=new System.Windows.Forms.TabPage();
            this.Pnl_Yatay=new System.Windows.Forms.Panel();
            this.Pnl_Mn2=new System.Windows.Forms.Panel();
            this.Süreç_1=new Ex_Süreç();
            this.label7=new System.Windows.Forms.Label();
            this.Lbl_Var4=new System.Windows.Forms.Label();
            this.Lbl_Var2=new System.Windows.Forms.Label();
            this.Lbl_Var3=new System.Windows.Forms.Label();
            this.Lbl_Var1=new System.Windows.Forms.Label();
            this.Lbl_Pdf_1=new System.Windows.Forms.Label();
            this.Lbl_Yazdir_1=new System.Windows.Forms.Label();
            this.RB_12=new System.Windows.Forms.RadioButton();
            this.RB_13=new System.Windows.Forms.RadioButton();
            this.label6=new System.Windows.Forms.Label();
            this.label39=new System.Windows.Forms.Label();
            this.CmbYilC=new System.Windows.Forms.ComboBox();
            this.label38=new System.Windows.Forms.Label();
            this.CmbYilÖ=new System.Windows.Forms.ComboBox();
            this.label26=new System.Windows.Forms.Label();
            this.label8=new System.Windows.Forms.Label();
            this.label12=new System.Windows.Forms.Label();
            this.label13=new System.Windows.Forms.Label();
            this.tabPage3=new System.Windows.Forms.TabPage();
            this.Pnl_Dikey=new System.Windows.Forms.Panel();
            this.Pnl_Mn3=new System.Windows.Forms.Panel();
            this.Pnl_Güncelle=new System.Windows.Forms.Panel();
            this.Süreç_Sektör=new Ex_Süreç();
            this.label19=new System.Windows.Forms.Label();
            this.Süreç_2=new Ex_Süreç();
            this.label3=new System.Windows.Forms.Label();
            this.Lbl_Var6=new System.Windows.Forms.Label();
            this.Lbl_Var5=new System.Windows.Forms.Label();
            this.Lbl_Pdf_2=new System.Windows.Forms.Label();
            this.Lbl_Yazdir_2=new System.Windows.Forms.Label();
            this.RB_23=new System.Windows.Forms.RadioButton();
            this.RB_22=new System.Windows.Forms.RadioButton();
            this.label34=new System.Windows.Forms.Label();
            this.CmbYilD=new System.Windows.Forms.ComboBox();
            this.label37=new System.Windows.Forms.Label();
            this.label50=new System.Windows.Forms.Label();
            this.label51=new System.Windows.Forms.Label();
            this.label52=new System.Windows.Forms.Label();
            this.tabPage4=new System.Windows.Forms.TabPage();
            this.Pnl_Rasyolar=new System.Windows.Forms.Panel();
            this.Lbl_Referans=new System.Windows.Forms.Label();
            this.Lbl1Eksi=new System.Windows.Forms.Label();
            this.Pnl_R4=new System.Windows.Forms.Panel();
            this.Grid_R4=new Ex_Grid();
            this.label30=new System.Windows.Forms.Label();
            this.Pnl_R3=new System.Windows.Forms.Panel();
            this.Grid_R3=new Ex_Grid();
            this.label25=new System.Windows.Forms.Label();
            this.Pnl_R2=new System.Windows.Forms.Panel();
            this.Grid_R2=new Ex_Grid();
            this.label14=new System.Windows.Forms.Label();
            this.Pnl_R1=new System.Windows.Forms.Panel();
            this.Grid_R1=new Ex_Grid();
            this.label10=new System.Windows.Forms.Label();
            this.Lbl_Sonuç=new System.Windows.Forms.Label();
            this.Lbl_Payda=new System.Windows.Forms.Label();
            this.Lbl_Pay=new System.Windows.Forms.Label();
            this.Lbl_Bölü=new System.Windows.Forms.Label();
            this.label47=new System.Windows.Forms.Label();
            this.Lbl_Ek=new System.Windows.Forms.Label();
            this.Lbl_B3=new System.Windows.Forms.Label();
            this.LblR_Nor=new System.Windows.Forms.Label();
            this.Lbl_B2=new System.Windows.Forms.Label();
            this.Lbl_B1=new System.Windows.Forms.Label();
            this.LblR_Hes=new System.Windows.Forms.Label();
            this.Lbl_RTür=new System.Windows.Forms.Label();
            this.Pnl_Mn4=new System.Windows.Forms.Panel();
            this.Pnl_Mt=new System.Windows.Forms.Panel();
            this.RB_90=new System.Windows.Forms.RadioButton();
            this.RB_91=new System.Windows.Forms.RadioButton();
            this.Pnl_Dil=new System.Windows.Forms.Panel();
            this.label46=new System.Windows.Forms.Label();
            this.label18=new System.Windows.Forms.Label();
            this.RB_R1=new System.Windows.Forms.RadioButton();
            this.RB_R4=new System.Windows.Forms.RadioButton();
            this.RB_R3=new System.Windows.Forms.RadioButton();
            this.RB_R2=new System.Windows.Forms.RadioButton();
            this.label40=new System.Windows.Forms.Label();
            this.label35=new System.Windows.Forms.Label();
            this.Süreç_3=new Ex_Süreç();
            this.Lbl_Pdf_3=new System.Windows.Forms.Label();
            this.Lbl_Yazdir_3=new System.Windows.Forms.Label();
            this.label32=new System.Windows.Forms.Label();
            this.label36=new System.Windows.Forms.Label();
            this.label45=new System.Windows.Forms.Label();
            this.label24=new System.Windows.Forms.Label();
            this.Cmb_AltTür=new System.Windows.Forms.ComboBox();
            this.Cmb_Tür=new System.Windows.Forms.ComboBox();
            this.label9=new System.Windows.Forms.Label();
            this.Lbl_Var11=new System.Windows.Forms.Label();
            this.Lbl_Var9=new System.Windows.Forms.Label();
            this.Lbl_Var10=new System.Windows.Forms.Label();
            this.Lbl_Var8=new System.Windows.Forms.Label();
            this.label42=new System.Windows.Forms.Label();
            this.CmbYilCR=new System.Windows.Forms.ComboBox();
            this.label43=new System.Windows.Forms.Label();
            this.CmbYilÖR=new System.Windows.Forms.ComboBox();
            this.label44=new System.Windows.Forms.Label();
            this.Lbl_Seç_2=new System.Windows.Forms.Label();
            this.tabPage5=new System.Windows.Forms.TabPage();
            this.Pnl_Trend=new System.Windows.Forms.Panel();
            this.Pnl_Mn5=new System.Windows.Forms.Panel();
            this.label54=new System.Windows.Forms.Label();
            this.tabPage6=new System.Windows.Forms.TabPage();
            this.Pnl_Ussal=new System.Windows.Forms.Panel();
            this.Pnl_Mn6=new System.Windows.Forms.Panel();
            this.label41=new System.Windows.Forms.Label();
            this.tabPage7=new System.Windows.Forms.TabPage();
            this.tabPage8=new System.Windows.Forms.TabPage();
            this.ucSektör=new UcSektör();
            this.Başlik=new Başlik();
            this.MenuS.SuspendLayout();
            this.Pnl_Veri.SuspendLayout();
            this.Pnl_Mn1.SuspendLayout();
            this.Pnl_Firma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.Pnl_Yatay.SuspendLayout();
            this.Pnl_Mn2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.Pnl_Dikey.SuspendLayout();
            this.Pnl_Mn3.SuspendLayout();
            this.Pnl_Güncelle.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.Pnl_Rasyolar.SuspendLayout();
            this.Pnl_R4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R4)).BeginInit();
            this.Pnl_R3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R3)).BeginInit();
            this.Pnl_R2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R2)).BeginInit();
            this.Pnl_R1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R1)).BeginInit();
            this.Pnl_Mn4.SuspendLayout();
            this.Pnl_Mt.SuspendLayout();
            this.Pnl_Dil.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.Pnl_Trend.SuspendLayout();
            this.Pnl_Mn5.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.Pnl_Ussal.SuspendLayout();
            this.Pnl_Mn6.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuS
            // 
            this.MenuS.BackColor=System.Drawing.Color.Transparent;
            this.MenuS.Dock=System.Windows.Forms.DockStyle.None;
            this.MenuS.Font=new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,((byte)(162)));
            this.MenuS.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnDosya,
            this.MnVeriler,
            this.MnYatay,
            this.MnDikey,
            this.MnRasyo,
            this.MnTrend,
            this.MnUssal,
            this.MnZaman,
            this.MnYapaySinir,
            this.MnYardim});
            this.MenuS.Location=new System.Drawing.Point(-2, 24);
            this.MenuS.Name="MenuS";
            this.MenuS.Size=new System.Drawing.Size(444, 25);
            this.MenuS.TabIndex=1;
            this.MenuS.Text="Menus";
            // 
            // MnDosya
            // 
            this.MnDosya.ForeColor=System.Drawing.Color.White;
            this.MnDosya.Name="MnDosya";
            this.MnDosya.Size=new System.Drawing.Size(56, 21);
            this.MnDosya.Text="Dosya";
            this.MnDosya.Click+=new System.EventHandler(this.MnDosya_Click);
            // 
            // MnVeriler
            // 
            this.MnVeriler.ForeColor=System.Drawing.Color.White;
            this.MnVeriler.Name="MnVeriler";
            this.MnVeriler.Size=new System.Drawing.Size(57, 21);
            this.MnVeriler.Text="Veriler";
            this.MnVeriler.Click+=new System.EventHandler(this.MnDosya_Click);
            // 
            // MnYatay
            // 
            this.MnYatay.ForeColor=System.Drawing.Color.White;
            this.MnYatay.Name="MnYatay";
            this.MnYatay.Size=new System.Drawing.Size(88, 21);
            this.MnYatay.Text="Yatay Analiz";
            this.MnYatay.Click+=new System.EventHandler(this.MnDosya_Click);
            // 
            // MnDikey
            // 
            this.MnDikey.ForeColor=System.Drawing.Color.White;
            this.MnDikey.Name="MnDikey";
            this.MnDikey.Size=new System.Drawing.Size(89, 21);
            this.MnDikey.Text="Dikey Analiz";
            this.MnDikey.Click+=new System.EventHandler(this.MnDosya_Click);
            // 
            // MnRasyo
            // 
            this.MnRasyo.ForeColor=System.Drawing.Color.White;
            this.MnRasyo.Name="MnRasyo";
            this.MnRasyo.Size=new System.Drawing.Size(70, 21);
            this.MnRasyo.Text="Rasyolar";
            this.MnRasyo.Click+=new System.EventHandler(this.MnDosya_Click);
            // 
            // MnTrend
            // 
            this.MnTrend.ForeColor=System.Drawing.Color.White;
            this.MnTrend.Name="MnTrend";
            this.MnTrend.Size=new System.Drawing.Size(94, 21);
            this.MnTrend.Text="Trend Analizi";
            this.MnTrend.Visible=false;
            this.MnTrend.Click+=new System.EventHandler(this.MnDosya_Click);
            // 
            // MnUssal
            // 
            this.MnUssal.ForeColor=System.Drawing.Color.White;
            this.MnUssal.Name="MnUssal";
            this.MnUssal.Size=new System.Drawing.Size(108, 21);
            this.MnUssal.Text="Ussallık Testleri";
            this.MnUssal.Visible=false;
            this.MnUssal.Click+=new System.EventHandler(this.MnDosya_Click);
            // 
            // MnZaman
            // 
            this.MnZaman.ForeColor=System.Drawing.Color.White;
            this.MnZaman.Name="MnZaman";
            this.MnZaman.Size=new System.Drawing.Size(94, 21);
            this.MnZaman.Text="Zaman Serisi";
            this.MnZaman.Visible=false;
            // 
            // MnYapaySinir
            // 
            this.MnYapaySinir.ForeColor=System.Drawing.Color.White;
            this.MnYapaySinir.Name="MnYapaySinir";
            this.MnYapaySinir.Size=new System.Drawing.Size(121, 21);
            this.MnYapaySinir.Text="Yapay Sinir Ağları";
            this.MnYapaySinir.Visible=false;
            // 
            // MnYardim
            // 
            this.MnYardim.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnYiÜfe,
            this.toolStripSeparator2,
            this.MnGeriBildirim,
            this.MnFilm,
            this.toolStripSeparator1,
            this.MnHakkinda});
            this.MnYardim.ForeColor=System.Drawing.Color.White;
            this.MnYardim.Image=((System.Drawing.Image)(resources.GetObject("MnYardim.Image")));
            this.MnYardim.Name="MnYardim";
            this.MnYardim.Size=new System.Drawing.Size(76, 21);
            this.MnYardim.Text="Yardım";
            // 
            // MnYiÜfe
            // 
            this.MnYiÜfe.Image=((System.Drawing.Image)(resources.GetObject("MnYiÜfe.Image")));
            this.MnYiÜfe.Name="MnYiÜfe";
            this.MnYiÜfe.Size=new System.Drawing.Size(204, 22);
            this.MnYiÜfe.Text="&Yurt İçi Üretici Fiyatları";
            this.MnYiÜfe.Click+=new System.EventHandler(this.MnYiÜfe_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name="toolStripSeparator2";
            this.toolStripSeparator2.Size=new System.Drawing.Size(201, 6);
            // 
            // MnGeriBildirim
            // 
            this.MnGeriBildirim.Image=((System.Drawing.Image)(resources.GetObject("MnGeriBildirim.Image")));
            this.MnGeriBildirim.Name="MnGeriBildirim";
            this.MnGeriBildirim.Size=new System.Drawing.Size(204, 22);
            this.MnGeriBildirim.Text="&Geri Bildirim";
            this.MnGeriBildirim.Click+=new System.EventHandler(this.MnGeriBildirim_Click);
            // 
            // MnFilm
            // 
            this.MnFilm.Image=((System.Drawing.Image)(resources.GetObject("MnFilm.Image")));
            this.MnFilm.Name="MnFilm";
            this.MnFilm.Size=new System.Drawing.Size(204, 22);
            this.MnFilm.Text="&Kullanım Filmi";
            this.MnFilm.MouseDown+=new System.Windows.Forms.MouseEventHandler(this.MnFilm_MouseDown);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name="toolStripSeparator1";
            this.toolStripSeparator1.Size=new System.Drawing.Size(201, 6);
            // 
            // MnHakkinda
            // 
            this.MnHakkinda.Image=((System.Drawing.Image)(resources.GetObject("MnHakkinda.Image")));
            this.MnHakkinda.Name="MnHakkinda";
            this.MnHakkinda.Size=new System.Drawing.Size(204, 22);
            this.MnHakkinda.Text="Program &Hakkında";
            this.MnHakkinda.Click+=new System.EventHandler(this.MnHakkinda_Click);
            // 
            // Pnl_Veri
            // 
            this.Pnl_Veri.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Veri.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.Pnl_Veri.Controls.Add(this.Bl);
            this.Pnl_Veri.Controls.Add(this.Gt);
            this.Pnl_Veri.Controls.Add(this.Pnl_Mn1);
            this.Pnl_Veri.Location=new System.Drawing.Point(6, 6);
            this.Pnl_Veri.Name="Pnl_Veri";
            this.Pnl_Veri.Size=new System.Drawing.Size(1165, 550);
            this.Pnl_Veri.TabIndex=2;
            // 
            // Bl
            // 
            this.Bl.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Bl.BoşlariGöster=false;
            this.Bl.Font_Ana=new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Bl.Font_Grup=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Bl.Font_Hesap=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Bl.Görünüm=Mt_Bilanço.Gösterim_Modu.Cari_Dönem;
            this.Bl.Location=new System.Drawing.Point(9, 83);
            this.Bl.Name="Bl";
            this.Bl.Size=new System.Drawing.Size(600, 457);
            this.Bl.TabIndex=195;
            this.Bl.Tarih=new System.DateTime(((long)(0)));
            this.Bl.Unvan=null;
            this.Bl.VeriGirilebilir=true;
            this.Bl.VKN=null;
            this.Bl.Değişti+=new System.EventHandler(this.Bl_Değişti);
            // 
            // Gt
            // 
            this.Gt.AltlariGöster=false;
            this.Gt.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Gt.BoşlariGöster=false;
            this.Gt.Dönem=null;
            this.Gt.Font_Grup=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Gt.Font_Hesap=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Gt.Görünüm=Mt_GelirTablosu.Gösterim_Modu.Cari_Dönem;
            this.Gt.Location=new System.Drawing.Point(625, 83);
            this.Gt.Name="Gt";
            this.Gt.Size=new System.Drawing.Size(532, 457);
            this.Gt.TabIndex=194;
            this.Gt.Unvan=null;
            this.Gt.VeriGirilebilir=false;
            this.Gt.VKN=null;
            this.Gt.Değişti+=new System.EventHandler(this.Gt_Değişti);
            // 
            // Pnl_Mn1
            // 
            this.Pnl_Mn1.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Mn1.BackColor=System.Drawing.SystemColors.ControlLight;
            this.Pnl_Mn1.Controls.Add(this.Cmb_Mizan);
            this.Pnl_Mn1.Controls.Add(this.Lbl_EDBilanço);
            this.Pnl_Mn1.Controls.Add(this.Lbl_eYevmiyeden);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Beyandan);
            this.Pnl_Mn1.Controls.Add(this.label27);
            this.Pnl_Mn1.Controls.Add(this.label29);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Firma);
            this.Pnl_Mn1.Controls.Add(this.Chk_Kilit);
            this.Pnl_Mn1.Controls.Add(this.label28);
            this.Pnl_Mn1.Controls.Add(this.Chk_Rakamsiz);
            this.Pnl_Mn1.Controls.Add(this.RB_Gt);
            this.Pnl_Mn1.Controls.Add(this.RB_Bilanço);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Pdf);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Excele);
            this.Pnl_Mn1.Controls.Add(this.label23);
            this.Pnl_Mn1.Controls.Add(this.Chk_Gt);
            this.Pnl_Mn1.Controls.Add(this.Chk_Bilanço);
            this.Pnl_Mn1.Controls.Add(this.label22);
            this.Pnl_Mn1.Controls.Add(this.label21);
            this.Pnl_Mn1.Controls.Add(this.label20);
            this.Pnl_Mn1.Controls.Add(this.label4);
            this.Pnl_Mn1.Controls.Add(this.CmbÇeyrek);
            this.Pnl_Mn1.Controls.Add(this.label1);
            this.Pnl_Mn1.Controls.Add(this.CmbYil);
            this.Pnl_Mn1.Controls.Add(this.label17);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Print);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Aç);
            this.Pnl_Mn1.Controls.Add(this.label33);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Kaydet);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Yeni);
            this.Pnl_Mn1.Controls.Add(this.label31);
            this.Pnl_Mn1.Controls.Add(this.label2);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Kapat);
            this.Pnl_Mn1.Controls.Add(this.Lbl_Mizandan);
            this.Pnl_Mn1.Location=new System.Drawing.Point(0, 0);
            this.Pnl_Mn1.Name="Pnl_Mn1";
            this.Pnl_Mn1.Size=new System.Drawing.Size(1165, 65);
            this.Pnl_Mn1.TabIndex=162;
            this.Pnl_Mn1.Visible=false;
            // 
            // Cmb_Mizan
            // 
            this.Cmb_Mizan.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Cmb_Mizan.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Mizan.FormattingEnabled=true;
            this.Cmb_Mizan.Items.AddRange(new object[] {
            "Klasik",
            "Klasik (Brüt)",
            "SAP",
            "Oracle-TR100",
            "SAP \"Borç (₺)\""});
            this.Cmb_Mizan.Location=new System.Drawing.Point(410, 1);
            this.Cmb_Mizan.Name="Cmb_Mizan";
            this.Cmb_Mizan.Size=new System.Drawing.Size(96, 21);
            this.Cmb_Mizan.TabIndex=222;
            this.TBilgi.SetToolTip(this.Cmb_Mizan, "Mizan türünü değiştir");
            // 
            // Lbl_EDBilanço
            // 
            this.Lbl_EDBilanço.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_EDBilanço.Enabled=false;
            this.Lbl_EDBilanço.Image=((System.Drawing.Image)(resources.GetObject("Lbl_EDBilanço.Image")));
            this.Lbl_EDBilanço.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_EDBilanço.Location=new System.Drawing.Point(407, 24);
            this.Lbl_EDBilanço.Name="Lbl_EDBilanço";
            this.Lbl_EDBilanço.Size=new System.Drawing.Size(150, 16);
            this.Lbl_EDBilanço.TabIndex=221;
            this.Lbl_EDBilanço.Text="Enflasyon Düzeltmesinden";
            this.Lbl_EDBilanço.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_EDBilanço, "Enflasyon düzeltmesi uygulanmış bilanço");
            this.Lbl_EDBilanço.Visible=false;
            this.Lbl_EDBilanço.Click+=new System.EventHandler(this.Lbl_EDBilanço_Click);
            // 
            // Lbl_eYevmiyeden
            // 
            this.Lbl_eYevmiyeden.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_eYevmiyeden.Image=((System.Drawing.Image)(resources.GetObject("Lbl_eYevmiyeden.Image")));
            this.Lbl_eYevmiyeden.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_eYevmiyeden.Location=new System.Drawing.Point(271, 24);
            this.Lbl_eYevmiyeden.Name="Lbl_eYevmiyeden";
            this.Lbl_eYevmiyeden.Size=new System.Drawing.Size(130, 16);
            this.Lbl_eYevmiyeden.TabIndex=220;
            this.Lbl_eYevmiyeden.Text="e-Yevmiye Defterinden";
            this.Lbl_eYevmiyeden.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_eYevmiyeden, "Açılış veya kapanış bilanço kayıtlı tek bir e-yevmiye defter seçiniz.");
            this.Lbl_eYevmiyeden.Click+=new System.EventHandler(this.Lbl_eYevmiyeden_Click);
            // 
            // Lbl_Beyandan
            // 
            this.Lbl_Beyandan.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Beyandan.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Beyandan.Image")));
            this.Lbl_Beyandan.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Beyandan.Location=new System.Drawing.Point(271, 3);
            this.Lbl_Beyandan.Name="Lbl_Beyandan";
            this.Lbl_Beyandan.Size=new System.Drawing.Size(126, 16);
            this.Lbl_Beyandan.TabIndex=218;
            this.Lbl_Beyandan.Text="Beyannameden Aktar";
            this.Lbl_Beyandan.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Beyandan.Click+=new System.EventHandler(this.Lbl_Beyandan_Click);
            // 
            // label27
            // 
            this.label27.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label27.Location=new System.Drawing.Point(1078, 0);
            this.label27.Name="label27";
            this.label27.Size=new System.Drawing.Size(2, 65);
            this.label27.TabIndex=215;
            // 
            // label29
            // 
            this.label29.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label29.AutoSize=true;
            this.label29.Location=new System.Drawing.Point(1006, 49);
            this.label29.Name="label29";
            this.label29.Size=new System.Drawing.Size(47, 13);
            this.label29.TabIndex=214;
            this.label29.Text="Bilgi-Veri";
            // 
            // Lbl_Firma
            // 
            this.Lbl_Firma.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Firma.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Firma.Image")));
            this.Lbl_Firma.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Firma.Location=new System.Drawing.Point(984, 3);
            this.Lbl_Firma.Name="Lbl_Firma";
            this.Lbl_Firma.Size=new System.Drawing.Size(88, 16);
            this.Lbl_Firma.TabIndex=211;
            this.Lbl_Firma.Text="Firma Bilgileri";
            this.Lbl_Firma.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Firma, "Mali tabloların ait olduğu firmaya ilişkin bilgiler");
            this.Lbl_Firma.Click+=new System.EventHandler(this.Lbl_Firma_Click);
            // 
            // Chk_Kilit
            // 
            this.Chk_Kilit.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Chk_Kilit.Image=((System.Drawing.Image)(resources.GetObject("Chk_Kilit.Image")));
            this.Chk_Kilit.Location=new System.Drawing.Point(987, 20);
            this.Chk_Kilit.Name="Chk_Kilit";
            this.Chk_Kilit.Size=new System.Drawing.Size(66, 24);
            this.Chk_Kilit.TabIndex=213;
            this.Chk_Kilit.Text="Kilitle";
            this.Chk_Kilit.TextImageRelation=System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TBilgi.SetToolTip(this.Chk_Kilit, "Veri girişine karşı tabloları kilitle");
            this.Chk_Kilit.UseVisualStyleBackColor=true;
            this.Chk_Kilit.CheckedChanged+=new System.EventHandler(this.Chk_Kilit_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize=true;
            this.label28.Location=new System.Drawing.Point(739, 4);
            this.label28.Name="label28";
            this.label28.Size=new System.Drawing.Size(83, 13);
            this.label28.TabIndex=212;
            this.label28.Text="Tablo Seçimi =>";
            this.TBilgi.SetToolTip(this.label28, "Çıktı alınacak mali tabloyu seçmek için");
            // 
            // Chk_Rakamsiz
            // 
            this.Chk_Rakamsiz.AutoSize=true;
            this.Chk_Rakamsiz.Checked=true;
            this.Chk_Rakamsiz.CheckState=System.Windows.Forms.CheckState.Checked;
            this.Chk_Rakamsiz.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Chk_Rakamsiz.Location=new System.Drawing.Point(638, 3);
            this.Chk_Rakamsiz.Name="Chk_Rakamsiz";
            this.Chk_Rakamsiz.Size=new System.Drawing.Size(83, 17);
            this.Chk_Rakamsiz.TabIndex=210;
            this.Chk_Rakamsiz.Text="Rakamsızlar";
            this.Chk_Rakamsiz.UseVisualStyleBackColor=true;
            this.Chk_Rakamsiz.CheckedChanged+=new System.EventHandler(this.Chk_Rakamsiz_CheckedChanged);
            // 
            // RB_Gt
            // 
            this.RB_Gt.AutoSize=true;
            this.RB_Gt.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_Gt.ForeColor=System.Drawing.Color.Black;
            this.RB_Gt.Location=new System.Drawing.Point(889, 2);
            this.RB_Gt.Name="RB_Gt";
            this.RB_Gt.Size=new System.Drawing.Size(87, 17);
            this.RB_Gt.TabIndex=205;
            this.RB_Gt.Text="Gelir Tablosu";
            this.TBilgi.SetToolTip(this.RB_Gt, "Gelir tablosunun çıktısı");
            this.RB_Gt.UseVisualStyleBackColor=true;
            // 
            // RB_Bilanço
            // 
            this.RB_Bilanço.AutoSize=true;
            this.RB_Bilanço.Checked=true;
            this.RB_Bilanço.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_Bilanço.ForeColor=System.Drawing.Color.Black;
            this.RB_Bilanço.Location=new System.Drawing.Point(826, 2);
            this.RB_Bilanço.Name="RB_Bilanço";
            this.RB_Bilanço.Size=new System.Drawing.Size(60, 17);
            this.RB_Bilanço.TabIndex=204;
            this.RB_Bilanço.TabStop=true;
            this.RB_Bilanço.Text="Bilanço";
            this.TBilgi.SetToolTip(this.RB_Bilanço, "Bilançonun çıktısı");
            this.RB_Bilanço.UseVisualStyleBackColor=true;
            // 
            // Lbl_Pdf
            // 
            this.Lbl_Pdf.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Pdf.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Pdf.Image")));
            this.Lbl_Pdf.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Pdf.Location=new System.Drawing.Point(886, 22);
            this.Lbl_Pdf.Name="Lbl_Pdf";
            this.Lbl_Pdf.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Pdf.TabIndex=203;
            this.Lbl_Pdf.Text="Pdf Kaydet";
            this.Lbl_Pdf.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Pdf.Click+=new System.EventHandler(this.Lbl_Excele_Click);
            // 
            // Lbl_Excele
            // 
            this.Lbl_Excele.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excele.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Excele.Image")));
            this.Lbl_Excele.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excele.Location=new System.Drawing.Point(739, 22);
            this.Lbl_Excele.Name="Lbl_Excele";
            this.Lbl_Excele.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Excele.TabIndex=202;
            this.Lbl_Excele.Text="Excel\'e Ver";
            this.Lbl_Excele.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Excele.Click+=new System.EventHandler(this.Lbl_Excele_Click);
            // 
            // label23
            // 
            this.label23.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label23.AutoSize=true;
            this.label23.Location=new System.Drawing.Point(800, 49);
            this.label23.Name="label23";
            this.label23.Size=new System.Drawing.Size(112, 13);
            this.label23.TabIndex=201;
            this.label23.Text="Çıktı Alma Seçenekleri";
            // 
            // Chk_Gt
            // 
            this.Chk_Gt.AutoSize=true;
            this.Chk_Gt.Checked=true;
            this.Chk_Gt.CheckState=System.Windows.Forms.CheckState.Checked;
            this.Chk_Gt.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Chk_Gt.Location=new System.Drawing.Point(638, 22);
            this.Chk_Gt.Name="Chk_Gt";
            this.Chk_Gt.Size=new System.Drawing.Size(88, 17);
            this.Chk_Gt.TabIndex=200;
            this.Chk_Gt.Text="Gelir Tablosu";
            this.Chk_Gt.UseVisualStyleBackColor=true;
            this.Chk_Gt.CheckedChanged+=new System.EventHandler(this.Chk_Bilanço_CheckedChanged);
            // 
            // Chk_Bilanço
            // 
            this.Chk_Bilanço.AutoSize=true;
            this.Chk_Bilanço.Checked=true;
            this.Chk_Bilanço.CheckState=System.Windows.Forms.CheckState.Checked;
            this.Chk_Bilanço.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Chk_Bilanço.Location=new System.Drawing.Point(571, 23);
            this.Chk_Bilanço.Name="Chk_Bilanço";
            this.Chk_Bilanço.Size=new System.Drawing.Size(61, 17);
            this.Chk_Bilanço.TabIndex=199;
            this.Chk_Bilanço.Text="Bilanço";
            this.Chk_Bilanço.UseVisualStyleBackColor=true;
            this.Chk_Bilanço.CheckedChanged+=new System.EventHandler(this.Chk_Bilanço_CheckedChanged);
            // 
            // label22
            // 
            this.label22.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label22.AutoSize=true;
            this.label22.Location=new System.Drawing.Point(617, 49);
            this.label22.Name="label22";
            this.label22.Size=new System.Drawing.Size(72, 13);
            this.label22.TabIndex=198;
            this.label22.Text="Göster / Gizle";
            // 
            // label21
            // 
            this.label21.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label21.Location=new System.Drawing.Point(729, 0);
            this.label21.Name="label21";
            this.label21.Size=new System.Drawing.Size(2, 65);
            this.label21.TabIndex=197;
            // 
            // label20
            // 
            this.label20.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label20.Location=new System.Drawing.Point(976, 0);
            this.label20.Name="label20";
            this.label20.Size=new System.Drawing.Size(2, 65);
            this.label20.TabIndex=196;
            // 
            // label4
            // 
            this.label4.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label4.AutoSize=true;
            this.label4.Location=new System.Drawing.Point(355, 49);
            this.label4.Name="label4";
            this.label4.Size=new System.Drawing.Size(132, 13);
            this.label4.TabIndex=192;
            this.label4.Text="Kaynağından Veri Aktarma";
            // 
            // CmbÇeyrek
            // 
            this.CmbÇeyrek.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbÇeyrek.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÇeyrek.FormattingEnabled=true;
            this.CmbÇeyrek.Items.AddRange(new object[] {
            "4. Çeyrek",
            "3. Çeyrek",
            "2. Çeyrek",
            "1. Çeyrek"});
            this.CmbÇeyrek.Location=new System.Drawing.Point(183, 17);
            this.CmbÇeyrek.Name="CmbÇeyrek";
            this.CmbÇeyrek.Size=new System.Drawing.Size(72, 21);
            this.CmbÇeyrek.TabIndex=2;
            this.TBilgi.SetToolTip(this.CmbÇeyrek, "Geçici vergi dönemi değiştir");
            this.CmbÇeyrek.SelectedIndexChanged+=new System.EventHandler(this.CmbYil_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize=true;
            this.label1.Location=new System.Drawing.Point(145, 49);
            this.label1.Name="label1";
            this.label1.Size=new System.Drawing.Size(95, 13);
            this.label1.TabIndex=191;
            this.label1.Text="Mali Tablo Dönemi";
            // 
            // CmbYil
            // 
            this.CmbYil.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbYil.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYil.FormattingEnabled=true;
            this.CmbYil.Location=new System.Drawing.Point(127, 17);
            this.CmbYil.Name="CmbYil";
            this.CmbYil.Size=new System.Drawing.Size(50, 21);
            this.CmbYil.TabIndex=1;
            this.CmbYil.SelectedIndexChanged+=new System.EventHandler(this.CmbYil_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label17.AutoSize=true;
            this.label17.Location=new System.Drawing.Point(36, 49);
            this.label17.Name="label17";
            this.label17.Size=new System.Drawing.Size(56, 13);
            this.label17.TabIndex=190;
            this.label17.Text="Hızlı Menü";
            // 
            // Lbl_Print
            // 
            this.Lbl_Print.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Print.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Print.Image")));
            this.Lbl_Print.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Print.Location=new System.Drawing.Point(823, 23);
            this.Lbl_Print.Name="Lbl_Print";
            this.Lbl_Print.Size=new System.Drawing.Size(57, 16);
            this.Lbl_Print.TabIndex=161;
            this.Lbl_Print.Text="Yazdır";
            this.Lbl_Print.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Print.Click+=new System.EventHandler(this.Lbl_Excele_Click);
            // 
            // Lbl_Aç
            // 
            this.Lbl_Aç.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Aç.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Aç.Image")));
            this.Lbl_Aç.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Aç.Location=new System.Drawing.Point(3, 24);
            this.Lbl_Aç.Name="Lbl_Aç";
            this.Lbl_Aç.Size=new System.Drawing.Size(40, 16);
            this.Lbl_Aç.TabIndex=4;
            this.Lbl_Aç.Text="Aç";
            this.Lbl_Aç.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Aç, "Kaydedilmiş bir projeyi açmak için");
            this.Lbl_Aç.Click+=new System.EventHandler(this.Lbl_Aç_Click);
            // 
            // label33
            // 
            this.label33.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label33.Location=new System.Drawing.Point(563, 0);
            this.label33.Name="label33";
            this.label33.Size=new System.Drawing.Size(2, 65);
            this.label33.TabIndex=160;
            // 
            // Lbl_Kaydet
            // 
            this.Lbl_Kaydet.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Kaydet.Enabled=false;
            this.Lbl_Kaydet.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Kaydet.Image")));
            this.Lbl_Kaydet.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Kaydet.Location=new System.Drawing.Point(55, 2);
            this.Lbl_Kaydet.Name="Lbl_Kaydet";
            this.Lbl_Kaydet.Size=new System.Drawing.Size(59, 16);
            this.Lbl_Kaydet.TabIndex=1;
            this.Lbl_Kaydet.Text="Kaydet";
            this.Lbl_Kaydet.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Kaydet, "Bu projeyi kaydetmek için");
            this.Lbl_Kaydet.Click+=new System.EventHandler(this.Lbl_Kaydet_Click);
            // 
            // Lbl_Yeni
            // 
            this.Lbl_Yeni.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Yeni.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Yeni.Image")));
            this.Lbl_Yeni.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Yeni.Location=new System.Drawing.Point(3, 2);
            this.Lbl_Yeni.Name="Lbl_Yeni";
            this.Lbl_Yeni.Size=new System.Drawing.Size(46, 16);
            this.Lbl_Yeni.TabIndex=0;
            this.Lbl_Yeni.Text="Yeni";
            this.Lbl_Yeni.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Yeni, "Yeni bir analiz projesi başlatmak için");
            this.Lbl_Yeni.Click+=new System.EventHandler(this.Lbl_Yeni_Click);
            // 
            // label31
            // 
            this.label31.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label31.Location=new System.Drawing.Point(119, 0);
            this.label31.Name="label31";
            this.label31.Size=new System.Drawing.Size(2, 65);
            this.label31.TabIndex=158;
            // 
            // label2
            // 
            this.label2.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label2.Location=new System.Drawing.Point(263, 0);
            this.label2.Name="label2";
            this.label2.Size=new System.Drawing.Size(2, 65);
            this.label2.TabIndex=157;
            // 
            // Lbl_Kapat
            // 
            this.Lbl_Kapat.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Kapat.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Kapat.Image")));
            this.Lbl_Kapat.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Kapat.Location=new System.Drawing.Point(55, 24);
            this.Lbl_Kapat.Name="Lbl_Kapat";
            this.Lbl_Kapat.Size=new System.Drawing.Size(54, 16);
            this.Lbl_Kapat.TabIndex=3;
            this.Lbl_Kapat.Text="Kapat";
            this.Lbl_Kapat.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Kapat, "Kapatmak için");
            this.Lbl_Kapat.Click+=new System.EventHandler(this.Lbl_Kapat_Click);
            // 
            // Lbl_Mizandan
            // 
            this.Lbl_Mizandan.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Mizandan.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Mizandan.Image")));
            this.Lbl_Mizandan.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Mizandan.Location=new System.Drawing.Point(507, 3);
            this.Lbl_Mizandan.Name="Lbl_Mizandan";
            this.Lbl_Mizandan.Size=new System.Drawing.Size(52, 16);
            this.Lbl_Mizandan.TabIndex=219;
            this.Lbl_Mizandan.Text="Mizan";
            this.Lbl_Mizandan.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Mizandan.Click+=new System.EventHandler(this.Lbl_Mizandan_Click);
            // 
            // Pnl_Firma
            // 
            this.Pnl_Firma.BackColor=System.Drawing.Color.LightSkyBlue;
            this.Pnl_Firma.Controls.Add(this.RB_F2);
            this.Pnl_Firma.Controls.Add(this.RB_F1);
            this.Pnl_Firma.Controls.Add(this.CmbÖlçek);
            this.Pnl_Firma.Controls.Add(this.Lbl_Ölçek);
            this.Pnl_Firma.Controls.Add(this.BtnSektör);
            this.Pnl_Firma.Controls.Add(this.Txt_Sektör);
            this.Pnl_Firma.Controls.Add(this.label16);
            this.Pnl_Firma.Controls.Add(this.Lbl_Oto);
            this.Pnl_Firma.Controls.Add(this.Txt_VKN);
            this.Pnl_Firma.Controls.Add(this.Pic_Kapat);
            this.Pnl_Firma.Controls.Add(this.label5);
            this.Pnl_Firma.Controls.Add(this.Lbl_FirmaGüncelle);
            this.Pnl_Firma.Controls.Add(this.Txt_Firma);
            this.Pnl_Firma.Controls.Add(this.label15);
            this.Pnl_Firma.Controls.Add(this.label11);
            this.Pnl_Firma.Location=new System.Drawing.Point(570, 3);
            this.Pnl_Firma.Name="Pnl_Firma";
            this.Pnl_Firma.Size=new System.Drawing.Size(311, 209);
            this.Pnl_Firma.TabIndex=0;
            this.Pnl_Firma.Visible=false;
            // 
            // RB_F2
            // 
            this.RB_F2.AutoSize=true;
            this.RB_F2.Checked=true;
            this.RB_F2.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_F2.ForeColor=System.Drawing.Color.Black;
            this.RB_F2.Location=new System.Drawing.Point(233, 153);
            this.RB_F2.Name="RB_F2";
            this.RB_F2.Size=new System.Drawing.Size(52, 17);
            this.RB_F2.TabIndex=206;
            this.RB_F2.TabStop=true;
            this.RB_F2.Text="Bu Yıl";
            this.TBilgi.SetToolTip(this.RB_F2, "Döneme ait sektör oranlarını kullan");
            this.RB_F2.UseVisualStyleBackColor=true;
            // 
            // RB_F1
            // 
            this.RB_F1.AutoSize=true;
            this.RB_F1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_F1.ForeColor=System.Drawing.Color.Black;
            this.RB_F1.Location=new System.Drawing.Point(136, 153);
            this.RB_F1.Name="RB_F1";
            this.RB_F1.Size=new System.Drawing.Size(91, 17);
            this.RB_F1.TabIndex=205;
            this.RB_F1.Text="Tüm Yıllar Ort.";
            this.TBilgi.SetToolTip(this.RB_F1, "Sektör oranlarında tüm dönemlerin ortalamasını kullan");
            this.RB_F1.UseVisualStyleBackColor=true;
            // 
            // CmbÖlçek
            // 
            this.CmbÖlçek.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÖlçek.FormattingEnabled=true;
            this.CmbÖlçek.Location=new System.Drawing.Point(52, 151);
            this.CmbÖlçek.Name="CmbÖlçek";
            this.CmbÖlçek.Size=new System.Drawing.Size(56, 21);
            this.CmbÖlçek.TabIndex=166;
            this.CmbÖlçek.Visible=false;
            // 
            // Lbl_Ölçek
            // 
            this.Lbl_Ölçek.AutoSize=true;
            this.Lbl_Ölçek.Cursor=System.Windows.Forms.Cursors.Default;
            this.Lbl_Ölçek.Font=new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Ölçek.ForeColor=System.Drawing.Color.Black;
            this.Lbl_Ölçek.Location=new System.Drawing.Point(5, 154);
            this.Lbl_Ölçek.Name="Lbl_Ölçek";
            this.Lbl_Ölçek.Size=new System.Drawing.Size(42, 16);
            this.Lbl_Ölçek.TabIndex=165;
            this.Lbl_Ölçek.Text="Ölçek";
            this.Lbl_Ölçek.Visible=false;
            // 
            // BtnSektör
            // 
            this.BtnSektör.AutoEllipsis=true;
            this.BtnSektör.AutoSizeMode=System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BtnSektör.Cursor=System.Windows.Forms.Cursors.Hand;
            this.BtnSektör.FlatAppearance.BorderColor=System.Drawing.Color.Gainsboro;
            this.BtnSektör.FlatAppearance.MouseDownBackColor=System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            this.BtnSektör.FlatAppearance.MouseOverBackColor=System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.BtnSektör.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.BtnSektör.Image=((System.Drawing.Image)(resources.GetObject("BtnSektör.Image")));
            this.BtnSektör.Location=new System.Drawing.Point(287, 116);
            this.BtnSektör.Margin=new System.Windows.Forms.Padding(1);
            this.BtnSektör.Name="BtnSektör";
            this.BtnSektör.Size=new System.Drawing.Size(22, 16);
            this.BtnSektör.TabIndex=164;
            this.TBilgi.SetToolTip(this.BtnSektör, "Faaliyette bulunan TCMB sektör bul");
            this.BtnSektör.UseCompatibleTextRendering=true;
            this.BtnSektör.UseVisualStyleBackColor=true;
            this.BtnSektör.Click+=new System.EventHandler(this.BtnSektör_Click);
            // 
            // Txt_Sektör
            // 
            this.Txt_Sektör.Location=new System.Drawing.Point(4, 104);
            this.Txt_Sektör.Multiline=true;
            this.Txt_Sektör.Name="Txt_Sektör";
            this.Txt_Sektör.ReadOnly=true;
            this.Txt_Sektör.ScrollBars=System.Windows.Forms.ScrollBars.Both;
            this.Txt_Sektör.Size=new System.Drawing.Size(282, 45);
            this.Txt_Sektör.TabIndex=163;
            // 
            // label16
            // 
            this.label16.AutoSize=true;
            this.label16.Cursor=System.Windows.Forms.Cursors.Default;
            this.label16.Font=new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label16.ForeColor=System.Drawing.Color.Black;
            this.label16.Location=new System.Drawing.Point(5, 87);
            this.label16.Name="label16";
            this.label16.Size=new System.Drawing.Size(85, 16);
            this.label16.TabIndex=162;
            this.label16.Text="Sektör Bilgisi";
            // 
            // Lbl_Oto
            // 
            this.Lbl_Oto.AutoSize=true;
            this.Lbl_Oto.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Oto.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Oto.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_Oto.Location=new System.Drawing.Point(286, 44);
            this.Lbl_Oto.Name="Lbl_Oto";
            this.Lbl_Oto.Size=new System.Drawing.Size(20, 13);
            this.Lbl_Oto.TabIndex=161;
            this.Lbl_Oto.Text="Aa";
            this.TBilgi.SetToolTip(this.Lbl_Oto, "İlk Harfler Büyük Yap");
            this.Lbl_Oto.Click+=new System.EventHandler(this.Lbl_Oto_Click);
            // 
            // Txt_VKN
            // 
            this.Txt_VKN.Location=new System.Drawing.Point(212, 63);
            this.Txt_VKN.MaxLength=12;
            this.Txt_VKN.Name="Txt_VKN";
            this.Txt_VKN.Size=new System.Drawing.Size(74, 20);
            this.Txt_VKN.TabIndex=4;
            this.Txt_VKN.Leave+=new System.EventHandler(this.Txt_VKN_Leave);
            // 
            // Pic_Kapat
            // 
            this.Pic_Kapat.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic_Kapat.BackColor=System.Drawing.Color.Teal;
            this.Pic_Kapat.BackgroundImage=((System.Drawing.Image)(resources.GetObject("Pic_Kapat.BackgroundImage")));
            this.Pic_Kapat.BackgroundImageLayout=System.Windows.Forms.ImageLayout.None;
            this.Pic_Kapat.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Pic_Kapat.ErrorImage=null;
            this.Pic_Kapat.InitialImage=null;
            this.Pic_Kapat.Location=new System.Drawing.Point(290, 3);
            this.Pic_Kapat.Name="Pic_Kapat";
            this.Pic_Kapat.Size=new System.Drawing.Size(16, 16);
            this.Pic_Kapat.TabIndex=157;
            this.Pic_Kapat.TabStop=false;
            this.TBilgi.SetToolTip(this.Pic_Kapat, "Bu İç Pencereyi Kapat");
            this.Pic_Kapat.Click+=new System.EventHandler(this.Pic_Kapat_Click);
            // 
            // label5
            // 
            this.label5.BackColor=System.Drawing.Color.MediumSeaGreen;
            this.label5.Dock=System.Windows.Forms.DockStyle.Top;
            this.label5.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor=System.Drawing.Color.Lavender;
            this.label5.Location=new System.Drawing.Point(0, 0);
            this.label5.Name="label5";
            this.label5.Size=new System.Drawing.Size(311, 22);
            this.label5.TabIndex=0;
            this.label5.Text="Firma Bilgileri";
            this.label5.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_FirmaGüncelle
            // 
            this.Lbl_FirmaGüncelle.AutoSize=true;
            this.Lbl_FirmaGüncelle.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_FirmaGüncelle.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_FirmaGüncelle.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_FirmaGüncelle.Location=new System.Drawing.Point(194, 189);
            this.Lbl_FirmaGüncelle.Name="Lbl_FirmaGüncelle";
            this.Lbl_FirmaGüncelle.Size=new System.Drawing.Size(112, 13);
            this.Lbl_FirmaGüncelle.TabIndex=5;
            this.Lbl_FirmaGüncelle.Text="Firma Bilgileri Güncelle";
            this.TBilgi.SetToolTip(this.Lbl_FirmaGüncelle, "Yukarıda gerekli değişiklikleri yaptıktan sonra buraya tıklayınız");
            this.Lbl_FirmaGüncelle.Click+=new System.EventHandler(this.Lbl_FirmaGüncelle_Click);
            // 
            // Txt_Firma
            // 
            this.Txt_Firma.Location=new System.Drawing.Point(4, 41);
            this.Txt_Firma.Name="Txt_Firma";
            this.Txt_Firma.Size=new System.Drawing.Size(282, 20);
            this.Txt_Firma.TabIndex=2;
            // 
            // label15
            // 
            this.label15.AutoSize=true;
            this.label15.Cursor=System.Windows.Forms.Cursors.Default;
            this.label15.Font=new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label15.ForeColor=System.Drawing.Color.Black;
            this.label15.Location=new System.Drawing.Point(148, 65);
            this.label15.Name="label15";
            this.label15.Size=new System.Drawing.Size(60, 16);
            this.label15.TabIndex=3;
            this.label15.Text="Vergi No";
            // 
            // label11
            // 
            this.label11.AutoSize=true;
            this.label11.Cursor=System.Windows.Forms.Cursors.Default;
            this.label11.Font=new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label11.ForeColor=System.Drawing.Color.Black;
            this.label11.Location=new System.Drawing.Point(5, 24);
            this.label11.Name="label11";
            this.label11.Size=new System.Drawing.Size(116, 16);
            this.label11.TabIndex=1;
            this.label11.Text="Ad Soyad / Unvan";
            // 
            // CmbÇeyrekÖ
            // 
            this.CmbÇeyrekÖ.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbÇeyrekÖ.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÇeyrekÖ.FormattingEnabled=true;
            this.CmbÇeyrekÖ.Items.AddRange(new object[] {
            "4. Çeyrek",
            "3. Çeyrek",
            "2. Çeyrek",
            "1. Çeyrek"});
            this.CmbÇeyrekÖ.Location=new System.Drawing.Point(139, 4);
            this.CmbÇeyrekÖ.Name="CmbÇeyrekÖ";
            this.CmbÇeyrekÖ.Size=new System.Drawing.Size(72, 21);
            this.CmbÇeyrekÖ.TabIndex=193;
            this.TBilgi.SetToolTip(this.CmbÇeyrekÖ, "Geçici vergi dönemi değiştir");
            this.CmbÇeyrekÖ.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖ_SelectedIndexChanged);
            // 
            // RB_10
            // 
            this.RB_10.AutoSize=true;
            this.RB_10.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_10.ForeColor=System.Drawing.Color.Black;
            this.RB_10.Location=new System.Drawing.Point(329, 2);
            this.RB_10.Name="RB_10";
            this.RB_10.Size=new System.Drawing.Size(91, 17);
            this.RB_10.TabIndex=219;
            this.RB_10.Text="Analiz Raporu";
            this.TBilgi.SetToolTip(this.RB_10, "Yatay (Karşılaştırmalı Tablolar) Analiz Raporu");
            this.RB_10.UseVisualStyleBackColor=true;
            this.RB_10.CheckedChanged+=new System.EventHandler(this.RB_10_CheckedChanged);
            // 
            // RB_11
            // 
            this.RB_11.AutoSize=true;
            this.RB_11.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_11.ForeColor=System.Drawing.Color.Black;
            this.RB_11.Location=new System.Drawing.Point(261, 3);
            this.RB_11.Name="RB_11";
            this.RB_11.Size=new System.Drawing.Size(67, 17);
            this.RB_11.TabIndex=220;
            this.RB_11.Text="Kısa Bilgi";
            this.TBilgi.SetToolTip(this.RB_11, "Yatay analiz hakkında kısa akademik bilgi");
            this.RB_11.UseVisualStyleBackColor=true;
            this.RB_11.CheckedChanged+=new System.EventHandler(this.RB_10_CheckedChanged);
            // 
            // Lbl_Excel_1
            // 
            this.Lbl_Excel_1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excel_1.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Excel_1.Image")));
            this.Lbl_Excel_1.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excel_1.Location=new System.Drawing.Point(430, 23);
            this.Lbl_Excel_1.Name="Lbl_Excel_1";
            this.Lbl_Excel_1.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Excel_1.TabIndex=223;
            this.Lbl_Excel_1.Text="Excel\'e Ver";
            this.Lbl_Excel_1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Excel_1, "Seçilen mali tabloyu Excel\'e aktar");
            this.Lbl_Excel_1.Click+=new System.EventHandler(this.Lbl_Excel_1_Click);
            // 
            // Lbl_Word_1
            // 
            this.Lbl_Word_1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Word_1.Enabled=false;
            this.Lbl_Word_1.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Word_1.Image")));
            this.Lbl_Word_1.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Word_1.Location=new System.Drawing.Point(430, 2);
            this.Lbl_Word_1.Name="Lbl_Word_1";
            this.Lbl_Word_1.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Word_1.TabIndex=162;
            this.Lbl_Word_1.Text="Rapor Üret";
            this.Lbl_Word_1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Word_1, "Analiz raporunu Word belgesi olarak üret");
            this.Lbl_Word_1.Click+=new System.EventHandler(this.Lbl_Excel_1_Click);
            // 
            // Lbl_Excel_2
            // 
            this.Lbl_Excel_2.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excel_2.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Excel_2.Image")));
            this.Lbl_Excel_2.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excel_2.Location=new System.Drawing.Point(346, 23);
            this.Lbl_Excel_2.Name="Lbl_Excel_2";
            this.Lbl_Excel_2.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Excel_2.TabIndex=223;
            this.Lbl_Excel_2.Text="Excel\'e Ver";
            this.Lbl_Excel_2.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Excel_2, "Seçilen mali tabloyu Excel\'e aktar");
            this.Lbl_Excel_2.Click+=new System.EventHandler(this.Lbl_Word_2_Click);
            // 
            // RB_20
            // 
            this.RB_20.AutoSize=true;
            this.RB_20.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_20.ForeColor=System.Drawing.Color.Black;
            this.RB_20.Location=new System.Drawing.Point(177, 3);
            this.RB_20.Name="RB_20";
            this.RB_20.Size=new System.Drawing.Size(67, 17);
            this.RB_20.TabIndex=220;
            this.RB_20.Text="Kısa Bilgi";
            this.TBilgi.SetToolTip(this.RB_20, "Yatay analiz hakkında kısa akademik bilgi");
            this.RB_20.UseVisualStyleBackColor=true;
            this.RB_20.CheckedChanged+=new System.EventHandler(this.RB_20_CheckedChanged);
            // 
            // RB_21
            // 
            this.RB_21.AutoSize=true;
            this.RB_21.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_21.ForeColor=System.Drawing.Color.Black;
            this.RB_21.Location=new System.Drawing.Point(245, 2);
            this.RB_21.Name="RB_21";
            this.RB_21.Size=new System.Drawing.Size(91, 17);
            this.RB_21.TabIndex=219;
            this.RB_21.Text="Analiz Raporu";
            this.TBilgi.SetToolTip(this.RB_21, "Yatay (Karşılaştırmalı Tablolar) Analiz Raporu");
            this.RB_21.UseVisualStyleBackColor=true;
            this.RB_21.CheckedChanged+=new System.EventHandler(this.RB_20_CheckedChanged);
            // 
            // CmbÇeyrekD
            // 
            this.CmbÇeyrekD.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbÇeyrekD.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÇeyrekD.FormattingEnabled=true;
            this.CmbÇeyrekD.Items.AddRange(new object[] {
            "4. Çeyrek",
            "3. Çeyrek",
            "2. Çeyrek",
            "1. Çeyrek"});
            this.CmbÇeyrekD.Location=new System.Drawing.Point(59, 17);
            this.CmbÇeyrekD.Name="CmbÇeyrekD";
            this.CmbÇeyrekD.Size=new System.Drawing.Size(72, 21);
            this.CmbÇeyrekD.TabIndex=193;
            this.TBilgi.SetToolTip(this.CmbÇeyrekD, "Geçici vergi dönemi değiştir");
            this.CmbÇeyrekD.SelectedIndexChanged+=new System.EventHandler(this.CmbYilD_SelectedIndexChanged);
            // 
            // Lbl_Word_2
            // 
            this.Lbl_Word_2.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Word_2.Enabled=false;
            this.Lbl_Word_2.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Word_2.Image")));
            this.Lbl_Word_2.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Word_2.Location=new System.Drawing.Point(346, 2);
            this.Lbl_Word_2.Name="Lbl_Word_2";
            this.Lbl_Word_2.Size=new System.Drawing.Size(81, 16);
            this.Lbl_Word_2.TabIndex=162;
            this.Lbl_Word_2.Text="Rapor Üret";
            this.Lbl_Word_2.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Word_2, "Analiz raporunu Word belgesi olarak üret");
            this.Lbl_Word_2.Click+=new System.EventHandler(this.Lbl_Word_2_Click);
            // 
            // CmbÇeyrekC
            // 
            this.CmbÇeyrekC.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbÇeyrekC.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÇeyrekC.FormattingEnabled=true;
            this.CmbÇeyrekC.Items.AddRange(new object[] {
            "4. Çeyrek",
            "3. Çeyrek",
            "2. Çeyrek",
            "1. Çeyrek"});
            this.CmbÇeyrekC.Location=new System.Drawing.Point(139, 27);
            this.CmbÇeyrekC.Name="CmbÇeyrekC";
            this.CmbÇeyrekC.Size=new System.Drawing.Size(72, 21);
            this.CmbÇeyrekC.TabIndex=198;
            this.TBilgi.SetToolTip(this.CmbÇeyrekC, "Geçici vergi dönemi değiştir");
            this.CmbÇeyrekC.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖ_SelectedIndexChanged);
            // 
            // CmbÇeyrekCR
            // 
            this.CmbÇeyrekCR.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbÇeyrekCR.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÇeyrekCR.FormattingEnabled=true;
            this.CmbÇeyrekCR.Items.AddRange(new object[] {
            "4. Çeyrek",
            "3. Çeyrek",
            "2. Çeyrek",
            "1. Çeyrek"});
            this.CmbÇeyrekCR.Location=new System.Drawing.Point(140, 27);
            this.CmbÇeyrekCR.Name="CmbÇeyrekCR";
            this.CmbÇeyrekCR.Size=new System.Drawing.Size(72, 21);
            this.CmbÇeyrekCR.TabIndex=236;
            this.TBilgi.SetToolTip(this.CmbÇeyrekCR, "Geçici vergi dönemi değiştir");
            this.CmbÇeyrekCR.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖR_SelectedIndexChanged);
            // 
            // CmbÇeyrekÖR
            // 
            this.CmbÇeyrekÖR.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbÇeyrekÖR.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbÇeyrekÖR.FormattingEnabled=true;
            this.CmbÇeyrekÖR.Items.AddRange(new object[] {
            "4. Çeyrek",
            "3. Çeyrek",
            "2. Çeyrek",
            "1. Çeyrek"});
            this.CmbÇeyrekÖR.Location=new System.Drawing.Point(140, 4);
            this.CmbÇeyrekÖR.Name="CmbÇeyrekÖR";
            this.CmbÇeyrekÖR.Size=new System.Drawing.Size(72, 21);
            this.CmbÇeyrekÖR.TabIndex=233;
            this.TBilgi.SetToolTip(this.CmbÇeyrekÖR, "Geçici vergi dönemi değiştir");
            this.CmbÇeyrekÖR.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖR_SelectedIndexChanged);
            // 
            // Lbl_Word_3
            // 
            this.Lbl_Word_3.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Word_3.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Word_3.Image")));
            this.Lbl_Word_3.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Word_3.Location=new System.Drawing.Point(623, 23);
            this.Lbl_Word_3.Name="Lbl_Word_3";
            this.Lbl_Word_3.Size=new System.Drawing.Size(90, 16);
            this.Lbl_Word_3.TabIndex=248;
            this.Lbl_Word_3.Text="Analiz Raporu";
            this.Lbl_Word_3.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Word_3, "Rasyolar raporunu Word belgesi olarak üret");
            this.Lbl_Word_3.Click+=new System.EventHandler(this.Lbl_Word_3_Click);
            // 
            // Lbl_Excel_R1
            // 
            this.Lbl_Excel_R1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Excel_R1.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Excel_R1.Image")));
            this.Lbl_Excel_R1.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Excel_R1.Location=new System.Drawing.Point(866, 23);
            this.Lbl_Excel_R1.Name="Lbl_Excel_R1";
            this.Lbl_Excel_R1.Size=new System.Drawing.Size(50, 16);
            this.Lbl_Excel_R1.TabIndex=264;
            this.Lbl_Excel_R1.Text="Excel";
            this.Lbl_Excel_R1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Excel_R1, "Seçilen mali tabloyu Excel\'e aktar");
            this.Lbl_Excel_R1.Click+=new System.EventHandler(this.Lbl_Excel_R1_Click);
            // 
            // Chk_BankaFormati
            // 
            this.Chk_BankaFormati.AutoSize=true;
            this.Chk_BankaFormati.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Chk_BankaFormati.Font=new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Chk_BankaFormati.Location=new System.Drawing.Point(810, 23);
            this.Chk_BankaFormati.Name="Chk_BankaFormati";
            this.Chk_BankaFormati.Size=new System.Drawing.Size(50, 16);
            this.Chk_BankaFormati.TabIndex=266;
            this.Chk_BankaFormati.Text="Banka";
            this.TBilgi.SetToolTip(this.Chk_BankaFormati, "Bankaların istediği formatta üret");
            this.Chk_BankaFormati.UseVisualStyleBackColor=true;
            // 
            // RB_94
            // 
            this.RB_94.AutoSize=true;
            this.RB_94.Checked=true;
            this.RB_94.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_94.Font=new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.RB_94.ForeColor=System.Drawing.Color.Black;
            this.RB_94.Location=new System.Drawing.Point(2, 3);
            this.RB_94.Name="RB_94";
            this.RB_94.Size=new System.Drawing.Size(31, 16);
            this.RB_94.TabIndex=261;
            this.RB_94.TabStop=true;
            this.RB_94.Text="Tr";
            this.TBilgi.SetToolTip(this.RB_94, "Çıktı Dili=Türkçe");
            this.RB_94.UseVisualStyleBackColor=true;
            // 
            // RB_95
            // 
            this.RB_95.AutoSize=true;
            this.RB_95.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_95.Font=new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.RB_95.ForeColor=System.Drawing.Color.Black;
            this.RB_95.Location=new System.Drawing.Point(34, 3);
            this.RB_95.Name="RB_95";
            this.RB_95.Size=new System.Drawing.Size(34, 16);
            this.RB_95.TabIndex=262;
            this.RB_95.Text="En";
            this.TBilgi.SetToolTip(this.RB_95, "Çıktı Dili=İngilizce");
            this.RB_95.UseVisualStyleBackColor=true;
            this.RB_95.Visible=false;
            // 
            // Lbl_Pdf_R1
            // 
            this.Lbl_Pdf_R1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Pdf_R1.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Pdf_R1.Image")));
            this.Lbl_Pdf_R1.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Pdf_R1.Location=new System.Drawing.Point(928, 23);
            this.Lbl_Pdf_R1.Name="Lbl_Pdf_R1";
            this.Lbl_Pdf_R1.Size=new System.Drawing.Size(40, 16);
            this.Lbl_Pdf_R1.TabIndex=265;
            this.Lbl_Pdf_R1.Text="Pdf";
            this.Lbl_Pdf_R1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Pdf_R1, "Seçilen mali tabloyu \"*.pdf\" olarak kaydet");
            this.Lbl_Pdf_R1.Click+=new System.EventHandler(this.Lbl_Excel_R1_Click);
            // 
            // Lbl_Yazdir_R1
            // 
            this.Lbl_Yazdir_R1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Yazdir_R1.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Yazdir_R1.Image")));
            this.Lbl_Yazdir_R1.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Yazdir_R1.Location=new System.Drawing.Point(980, 23);
            this.Lbl_Yazdir_R1.Name="Lbl_Yazdir_R1";
            this.Lbl_Yazdir_R1.Size=new System.Drawing.Size(57, 16);
            this.Lbl_Yazdir_R1.TabIndex=263;
            this.Lbl_Yazdir_R1.Text="Yazdır";
            this.Lbl_Yazdir_R1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.TBilgi.SetToolTip(this.Lbl_Yazdir_R1, "Seçilen mali tabloyu yazdır");
            this.Lbl_Yazdir_R1.Click+=new System.EventHandler(this.Lbl_Excel_R1_Click);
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
            this.tabControl1.Location=new System.Drawing.Point(3, 47);
            this.tabControl1.Name="tabControl1";
            this.tabControl1.SelectedIndex=0;
            this.tabControl1.Size=new System.Drawing.Size(1185, 591);
            this.tabControl1.TabIndex=3;
            this.tabControl1.Visible=false;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.Pnl_Veri);
            this.tabPage1.Location=new System.Drawing.Point(4, 22);
            this.tabPage1.Name="tabPage1";
            this.tabPage1.Padding=new System.Windows.Forms.Padding(3);
            this.tabPage1.Size=new System.Drawing.Size(1177, 565);
            this.tabPage1.TabIndex=0;
            this.tabPage1.Text="tabPage1";
            this.tabPage1.UseVisualStyleBackColor=true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.Pnl_Yatay);
            this.tabPage2.Location=new System.Drawing.Point(4, 22);
            this.tabPage2.Name="tabPage2";
            this.tabPage2.Padding=new System.Windows.Forms.Padding(3);
            this.tabPage2.Size=new System.Drawing.Size(1177, 565);
            this.tabPage2.TabIndex=1;
            this.tabPage2.Text="tabPage2";
            this.tabPage2.UseVisualStyleBackColor=true;
            // 
            // Pnl_Yatay
            // 
            this.Pnl_Yatay.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Yatay.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.Pnl_Yatay.Controls.Add(this.Pnl_Mn2);
            this.Pnl_Yatay.Location=new System.Drawing.Point(6, 7);
            this.Pnl_Yatay.Name="Pnl_Yatay";
            this.Pnl_Yatay.Size=new System.Drawing.Size(1165, 550);
            this.Pnl_Yatay.TabIndex=3;
            // 
            // Pnl_Mn2
            // 
            this.Pnl_Mn2.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Mn2.BackColor=System.Drawing.SystemColors.ControlLight;
            this.Pnl_Mn2.Controls.Add(this.Süreç_1);
            this.Pnl_Mn2.Controls.Add(this.label7);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Var4);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Var2);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Var3);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Var1);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Pdf_1);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Excel_1);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Yazdir_1);
            this.Pnl_Mn2.Controls.Add(this.RB_12);
            this.Pnl_Mn2.Controls.Add(this.RB_11);
            this.Pnl_Mn2.Controls.Add(this.RB_10);
            this.Pnl_Mn2.Controls.Add(this.RB_13);
            this.Pnl_Mn2.Controls.Add(this.label6);
            this.Pnl_Mn2.Controls.Add(this.label39);
            this.Pnl_Mn2.Controls.Add(this.CmbÇeyrekC);
            this.Pnl_Mn2.Controls.Add(this.CmbYilC);
            this.Pnl_Mn2.Controls.Add(this.label38);
            this.Pnl_Mn2.Controls.Add(this.CmbÇeyrekÖ);
            this.Pnl_Mn2.Controls.Add(this.CmbYilÖ);
            this.Pnl_Mn2.Controls.Add(this.label26);
            this.Pnl_Mn2.Controls.Add(this.Lbl_Word_1);
            this.Pnl_Mn2.Controls.Add(this.label8);
            this.Pnl_Mn2.Controls.Add(this.label12);
            this.Pnl_Mn2.Controls.Add(this.label13);
            this.Pnl_Mn2.Location=new System.Drawing.Point(0, 0);
            this.Pnl_Mn2.Name="Pnl_Mn2";
            this.Pnl_Mn2.Size=new System.Drawing.Size(1165, 65);
            this.Pnl_Mn2.TabIndex=162;
            // 
            // Süreç_1
            // 
            this.Süreç_1.GösterimModu=GModu.Metin;
            this.Süreç_1.Location=new System.Drawing.Point(430, 44);
            this.Süreç_1.Metin="Hazırlanıyor, bekleyiniz...";
            this.Süreç_1.Name="Süreç_1";
            this.Süreç_1.Size=new System.Drawing.Size(171, 18);
            this.Süreç_1.TabIndex=231;
            this.Süreç_1.Visible=false;
            // 
            // label7
            // 
            this.label7.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize=true;
            this.label7.Location=new System.Drawing.Point(80, 49);
            this.label7.Name="label7";
            this.label7.Size=new System.Drawing.Size(106, 13);
            this.label7.TabIndex=230;
            this.label7.Text="Mali Tablo Dönemleri";
            // 
            // Lbl_Var4
            // 
            this.Lbl_Var4.AutoSize=true;
            this.Lbl_Var4.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var4.Font=new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.Lbl_Var4.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var4.Location=new System.Drawing.Point(233, 31);
            this.Lbl_Var4.Name="Lbl_Var4";
            this.Lbl_Var4.Size=new System.Drawing.Size(14, 12);
            this.Lbl_Var4.TabIndex=228;
            this.Lbl_Var4.Text="ü";
            this.Lbl_Var4.BackColorChanged+=new System.EventHandler(this.Lbl_Var1_BackColorChanged);
            // 
            // Lbl_Var2
            // 
            this.Lbl_Var2.AutoSize=true;
            this.Lbl_Var2.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var2.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var2.Location=new System.Drawing.Point(233, 8);
            this.Lbl_Var2.Name="Lbl_Var2";
            this.Lbl_Var2.Size=new System.Drawing.Size(14, 13);
            this.Lbl_Var2.TabIndex=227;
            this.Lbl_Var2.Text="X";
            this.Lbl_Var2.BackColorChanged+=new System.EventHandler(this.Lbl_Var1_BackColorChanged);
            // 
            // Lbl_Var3
            // 
            this.Lbl_Var3.AutoSize=true;
            this.Lbl_Var3.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var3.Font=new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.Lbl_Var3.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var3.Location=new System.Drawing.Point(213, 31);
            this.Lbl_Var3.Name="Lbl_Var3";
            this.Lbl_Var3.Size=new System.Drawing.Size(14, 12);
            this.Lbl_Var3.TabIndex=226;
            this.Lbl_Var3.Text="ü";
            this.Lbl_Var3.BackColorChanged+=new System.EventHandler(this.Lbl_Var1_BackColorChanged);
            // 
            // Lbl_Var1
            // 
            this.Lbl_Var1.AutoSize=true;
            this.Lbl_Var1.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var1.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Var1.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var1.Location=new System.Drawing.Point(213, 8);
            this.Lbl_Var1.Name="Lbl_Var1";
            this.Lbl_Var1.Size=new System.Drawing.Size(14, 13);
            this.Lbl_Var1.TabIndex=225;
            this.Lbl_Var1.Text="X";
            this.Lbl_Var1.BackColorChanged+=new System.EventHandler(this.Lbl_Var1_BackColorChanged);
            // 
            // Lbl_Pdf_1
            // 
            this.Lbl_Pdf_1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Pdf_1.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Pdf_1.Image")));
            this.Lbl_Pdf_1.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Pdf_1.Location=new System.Drawing.Point(524, 23);
            this.Lbl_Pdf_1.Name="Lbl_Pdf_1";
            this.Lbl_Pdf_1.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Pdf_1.TabIndex=224;
            this.Lbl_Pdf_1.Text="Pdf Kaydet";
            this.Lbl_Pdf_1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Pdf_1.Click+=new System.EventHandler(this.Lbl_Excel_1_Click);
            // 
            // Lbl_Yazdir_1
            // 
            this.Lbl_Yazdir_1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Yazdir_1.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Yazdir_1.Image")));
            this.Lbl_Yazdir_1.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Yazdir_1.Location=new System.Drawing.Point(524, 3);
            this.Lbl_Yazdir_1.Name="Lbl_Yazdir_1";
            this.Lbl_Yazdir_1.Size=new System.Drawing.Size(57, 16);
            this.Lbl_Yazdir_1.TabIndex=222;
            this.Lbl_Yazdir_1.Text="Yazdır";
            this.Lbl_Yazdir_1.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Yazdir_1.Click+=new System.EventHandler(this.Lbl_Excel_1_Click);
            // 
            // RB_12
            // 
            this.RB_12.AutoSize=true;
            this.RB_12.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_12.ForeColor=System.Drawing.Color.Black;
            this.RB_12.Location=new System.Drawing.Point(329, 23);
            this.RB_12.Name="RB_12";
            this.RB_12.Size=new System.Drawing.Size(87, 17);
            this.RB_12.TabIndex=221;
            this.RB_12.Text="Gelir Tablosu";
            this.RB_12.UseVisualStyleBackColor=true;
            this.RB_12.CheckedChanged+=new System.EventHandler(this.RB_10_CheckedChanged);
            // 
            // RB_13
            // 
            this.RB_13.AutoSize=true;
            this.RB_13.Checked=true;
            this.RB_13.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_13.ForeColor=System.Drawing.Color.Black;
            this.RB_13.Location=new System.Drawing.Point(261, 23);
            this.RB_13.Name="RB_13";
            this.RB_13.Size=new System.Drawing.Size(60, 17);
            this.RB_13.TabIndex=218;
            this.RB_13.TabStop=true;
            this.RB_13.Text="Bilanço";
            this.RB_13.UseVisualStyleBackColor=true;
            this.RB_13.CheckedChanged+=new System.EventHandler(this.RB_10_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label6.AutoSize=true;
            this.label6.Location=new System.Drawing.Point(295, 49);
            this.label6.Name="label6";
            this.label6.Size=new System.Drawing.Size(89, 13);
            this.label6.TabIndex=211;
            this.label6.Text="Gösterilecek Öğe";
            // 
            // label39
            // 
            this.label39.AutoSize=true;
            this.label39.Location=new System.Drawing.Point(3, 31);
            this.label39.Name="label39";
            this.label39.Size=new System.Drawing.Size(83, 13);
            this.label39.TabIndex=199;
            this.label39.Text="Cari  Dönem .....";
            // 
            // CmbYilC
            // 
            this.CmbYilC.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbYilC.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYilC.FormattingEnabled=true;
            this.CmbYilC.Location=new System.Drawing.Point(86, 27);
            this.CmbYilC.Name="CmbYilC";
            this.CmbYilC.Size=new System.Drawing.Size(50, 21);
            this.CmbYilC.TabIndex=197;
            this.CmbYilC.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖ_SelectedIndexChanged);
            // 
            // label38
            // 
            this.label38.AutoSize=true;
            this.label38.Location=new System.Drawing.Point(3, 8);
            this.label38.Name="label38";
            this.label38.Size=new System.Drawing.Size(81, 13);
            this.label38.TabIndex=196;
            this.label38.Text="Önceki  Dönem";
            // 
            // CmbYilÖ
            // 
            this.CmbYilÖ.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbYilÖ.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYilÖ.FormattingEnabled=true;
            this.CmbYilÖ.Location=new System.Drawing.Point(86, 4);
            this.CmbYilÖ.Name="CmbYilÖ";
            this.CmbYilÖ.Size=new System.Drawing.Size(50, 21);
            this.CmbYilÖ.TabIndex=192;
            this.CmbYilÖ.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖ_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label26.AutoSize=true;
            this.label26.Location=new System.Drawing.Point(459, 49);
            this.label26.Name="label26";
            this.label26.Size=new System.Drawing.Size(112, 13);
            this.label26.TabIndex=191;
            this.label26.Text="Çıktı Alma Seçenekleri";
            // 
            // label8
            // 
            this.label8.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label8.Location=new System.Drawing.Point(608, 0);
            this.label8.Name="label8";
            this.label8.Size=new System.Drawing.Size(2, 65);
            this.label8.TabIndex=160;
            // 
            // label12
            // 
            this.label12.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label12.Location=new System.Drawing.Point(253, 0);
            this.label12.Name="label12";
            this.label12.Size=new System.Drawing.Size(2, 65);
            this.label12.TabIndex=158;
            // 
            // label13
            // 
            this.label13.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label13.Location=new System.Drawing.Point(422, 0);
            this.label13.Name="label13";
            this.label13.Size=new System.Drawing.Size(2, 65);
            this.label13.TabIndex=157;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.Pnl_Dikey);
            this.tabPage3.Location=new System.Drawing.Point(4, 22);
            this.tabPage3.Name="tabPage3";
            this.tabPage3.Size=new System.Drawing.Size(1177, 565);
            this.tabPage3.TabIndex=2;
            this.tabPage3.Text="tabPage3";
            this.tabPage3.UseVisualStyleBackColor=true;
            // 
            // Pnl_Dikey
            // 
            this.Pnl_Dikey.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Dikey.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.Pnl_Dikey.Controls.Add(this.Pnl_Mn3);
            this.Pnl_Dikey.Location=new System.Drawing.Point(6, 7);
            this.Pnl_Dikey.Name="Pnl_Dikey";
            this.Pnl_Dikey.Size=new System.Drawing.Size(1165, 550);
            this.Pnl_Dikey.TabIndex=4;
            // 
            // Pnl_Mn3
            // 
            this.Pnl_Mn3.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Mn3.BackColor=System.Drawing.SystemColors.ControlLight;
            this.Pnl_Mn3.Controls.Add(this.Pnl_Güncelle);
            this.Pnl_Mn3.Controls.Add(this.Süreç_2);
            this.Pnl_Mn3.Controls.Add(this.label3);
            this.Pnl_Mn3.Controls.Add(this.Lbl_Var6);
            this.Pnl_Mn3.Controls.Add(this.Lbl_Var5);
            this.Pnl_Mn3.Controls.Add(this.Lbl_Pdf_2);
            this.Pnl_Mn3.Controls.Add(this.Lbl_Excel_2);
            this.Pnl_Mn3.Controls.Add(this.Lbl_Yazdir_2);
            this.Pnl_Mn3.Controls.Add(this.RB_23);
            this.Pnl_Mn3.Controls.Add(this.RB_20);
            this.Pnl_Mn3.Controls.Add(this.RB_21);
            this.Pnl_Mn3.Controls.Add(this.RB_22);
            this.Pnl_Mn3.Controls.Add(this.label34);
            this.Pnl_Mn3.Controls.Add(this.CmbÇeyrekD);
            this.Pnl_Mn3.Controls.Add(this.CmbYilD);
            this.Pnl_Mn3.Controls.Add(this.label37);
            this.Pnl_Mn3.Controls.Add(this.Lbl_Word_2);
            this.Pnl_Mn3.Controls.Add(this.label50);
            this.Pnl_Mn3.Controls.Add(this.label51);
            this.Pnl_Mn3.Controls.Add(this.label52);
            this.Pnl_Mn3.Location=new System.Drawing.Point(0, 0);
            this.Pnl_Mn3.Name="Pnl_Mn3";
            this.Pnl_Mn3.Size=new System.Drawing.Size(1165, 65);
            this.Pnl_Mn3.TabIndex=163;
            // 
            // Pnl_Güncelle
            // 
            this.Pnl_Güncelle.Controls.Add(this.Süreç_Sektör);
            this.Pnl_Güncelle.Controls.Add(this.label19);
            this.Pnl_Güncelle.Location=new System.Drawing.Point(972, 23);
            this.Pnl_Güncelle.Name="Pnl_Güncelle";
            this.Pnl_Güncelle.Size=new System.Drawing.Size(190, 33);
            this.Pnl_Güncelle.TabIndex=232;
            this.Pnl_Güncelle.Visible=false;
            // 
            // Süreç_Sektör
            // 
            this.Süreç_Sektör.GösterimModu=GModu.Metin;
            this.Süreç_Sektör.Location=new System.Drawing.Point(6, 18);
            this.Süreç_Sektör.Metin=null;
            this.Süreç_Sektör.Name="Süreç_Sektör";
            this.Süreç_Sektör.Size=new System.Drawing.Size(179, 13);
            this.Süreç_Sektör.TabIndex=232;
            // 
            // label19
            // 
            this.label19.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label19.AutoSize=true;
            this.label19.Location=new System.Drawing.Point(3, 4);
            this.label19.Name="label19";
            this.label19.Size=new System.Drawing.Size(163, 13);
            this.label19.TabIndex=192;
            this.label19.Text="TCMB Sektör Verileri Okunuyor...";
            // 
            // Süreç_2
            // 
            this.Süreç_2.GösterimModu=GModu.Metin;
            this.Süreç_2.Location=new System.Drawing.Point(346, 43);
            this.Süreç_2.Metin="Hazırlanıyor, bekleyiniz...";
            this.Süreç_2.Name="Süreç_2";
            this.Süreç_2.Size=new System.Drawing.Size(171, 19);
            this.Süreç_2.TabIndex=231;
            this.Süreç_2.Visible=false;
            // 
            // label3
            // 
            this.label3.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label3.AutoSize=true;
            this.label3.Location=new System.Drawing.Point(36, 49);
            this.label3.Name="label3";
            this.label3.Size=new System.Drawing.Size(95, 13);
            this.label3.TabIndex=230;
            this.label3.Text="Mali Tablo Dönemi";
            // 
            // Lbl_Var6
            // 
            this.Lbl_Var6.AutoSize=true;
            this.Lbl_Var6.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var6.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var6.Location=new System.Drawing.Point(151, 21);
            this.Lbl_Var6.Name="Lbl_Var6";
            this.Lbl_Var6.Size=new System.Drawing.Size(14, 13);
            this.Lbl_Var6.TabIndex=227;
            this.Lbl_Var6.Text="X";
            this.Lbl_Var6.BackColorChanged+=new System.EventHandler(this.Lbl_Var5_BackColorChanged);
            // 
            // Lbl_Var5
            // 
            this.Lbl_Var5.AutoSize=true;
            this.Lbl_Var5.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var5.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Var5.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var5.Location=new System.Drawing.Point(134, 21);
            this.Lbl_Var5.Name="Lbl_Var5";
            this.Lbl_Var5.Size=new System.Drawing.Size(14, 13);
            this.Lbl_Var5.TabIndex=225;
            this.Lbl_Var5.Text="X";
            this.Lbl_Var5.BackColorChanged+=new System.EventHandler(this.Lbl_Var5_BackColorChanged);
            // 
            // Lbl_Pdf_2
            // 
            this.Lbl_Pdf_2.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Pdf_2.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Pdf_2.Image")));
            this.Lbl_Pdf_2.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Pdf_2.Location=new System.Drawing.Point(440, 23);
            this.Lbl_Pdf_2.Name="Lbl_Pdf_2";
            this.Lbl_Pdf_2.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Pdf_2.TabIndex=224;
            this.Lbl_Pdf_2.Text="Pdf Kaydet";
            this.Lbl_Pdf_2.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Pdf_2.Click+=new System.EventHandler(this.Lbl_Word_2_Click);
            // 
            // Lbl_Yazdir_2
            // 
            this.Lbl_Yazdir_2.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Yazdir_2.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Yazdir_2.Image")));
            this.Lbl_Yazdir_2.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Yazdir_2.Location=new System.Drawing.Point(440, 3);
            this.Lbl_Yazdir_2.Name="Lbl_Yazdir_2";
            this.Lbl_Yazdir_2.Size=new System.Drawing.Size(57, 16);
            this.Lbl_Yazdir_2.TabIndex=222;
            this.Lbl_Yazdir_2.Text="Yazdır";
            this.Lbl_Yazdir_2.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Yazdir_2.Click+=new System.EventHandler(this.Lbl_Word_2_Click);
            // 
            // RB_23
            // 
            this.RB_23.AutoSize=true;
            this.RB_23.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_23.ForeColor=System.Drawing.Color.Black;
            this.RB_23.Location=new System.Drawing.Point(245, 23);
            this.RB_23.Name="RB_23";
            this.RB_23.Size=new System.Drawing.Size(87, 17);
            this.RB_23.TabIndex=221;
            this.RB_23.Text="Gelir Tablosu";
            this.RB_23.UseVisualStyleBackColor=true;
            this.RB_23.CheckedChanged+=new System.EventHandler(this.RB_20_CheckedChanged);
            // 
            // RB_22
            // 
            this.RB_22.AutoSize=true;
            this.RB_22.Checked=true;
            this.RB_22.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_22.ForeColor=System.Drawing.Color.Black;
            this.RB_22.Location=new System.Drawing.Point(177, 23);
            this.RB_22.Name="RB_22";
            this.RB_22.Size=new System.Drawing.Size(60, 17);
            this.RB_22.TabIndex=218;
            this.RB_22.TabStop=true;
            this.RB_22.Text="Bilanço";
            this.RB_22.UseVisualStyleBackColor=true;
            this.RB_22.CheckedChanged+=new System.EventHandler(this.RB_20_CheckedChanged);
            // 
            // label34
            // 
            this.label34.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label34.AutoSize=true;
            this.label34.Location=new System.Drawing.Point(211, 49);
            this.label34.Name="label34";
            this.label34.Size=new System.Drawing.Size(89, 13);
            this.label34.TabIndex=211;
            this.label34.Text="Gösterilecek Öğe";
            // 
            // CmbYilD
            // 
            this.CmbYilD.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbYilD.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYilD.FormattingEnabled=true;
            this.CmbYilD.Location=new System.Drawing.Point(6, 17);
            this.CmbYilD.Name="CmbYilD";
            this.CmbYilD.Size=new System.Drawing.Size(50, 21);
            this.CmbYilD.TabIndex=192;
            this.CmbYilD.SelectedIndexChanged+=new System.EventHandler(this.CmbYilD_SelectedIndexChanged);
            // 
            // label37
            // 
            this.label37.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label37.AutoSize=true;
            this.label37.Location=new System.Drawing.Point(375, 49);
            this.label37.Name="label37";
            this.label37.Size=new System.Drawing.Size(112, 13);
            this.label37.TabIndex=191;
            this.label37.Text="Çıktı Alma Seçenekleri";
            // 
            // label50
            // 
            this.label50.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label50.Location=new System.Drawing.Point(524, 0);
            this.label50.Name="label50";
            this.label50.Size=new System.Drawing.Size(2, 65);
            this.label50.TabIndex=160;
            // 
            // label51
            // 
            this.label51.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label51.Location=new System.Drawing.Point(171, 0);
            this.label51.Name="label51";
            this.label51.Size=new System.Drawing.Size(2, 65);
            this.label51.TabIndex=158;
            // 
            // label52
            // 
            this.label52.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label52.Location=new System.Drawing.Point(338, 0);
            this.label52.Name="label52";
            this.label52.Size=new System.Drawing.Size(2, 65);
            this.label52.TabIndex=157;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.Pnl_Rasyolar);
            this.tabPage4.Location=new System.Drawing.Point(4, 22);
            this.tabPage4.Name="tabPage4";
            this.tabPage4.Size=new System.Drawing.Size(1177, 565);
            this.tabPage4.TabIndex=3;
            this.tabPage4.Text="tabPage4";
            this.tabPage4.UseVisualStyleBackColor=true;
            // 
            // Pnl_Rasyolar
            // 
            this.Pnl_Rasyolar.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Rasyolar.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_Referans);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl1Eksi);
            this.Pnl_Rasyolar.Controls.Add(this.Pnl_R4);
            this.Pnl_Rasyolar.Controls.Add(this.Pnl_R3);
            this.Pnl_Rasyolar.Controls.Add(this.Pnl_R2);
            this.Pnl_Rasyolar.Controls.Add(this.Pnl_R1);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_Sonuç);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_Payda);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_Pay);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_Bölü);
            this.Pnl_Rasyolar.Controls.Add(this.label47);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_Ek);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_B3);
            this.Pnl_Rasyolar.Controls.Add(this.LblR_Nor);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_B2);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_B1);
            this.Pnl_Rasyolar.Controls.Add(this.LblR_Hes);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_RTür);
            this.Pnl_Rasyolar.Controls.Add(this.Pnl_Mn4);
            this.Pnl_Rasyolar.Controls.Add(this.Lbl_Seç_2);
            this.Pnl_Rasyolar.Location=new System.Drawing.Point(6, 7);
            this.Pnl_Rasyolar.Name="Pnl_Rasyolar";
            this.Pnl_Rasyolar.Size=new System.Drawing.Size(1165, 550);
            this.Pnl_Rasyolar.TabIndex=5;
            // 
            // Lbl_Referans
            // 
            this.Lbl_Referans.AutoSize=true;
            this.Lbl_Referans.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Referans.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_Referans.Location=new System.Drawing.Point(9, 152);
            this.Lbl_Referans.Name="Lbl_Referans";
            this.Lbl_Referans.Size=new System.Drawing.Size(88, 13);
            this.Lbl_Referans.TabIndex=212;
            this.Lbl_Referans.Text="Referans sektör: ";
            // 
            // Lbl1Eksi
            // 
            this.Lbl1Eksi.AutoSize=true;
            this.Lbl1Eksi.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl1Eksi.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl1Eksi.Location=new System.Drawing.Point(67, 94);
            this.Lbl1Eksi.Name="Lbl1Eksi";
            this.Lbl1Eksi.Size=new System.Drawing.Size(23, 20);
            this.Lbl1Eksi.TabIndex=211;
            this.Lbl1Eksi.Text="1-";
            this.Lbl1Eksi.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            this.Lbl1Eksi.Visible=false;
            // 
            // Pnl_R4
            // 
            this.Pnl_R4.Controls.Add(this.Grid_R4);
            this.Pnl_R4.Controls.Add(this.label30);
            this.Pnl_R4.Location=new System.Drawing.Point(322, 175);
            this.Pnl_R4.Name="Pnl_R4";
            this.Pnl_R4.Size=new System.Drawing.Size(291, 221);
            this.Pnl_R4.TabIndex=208;
            this.Pnl_R4.Enter+=new System.EventHandler(this.Pnl_R4_Enter);
            // 
            // Grid_R4
            // 
            this.Grid_R4.BaşlikArkaRenk=System.Drawing.Color.Empty;
            this.Grid_R4.BaşlikKalin=false;
            this.Grid_R4.BaşlikÖnRenk=System.Drawing.Color.Empty;
            this.Grid_R4.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_R4.Location=new System.Drawing.Point(0, 21);
            this.Grid_R4.Name="Grid_R4";
            this.Grid_R4.PopUpAktif=false;
            this.Grid_R4.SatirinTamaminiSeç=false;
            this.Grid_R4.Size=new System.Drawing.Size(290, 200);
            this.Grid_R4.TabIndex=11;
            this.Grid_R4.ToplamVar=false;
            this.Grid_R4.RowEnter+=new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_R1_RowEnter);
            // 
            // label30
            // 
            this.label30.BackColor=System.Drawing.Color.DarkSlateGray;
            this.label30.Dock=System.Windows.Forms.DockStyle.Top;
            this.label30.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label30.ForeColor=System.Drawing.Color.Lavender;
            this.label30.Location=new System.Drawing.Point(0, 0);
            this.label30.Name="label30";
            this.label30.Size=new System.Drawing.Size(291, 22);
            this.label30.TabIndex=10;
            this.label30.Text="Mali Yapı Rasyoları";
            this.label30.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_R3
            // 
            this.Pnl_R3.Controls.Add(this.Grid_R3);
            this.Pnl_R3.Controls.Add(this.label25);
            this.Pnl_R3.Location=new System.Drawing.Point(10, 415);
            this.Pnl_R3.Name="Pnl_R3";
            this.Pnl_R3.Size=new System.Drawing.Size(301, 166);
            this.Pnl_R3.TabIndex=207;
            this.Pnl_R3.Enter+=new System.EventHandler(this.Pnl_R4_Enter);
            // 
            // Grid_R3
            // 
            this.Grid_R3.BaşlikArkaRenk=System.Drawing.Color.Empty;
            this.Grid_R3.BaşlikKalin=false;
            this.Grid_R3.BaşlikÖnRenk=System.Drawing.Color.Empty;
            this.Grid_R3.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_R3.Location=new System.Drawing.Point(0, 21);
            this.Grid_R3.Name="Grid_R3";
            this.Grid_R3.PopUpAktif=false;
            this.Grid_R3.SatirinTamaminiSeç=false;
            this.Grid_R3.Size=new System.Drawing.Size(300, 146);
            this.Grid_R3.TabIndex=11;
            this.Grid_R3.ToplamVar=false;
            this.Grid_R3.RowEnter+=new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_R1_RowEnter);
            // 
            // label25
            // 
            this.label25.BackColor=System.Drawing.Color.DarkSlateGray;
            this.label25.Dock=System.Windows.Forms.DockStyle.Top;
            this.label25.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label25.ForeColor=System.Drawing.Color.Lavender;
            this.label25.Location=new System.Drawing.Point(0, 0);
            this.label25.Name="label25";
            this.label25.Size=new System.Drawing.Size(301, 22);
            this.label25.TabIndex=10;
            this.label25.Text="Faaliyet Rasyoları";
            this.label25.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_R2
            // 
            this.Pnl_R2.Controls.Add(this.Grid_R2);
            this.Pnl_R2.Controls.Add(this.label14);
            this.Pnl_R2.Location=new System.Drawing.Point(322, 415);
            this.Pnl_R2.Name="Pnl_R2";
            this.Pnl_R2.Size=new System.Drawing.Size(291, 95);
            this.Pnl_R2.TabIndex=206;
            this.Pnl_R2.Enter+=new System.EventHandler(this.Pnl_R4_Enter);
            // 
            // Grid_R2
            // 
            this.Grid_R2.BaşlikArkaRenk=System.Drawing.Color.Empty;
            this.Grid_R2.BaşlikKalin=false;
            this.Grid_R2.BaşlikÖnRenk=System.Drawing.Color.Empty;
            this.Grid_R2.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_R2.Location=new System.Drawing.Point(0, 21);
            this.Grid_R2.Name="Grid_R2";
            this.Grid_R2.PopUpAktif=false;
            this.Grid_R2.SatirinTamaminiSeç=false;
            this.Grid_R2.Size=new System.Drawing.Size(290, 74);
            this.Grid_R2.TabIndex=11;
            this.Grid_R2.ToplamVar=false;
            this.Grid_R2.RowEnter+=new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_R1_RowEnter);
            // 
            // label14
            // 
            this.label14.BackColor=System.Drawing.Color.DarkSlateGray;
            this.label14.Dock=System.Windows.Forms.DockStyle.Top;
            this.label14.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label14.ForeColor=System.Drawing.Color.Lavender;
            this.label14.Location=new System.Drawing.Point(0, 0);
            this.label14.Name="label14";
            this.label14.Size=new System.Drawing.Size(291, 22);
            this.label14.TabIndex=10;
            this.label14.Text="Likidite Rasyoları";
            this.label14.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Pnl_R1
            // 
            this.Pnl_R1.Controls.Add(this.Grid_R1);
            this.Pnl_R1.Controls.Add(this.label10);
            this.Pnl_R1.Location=new System.Drawing.Point(10, 175);
            this.Pnl_R1.Name="Pnl_R1";
            this.Pnl_R1.Size=new System.Drawing.Size(301, 185);
            this.Pnl_R1.TabIndex=205;
            this.Pnl_R1.Enter+=new System.EventHandler(this.Pnl_R4_Enter);
            // 
            // Grid_R1
            // 
            this.Grid_R1.BaşlikArkaRenk=System.Drawing.Color.Empty;
            this.Grid_R1.BaşlikKalin=false;
            this.Grid_R1.BaşlikÖnRenk=System.Drawing.Color.Empty;
            this.Grid_R1.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_R1.Location=new System.Drawing.Point(0, 21);
            this.Grid_R1.Name="Grid_R1";
            this.Grid_R1.PopUpAktif=false;
            this.Grid_R1.SatirinTamaminiSeç=false;
            this.Grid_R1.Size=new System.Drawing.Size(300, 164);
            this.Grid_R1.TabIndex=11;
            this.Grid_R1.ToplamVar=false;
            this.Grid_R1.RowEnter+=new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid_R1_RowEnter);
            // 
            // label10
            // 
            this.label10.BackColor=System.Drawing.Color.DarkSlateGray;
            this.label10.Dock=System.Windows.Forms.DockStyle.Top;
            this.label10.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label10.ForeColor=System.Drawing.Color.Lavender;
            this.label10.Location=new System.Drawing.Point(0, 0);
            this.label10.Name="label10";
            this.label10.Size=new System.Drawing.Size(301, 22);
            this.label10.TabIndex=10;
            this.label10.Text="Kârlılık Rasyoları";
            this.label10.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Sonuç
            // 
            this.Lbl_Sonuç.AutoSize=true;
            this.Lbl_Sonuç.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Sonuç.ForeColor=System.Drawing.Color.Crimson;
            this.Lbl_Sonuç.Location=new System.Drawing.Point(242, 95);
            this.Lbl_Sonuç.Name="Lbl_Sonuç";
            this.Lbl_Sonuç.Size=new System.Drawing.Size(71, 20);
            this.Lbl_Sonuç.TabIndex=204;
            this.Lbl_Sonuç.Text="= 127,98";
            this.Lbl_Sonuç.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Payda
            // 
            this.Lbl_Payda.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Payda.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_Payda.Location=new System.Drawing.Point(92, 110);
            this.Lbl_Payda.Name="Lbl_Payda";
            this.Lbl_Payda.Size=new System.Drawing.Size(150, 20);
            this.Lbl_Payda.TabIndex=203;
            this.Lbl_Payda.Text="x";
            this.Lbl_Payda.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Pay
            // 
            this.Lbl_Pay.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Pay.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_Pay.Location=new System.Drawing.Point(92, 83);
            this.Lbl_Pay.Name="Lbl_Pay";
            this.Lbl_Pay.Size=new System.Drawing.Size(150, 20);
            this.Lbl_Pay.TabIndex=202;
            this.Lbl_Pay.Text="x";
            this.Lbl_Pay.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Bölü
            // 
            this.Lbl_Bölü.BackColor=System.Drawing.Color.Black;
            this.Lbl_Bölü.Cursor=System.Windows.Forms.Cursors.Default;
            this.Lbl_Bölü.Font=new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Bölü.ForeColor=System.Drawing.Color.White;
            this.Lbl_Bölü.Location=new System.Drawing.Point(92, 103);
            this.Lbl_Bölü.Name="Lbl_Bölü";
            this.Lbl_Bölü.Size=new System.Drawing.Size(150, 4);
            this.Lbl_Bölü.TabIndex=201;
            this.Lbl_Bölü.TextAlign=System.Drawing.ContentAlignment.TopCenter;
            // 
            // label47
            // 
            this.label47.AutoSize=true;
            this.label47.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label47.ForeColor=System.Drawing.Color.Black;
            this.label47.Location=new System.Drawing.Point(16, 95);
            this.label47.Name="label47";
            this.label47.Size=new System.Drawing.Size(57, 20);
            this.label47.TabIndex=200;
            this.label47.Text="Oran =";
            this.label47.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_Ek
            // 
            this.Lbl_Ek.AutoSize=true;
            this.Lbl_Ek.Font=new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Ek.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_Ek.Location=new System.Drawing.Point(389, 119);
            this.Lbl_Ek.Name="Lbl_Ek";
            this.Lbl_Ek.Size=new System.Drawing.Size(60, 16);
            this.Lbl_Ek.TabIndex=198;
            this.Lbl_Ek.Text="Ek Bilgi";
            // 
            // Lbl_B3
            // 
            this.Lbl_B3.BackColor=System.Drawing.Color.SkyBlue;
            this.Lbl_B3.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_B3.Location=new System.Drawing.Point(566, 75);
            this.Lbl_B3.Name="Lbl_B3";
            this.Lbl_B3.Size=new System.Drawing.Size(72, 17);
            this.Lbl_B3.TabIndex=194;
            this.Lbl_B3.Text="Referans";
            this.Lbl_B3.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblR_Nor
            // 
            this.LblR_Nor.AutoSize=true;
            this.LblR_Nor.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LblR_Nor.ForeColor=System.Drawing.Color.DarkBlue;
            this.LblR_Nor.Location=new System.Drawing.Point(569, 95);
            this.LblR_Nor.Name="LblR_Nor";
            this.LblR_Nor.Size=new System.Drawing.Size(44, 20);
            this.LblR_Nor.TabIndex=193;
            this.LblR_Nor.Text="1,50";
            // 
            // Lbl_B2
            // 
            this.Lbl_B2.BackColor=System.Drawing.Color.SkyBlue;
            this.Lbl_B2.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_B2.Location=new System.Drawing.Point(495, 75);
            this.Lbl_B2.Name="Lbl_B2";
            this.Lbl_B2.Size=new System.Drawing.Size(64, 17);
            this.Lbl_B2.TabIndex=192;
            this.Lbl_B2.Text="Hesaplanan";
            this.Lbl_B2.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_B1
            // 
            this.Lbl_B1.BackColor=System.Drawing.Color.SkyBlue;
            this.Lbl_B1.ForeColor=System.Drawing.Color.DarkBlue;
            this.Lbl_B1.Location=new System.Drawing.Point(390, 75);
            this.Lbl_B1.Name="Lbl_B1";
            this.Lbl_B1.Size=new System.Drawing.Size(85, 17);
            this.Lbl_B1.TabIndex=191;
            this.Lbl_B1.Text="Rasyo Adı";
            this.Lbl_B1.TextAlign=System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // LblR_Hes
            // 
            this.LblR_Hes.AutoSize=true;
            this.LblR_Hes.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.LblR_Hes.ForeColor=System.Drawing.Color.Crimson;
            this.LblR_Hes.Location=new System.Drawing.Point(498, 95);
            this.LblR_Hes.Name="LblR_Hes";
            this.LblR_Hes.Size=new System.Drawing.Size(44, 20);
            this.LblR_Hes.TabIndex=190;
            this.LblR_Hes.Text="1,45";
            // 
            // Lbl_RTür
            // 
            this.Lbl_RTür.AutoSize=true;
            this.Lbl_RTür.Font=new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_RTür.ForeColor=System.Drawing.Color.Black;
            this.Lbl_RTür.Location=new System.Drawing.Point(387, 95);
            this.Lbl_RTür.Name="Lbl_RTür";
            this.Lbl_RTür.Size=new System.Drawing.Size(85, 20);
            this.Lbl_RTür.TabIndex=189;
            this.Lbl_RTür.Text="Cari Oran";
            // 
            // Pnl_Mn4
            // 
            this.Pnl_Mn4.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Mn4.BackColor=System.Drawing.SystemColors.ControlLight;
            this.Pnl_Mn4.Controls.Add(this.Pnl_Mt);
            this.Pnl_Mn4.Controls.Add(this.Pnl_Dil);
            this.Pnl_Mn4.Controls.Add(this.Chk_BankaFormati);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Pdf_R1);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Excel_R1);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Yazdir_R1);
            this.Pnl_Mn4.Controls.Add(this.label46);
            this.Pnl_Mn4.Controls.Add(this.label18);
            this.Pnl_Mn4.Controls.Add(this.RB_R1);
            this.Pnl_Mn4.Controls.Add(this.RB_R4);
            this.Pnl_Mn4.Controls.Add(this.RB_R3);
            this.Pnl_Mn4.Controls.Add(this.RB_R2);
            this.Pnl_Mn4.Controls.Add(this.label40);
            this.Pnl_Mn4.Controls.Add(this.label35);
            this.Pnl_Mn4.Controls.Add(this.Süreç_3);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Pdf_3);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Yazdir_3);
            this.Pnl_Mn4.Controls.Add(this.label32);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Word_3);
            this.Pnl_Mn4.Controls.Add(this.label36);
            this.Pnl_Mn4.Controls.Add(this.label45);
            this.Pnl_Mn4.Controls.Add(this.label24);
            this.Pnl_Mn4.Controls.Add(this.Cmb_AltTür);
            this.Pnl_Mn4.Controls.Add(this.Cmb_Tür);
            this.Pnl_Mn4.Controls.Add(this.label9);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Var11);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Var9);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Var10);
            this.Pnl_Mn4.Controls.Add(this.Lbl_Var8);
            this.Pnl_Mn4.Controls.Add(this.label42);
            this.Pnl_Mn4.Controls.Add(this.CmbÇeyrekCR);
            this.Pnl_Mn4.Controls.Add(this.CmbYilCR);
            this.Pnl_Mn4.Controls.Add(this.label43);
            this.Pnl_Mn4.Controls.Add(this.CmbÇeyrekÖR);
            this.Pnl_Mn4.Controls.Add(this.CmbYilÖR);
            this.Pnl_Mn4.Controls.Add(this.label44);
            this.Pnl_Mn4.Location=new System.Drawing.Point(0, 0);
            this.Pnl_Mn4.Name="Pnl_Mn4";
            this.Pnl_Mn4.Size=new System.Drawing.Size(1165, 65);
            this.Pnl_Mn4.TabIndex=162;
            // 
            // Pnl_Mt
            // 
            this.Pnl_Mt.Controls.Add(this.RB_90);
            this.Pnl_Mt.Controls.Add(this.RB_91);
            this.Pnl_Mt.Location=new System.Drawing.Point(807, 0);
            this.Pnl_Mt.Name="Pnl_Mt";
            this.Pnl_Mt.Size=new System.Drawing.Size(159, 22);
            this.Pnl_Mt.TabIndex=268;
            // 
            // RB_90
            // 
            this.RB_90.AutoSize=true;
            this.RB_90.Checked=true;
            this.RB_90.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_90.ForeColor=System.Drawing.Color.Black;
            this.RB_90.Location=new System.Drawing.Point(3, 2);
            this.RB_90.Name="RB_90";
            this.RB_90.Size=new System.Drawing.Size(60, 17);
            this.RB_90.TabIndex=260;
            this.RB_90.TabStop=true;
            this.RB_90.Text="Bilanço";
            this.RB_90.UseVisualStyleBackColor=true;
            // 
            // RB_91
            // 
            this.RB_91.AutoSize=true;
            this.RB_91.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_91.ForeColor=System.Drawing.Color.Black;
            this.RB_91.Location=new System.Drawing.Point(65, 2);
            this.RB_91.Name="RB_91";
            this.RB_91.Size=new System.Drawing.Size(87, 17);
            this.RB_91.TabIndex=261;
            this.RB_91.Text="Gelir Tablosu";
            this.RB_91.UseVisualStyleBackColor=true;
            // 
            // Pnl_Dil
            // 
            this.Pnl_Dil.Controls.Add(this.RB_95);
            this.Pnl_Dil.Controls.Add(this.RB_94);
            this.Pnl_Dil.Location=new System.Drawing.Point(971, 0);
            this.Pnl_Dil.Name="Pnl_Dil";
            this.Pnl_Dil.Size=new System.Drawing.Size(70, 22);
            this.Pnl_Dil.TabIndex=267;
            // 
            // label46
            // 
            this.label46.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label46.Location=new System.Drawing.Point(1045, 0);
            this.label46.Name="label46";
            this.label46.Size=new System.Drawing.Size(2, 65);
            this.label46.TabIndex=262;
            // 
            // label18
            // 
            this.label18.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label18.AutoSize=true;
            this.label18.Location=new System.Drawing.Point(822, 49);
            this.label18.Name="label18";
            this.label18.Size=new System.Drawing.Size(193, 13);
            this.label18.TabIndex=259;
            this.label18.Text="Çıktı Alınacak Mali Tablo, Format ve Dili";
            // 
            // RB_R1
            // 
            this.RB_R1.AutoSize=true;
            this.RB_R1.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_R1.ForeColor=System.Drawing.Color.Black;
            this.RB_R1.Location=new System.Drawing.Point(454, 3);
            this.RB_R1.Name="RB_R1";
            this.RB_R1.Size=new System.Drawing.Size(60, 17);
            this.RB_R1.TabIndex=258;
            this.RB_R1.Text="Ek Bilgi";
            this.RB_R1.UseVisualStyleBackColor=true;
            this.RB_R1.CheckedChanged+=new System.EventHandler(this.RB_R2_CheckedChanged);
            // 
            // RB_R4
            // 
            this.RB_R4.AutoSize=true;
            this.RB_R4.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_R4.ForeColor=System.Drawing.Color.Black;
            this.RB_R4.Location=new System.Drawing.Point(525, 23);
            this.RB_R4.Name="RB_R4";
            this.RB_R4.Size=new System.Drawing.Size(87, 17);
            this.RB_R4.TabIndex=257;
            this.RB_R4.Text="Gelir Tablosu";
            this.RB_R4.UseVisualStyleBackColor=true;
            this.RB_R4.CheckedChanged+=new System.EventHandler(this.RB_R2_CheckedChanged);
            // 
            // RB_R3
            // 
            this.RB_R3.AutoSize=true;
            this.RB_R3.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_R3.ForeColor=System.Drawing.Color.Black;
            this.RB_R3.Location=new System.Drawing.Point(454, 23);
            this.RB_R3.Name="RB_R3";
            this.RB_R3.Size=new System.Drawing.Size(60, 17);
            this.RB_R3.TabIndex=256;
            this.RB_R3.Text="Bilanço";
            this.RB_R3.UseVisualStyleBackColor=true;
            this.RB_R3.CheckedChanged+=new System.EventHandler(this.RB_R2_CheckedChanged);
            // 
            // RB_R2
            // 
            this.RB_R2.AutoSize=true;
            this.RB_R2.Checked=true;
            this.RB_R2.Cursor=System.Windows.Forms.Cursors.Hand;
            this.RB_R2.ForeColor=System.Drawing.Color.Black;
            this.RB_R2.Location=new System.Drawing.Point(525, 3);
            this.RB_R2.Name="RB_R2";
            this.RB_R2.Size=new System.Drawing.Size(84, 17);
            this.RB_R2.TabIndex=255;
            this.RB_R2.TabStop=true;
            this.RB_R2.Text="Rasyo Bilgisi";
            this.RB_R2.UseVisualStyleBackColor=true;
            this.RB_R2.CheckedChanged+=new System.EventHandler(this.RB_R2_CheckedChanged);
            // 
            // label40
            // 
            this.label40.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label40.Location=new System.Drawing.Point(615, 0);
            this.label40.Name="label40";
            this.label40.Size=new System.Drawing.Size(2, 65);
            this.label40.TabIndex=254;
            // 
            // label35
            // 
            this.label35.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label35.AutoSize=true;
            this.label35.Location=new System.Drawing.Point(461, 49);
            this.label35.Name="label35";
            this.label35.Size=new System.Drawing.Size(138, 13);
            this.label35.TabIndex=253;
            this.label35.Text="Alt Sağda Gösterilecek Öğe";
            // 
            // Süreç_3
            // 
            this.Süreç_3.GösterimModu=GModu.Metin;
            this.Süreç_3.Location=new System.Drawing.Point(623, 45);
            this.Süreç_3.Metin="Hazırlanıyor, bekleyiniz...";
            this.Süreç_3.Name="Süreç_3";
            this.Süreç_3.Size=new System.Drawing.Size(171, 17);
            this.Süreç_3.TabIndex=252;
            this.Süreç_3.Visible=false;
            // 
            // Lbl_Pdf_3
            // 
            this.Lbl_Pdf_3.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Pdf_3.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Pdf_3.Image")));
            this.Lbl_Pdf_3.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Pdf_3.Location=new System.Drawing.Point(717, 23);
            this.Lbl_Pdf_3.Name="Lbl_Pdf_3";
            this.Lbl_Pdf_3.Size=new System.Drawing.Size(78, 16);
            this.Lbl_Pdf_3.TabIndex=251;
            this.Lbl_Pdf_3.Text="Pdf Kaydet";
            this.Lbl_Pdf_3.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Pdf_3.Click+=new System.EventHandler(this.Lbl_Word_3_Click);
            // 
            // Lbl_Yazdir_3
            // 
            this.Lbl_Yazdir_3.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Lbl_Yazdir_3.Image=((System.Drawing.Image)(resources.GetObject("Lbl_Yazdir_3.Image")));
            this.Lbl_Yazdir_3.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
            this.Lbl_Yazdir_3.Location=new System.Drawing.Point(717, 3);
            this.Lbl_Yazdir_3.Name="Lbl_Yazdir_3";
            this.Lbl_Yazdir_3.Size=new System.Drawing.Size(57, 16);
            this.Lbl_Yazdir_3.TabIndex=250;
            this.Lbl_Yazdir_3.Text="Yazdır";
            this.Lbl_Yazdir_3.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
            this.Lbl_Yazdir_3.Click+=new System.EventHandler(this.Lbl_Word_3_Click);
            // 
            // label32
            // 
            this.label32.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label32.AutoSize=true;
            this.label32.Location=new System.Drawing.Point(652, 49);
            this.label32.Name="label32";
            this.label32.Size=new System.Drawing.Size(118, 13);
            this.label32.TabIndex=249;
            this.label32.Text="Rapor Çıktı Seçenekleri";
            // 
            // label36
            // 
            this.label36.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label36.Location=new System.Drawing.Point(801, 0);
            this.label36.Name="label36";
            this.label36.Size=new System.Drawing.Size(2, 65);
            this.label36.TabIndex=247;
            // 
            // label45
            // 
            this.label45.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label45.Location=new System.Drawing.Point(445, 0);
            this.label45.Name="label45";
            this.label45.Size=new System.Drawing.Size(2, 65);
            this.label45.TabIndex=246;
            // 
            // label24
            // 
            this.label24.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label24.AutoSize=true;
            this.label24.Location=new System.Drawing.Point(316, 49);
            this.label24.Name="label24";
            this.label24.Size=new System.Drawing.Size(71, 13);
            this.label24.TabIndex=245;
            this.label24.Text="Rasyo Seçimi";
            // 
            // Cmb_AltTür
            // 
            this.Cmb_AltTür.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Cmb_AltTür.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_AltTür.FormattingEnabled=true;
            this.Cmb_AltTür.Items.AddRange(new object[] {
            "Karlılık",
            "Likidite",
            "Faaliyet",
            "Finansal Yapı"});
            this.Cmb_AltTür.Location=new System.Drawing.Point(259, 28);
            this.Cmb_AltTür.Name="Cmb_AltTür";
            this.Cmb_AltTür.Size=new System.Drawing.Size(182, 21);
            this.Cmb_AltTür.TabIndex=244;
            this.Cmb_AltTür.SelectedIndexChanged+=new System.EventHandler(this.Cmb_AltTür_SelectedIndexChanged);
            // 
            // Cmb_Tür
            // 
            this.Cmb_Tür.Cursor=System.Windows.Forms.Cursors.Hand;
            this.Cmb_Tür.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cmb_Tür.FormattingEnabled=true;
            this.Cmb_Tür.Items.AddRange(new object[] {
            "Kârlılık",
            "Mali Yapı",
            "Faaliyet",
            "Likidite"});
            this.Cmb_Tür.Location=new System.Drawing.Point(259, 4);
            this.Cmb_Tür.Name="Cmb_Tür";
            this.Cmb_Tür.Size=new System.Drawing.Size(69, 21);
            this.Cmb_Tür.TabIndex=243;
            this.Cmb_Tür.SelectedIndexChanged+=new System.EventHandler(this.Cmb_Tür_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.Anchor=((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label9.AutoSize=true;
            this.label9.Location=new System.Drawing.Point(81, 49);
            this.label9.Name="label9";
            this.label9.Size=new System.Drawing.Size(106, 13);
            this.label9.TabIndex=242;
            this.label9.Text="Mali Tablo Dönemleri";
            // 
            // Lbl_Var11
            // 
            this.Lbl_Var11.AutoSize=true;
            this.Lbl_Var11.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var11.Font=new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.Lbl_Var11.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var11.Location=new System.Drawing.Point(234, 31);
            this.Lbl_Var11.Name="Lbl_Var11";
            this.Lbl_Var11.Size=new System.Drawing.Size(14, 12);
            this.Lbl_Var11.TabIndex=241;
            this.Lbl_Var11.Text="ü";
            this.Lbl_Var11.BackColorChanged+=new System.EventHandler(this.Lbl_Var8_BackColorChanged);
            // 
            // Lbl_Var9
            // 
            this.Lbl_Var9.AutoSize=true;
            this.Lbl_Var9.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var9.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var9.Location=new System.Drawing.Point(234, 8);
            this.Lbl_Var9.Name="Lbl_Var9";
            this.Lbl_Var9.Size=new System.Drawing.Size(14, 13);
            this.Lbl_Var9.TabIndex=240;
            this.Lbl_Var9.Text="X";
            this.Lbl_Var9.BackColorChanged+=new System.EventHandler(this.Lbl_Var8_BackColorChanged);
            // 
            // Lbl_Var10
            // 
            this.Lbl_Var10.AutoSize=true;
            this.Lbl_Var10.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var10.Font=new System.Drawing.Font("Wingdings", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(2)));
            this.Lbl_Var10.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var10.Location=new System.Drawing.Point(214, 31);
            this.Lbl_Var10.Name="Lbl_Var10";
            this.Lbl_Var10.Size=new System.Drawing.Size(14, 12);
            this.Lbl_Var10.TabIndex=239;
            this.Lbl_Var10.Text="ü";
            this.Lbl_Var10.BackColorChanged+=new System.EventHandler(this.Lbl_Var8_BackColorChanged);
            // 
            // Lbl_Var8
            // 
            this.Lbl_Var8.AutoSize=true;
            this.Lbl_Var8.BackColor=System.Drawing.Color.Black;
            this.Lbl_Var8.Font=new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Var8.ForeColor=System.Drawing.Color.White;
            this.Lbl_Var8.Location=new System.Drawing.Point(214, 8);
            this.Lbl_Var8.Name="Lbl_Var8";
            this.Lbl_Var8.Size=new System.Drawing.Size(14, 13);
            this.Lbl_Var8.TabIndex=238;
            this.Lbl_Var8.Text="X";
            this.Lbl_Var8.BackColorChanged+=new System.EventHandler(this.Lbl_Var8_BackColorChanged);
            // 
            // label42
            // 
            this.label42.AutoSize=true;
            this.label42.Location=new System.Drawing.Point(4, 31);
            this.label42.Name="label42";
            this.label42.Size=new System.Drawing.Size(83, 13);
            this.label42.TabIndex=237;
            this.label42.Text="Cari  Dönem .....";
            // 
            // CmbYilCR
            // 
            this.CmbYilCR.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbYilCR.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYilCR.FormattingEnabled=true;
            this.CmbYilCR.Location=new System.Drawing.Point(87, 27);
            this.CmbYilCR.Name="CmbYilCR";
            this.CmbYilCR.Size=new System.Drawing.Size(50, 21);
            this.CmbYilCR.TabIndex=235;
            this.CmbYilCR.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖR_SelectedIndexChanged);
            // 
            // label43
            // 
            this.label43.AutoSize=true;
            this.label43.Location=new System.Drawing.Point(4, 8);
            this.label43.Name="label43";
            this.label43.Size=new System.Drawing.Size(81, 13);
            this.label43.TabIndex=234;
            this.label43.Text="Önceki  Dönem";
            // 
            // CmbYilÖR
            // 
            this.CmbYilÖR.Cursor=System.Windows.Forms.Cursors.Hand;
            this.CmbYilÖR.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbYilÖR.FormattingEnabled=true;
            this.CmbYilÖR.Location=new System.Drawing.Point(87, 4);
            this.CmbYilÖR.Name="CmbYilÖR";
            this.CmbYilÖR.Size=new System.Drawing.Size(50, 21);
            this.CmbYilÖR.TabIndex=232;
            this.CmbYilÖR.SelectedIndexChanged+=new System.EventHandler(this.CmbYilÖR_SelectedIndexChanged);
            // 
            // label44
            // 
            this.label44.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label44.Location=new System.Drawing.Point(254, 0);
            this.label44.Name="label44";
            this.label44.Size=new System.Drawing.Size(2, 65);
            this.label44.TabIndex=231;
            // 
            // Lbl_Seç_2
            // 
            this.Lbl_Seç_2.BackColor=System.Drawing.Color.DarkKhaki;
            this.Lbl_Seç_2.Cursor=System.Windows.Forms.Cursors.Default;
            this.Lbl_Seç_2.Font=new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Seç_2.ForeColor=System.Drawing.Color.White;
            this.Lbl_Seç_2.Location=new System.Drawing.Point(6, 170);
            this.Lbl_Seç_2.Name="Lbl_Seç_2";
            this.Lbl_Seç_2.Size=new System.Drawing.Size(310, 195);
            this.Lbl_Seç_2.TabIndex=209;
            this.Lbl_Seç_2.TextAlign=System.Drawing.ContentAlignment.TopCenter;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.Pnl_Trend);
            this.tabPage5.Location=new System.Drawing.Point(4, 22);
            this.tabPage5.Name="tabPage5";
            this.tabPage5.Size=new System.Drawing.Size(1177, 565);
            this.tabPage5.TabIndex=4;
            this.tabPage5.Text="tabPage5";
            this.tabPage5.UseVisualStyleBackColor=true;
            // 
            // Pnl_Trend
            // 
            this.Pnl_Trend.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Trend.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.Pnl_Trend.Controls.Add(this.Pnl_Mn5);
            this.Pnl_Trend.Location=new System.Drawing.Point(6, 7);
            this.Pnl_Trend.Name="Pnl_Trend";
            this.Pnl_Trend.Size=new System.Drawing.Size(1165, 550);
            this.Pnl_Trend.TabIndex=6;
            // 
            // Pnl_Mn5
            // 
            this.Pnl_Mn5.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Mn5.BackColor=System.Drawing.SystemColors.ControlLight;
            this.Pnl_Mn5.Controls.Add(this.label54);
            this.Pnl_Mn5.Location=new System.Drawing.Point(0, 0);
            this.Pnl_Mn5.Name="Pnl_Mn5";
            this.Pnl_Mn5.Size=new System.Drawing.Size(1165, 65);
            this.Pnl_Mn5.TabIndex=162;
            // 
            // label54
            // 
            this.label54.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label54.Location=new System.Drawing.Point(164, 0);
            this.label54.Name="label54";
            this.label54.Size=new System.Drawing.Size(2, 65);
            this.label54.TabIndex=158;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.Pnl_Ussal);
            this.tabPage6.Location=new System.Drawing.Point(4, 22);
            this.tabPage6.Name="tabPage6";
            this.tabPage6.Size=new System.Drawing.Size(1177, 565);
            this.tabPage6.TabIndex=5;
            this.tabPage6.Text="tabPage6";
            this.tabPage6.UseVisualStyleBackColor=true;
            // 
            // Pnl_Ussal
            // 
            this.Pnl_Ussal.Anchor=((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Ussal.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.Pnl_Ussal.Controls.Add(this.Pnl_Mn6);
            this.Pnl_Ussal.Location=new System.Drawing.Point(6, 7);
            this.Pnl_Ussal.Name="Pnl_Ussal";
            this.Pnl_Ussal.Size=new System.Drawing.Size(1165, 550);
            this.Pnl_Ussal.TabIndex=7;
            // 
            // Pnl_Mn6
            // 
            this.Pnl_Mn6.Anchor=((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl_Mn6.BackColor=System.Drawing.SystemColors.ControlLight;
            this.Pnl_Mn6.Controls.Add(this.label41);
            this.Pnl_Mn6.Location=new System.Drawing.Point(0, 0);
            this.Pnl_Mn6.Name="Pnl_Mn6";
            this.Pnl_Mn6.Size=new System.Drawing.Size(1165, 65);
            this.Pnl_Mn6.TabIndex=162;
            // 
            // label41
            // 
            this.label41.BorderStyle=System.Windows.Forms.BorderStyle.Fixed3D;
            this.label41.Location=new System.Drawing.Point(164, 0);
            this.label41.Name="label41";
            this.label41.Size=new System.Drawing.Size(2, 65);
            this.label41.TabIndex=158;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.tabPage7.Controls.Add(this.ucSektör);
            this.tabPage7.Controls.Add(this.Pnl_Firma);
            this.tabPage7.Location=new System.Drawing.Point(4, 22);
            this.tabPage7.Name="tabPage7";
            this.tabPage7.Size=new System.Drawing.Size(1177, 565);
            this.tabPage7.TabIndex=6;
            this.tabPage7.Text="tabPage7";
            // 
            // tabPage8
            // 
            this.tabPage8.BackColor=System.Drawing.SystemColors.InactiveCaption;
            this.tabPage8.Location=new System.Drawing.Point(4, 22);
            this.tabPage8.Name="tabPage8";
            this.tabPage8.Size=new System.Drawing.Size(1177, 565);
            this.tabPage8.TabIndex=7;
            this.tabPage8.Text="tabPage8";
            // 
            // Başlik
            // 
            this.Başlik.BackColor=System.Drawing.Color.Transparent;
            this.Başlik.Dock=System.Windows.Forms.DockStyle.Top;
            this.Başlik.Location=new System.Drawing.Point(0, 0);
            this.Başlik.Name="Başlik";
            this.Başlik.Size=new System.Drawing.Size(1200, 24);
            this.Başlik.TabIndex=0;
            // 
            // ucSektör
            // 
            this.ucSektör.BackColor=System.Drawing.Color.LemonChiffon;
            this.ucSektör.Location=new System.Drawing.Point(570, 218);
            this.ucSektör.Name="ucSektör";
            this.ucSektör.Size=new System.Drawing.Size(390, 227);
            this.ucSektör.TabIndex=196;
            this.ucSektör.Visible=false;
            this.ucSektör.VisibleChanged+=new System.EventHandler(this.ucSektör_VisibleChanged);
            // 
            // FrmVeri
            // 
            this.AutoScaleDimensions=new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor=System.Drawing.Color.MidnightBlue;
            this.ClientSize=new System.Drawing.Size(1200, 650);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.Başlik);
            this.Controls.Add(this.MenuS);
            this.FormBorderStyle=System.Windows.Forms.FormBorderStyle.None;
            this.MainMenuStrip=this.MenuS;
            this.Name="FrmVeri";
            this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text="FrmVeri";
            this.FormClosed+=new System.Windows.Forms.FormClosedEventHandler(this.FrmVeri_FormClosed);
            this.Load+=new System.EventHandler(this.FrmVeri_Load);
            this.Shown+=new System.EventHandler(this.FrmVeri_Shown);
            this.VisibleChanged+=new System.EventHandler(this.FrmVeri_VisibleChanged);
            this.MenuS.ResumeLayout(false);
            this.MenuS.PerformLayout();
            this.Pnl_Veri.ResumeLayout(false);
            this.Pnl_Mn1.ResumeLayout(false);
            this.Pnl_Mn1.PerformLayout();
            this.Pnl_Firma.ResumeLayout(false);
            this.Pnl_Firma.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.Pnl_Yatay.ResumeLayout(false);
            this.Pnl_Mn2.ResumeLayout(false);
            this.Pnl_Mn2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.Pnl_Dikey.ResumeLayout(false);
            this.Pnl_Mn3.ResumeLayout(false);
            this.Pnl_Mn3.PerformLayout();
            this.Pnl_Güncelle.ResumeLayout(false);
            this.Pnl_Güncelle.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.Pnl_Rasyolar.ResumeLayout(false);
            this.Pnl_Rasyolar.PerformLayout();
            this.Pnl_R4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R4)).EndInit();
            this.Pnl_R3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R3)).EndInit();
            this.Pnl_R2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R2)).EndInit();
            this.Pnl_R1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid_R1)).EndInit();
            this.Pnl_Mn4.ResumeLayout(false);
            this.Pnl_Mn4.PerformLayout();
            this.Pnl_Mt.ResumeLayout(false);
            this.Pnl_Mt.PerformLayout();
            this.Pnl_Dil.ResumeLayout(false);
            this.Pnl_Dil.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.Pnl_Trend.ResumeLayout(false);
            this.Pnl_Mn5.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.Pnl_Ussal.ResumeLayout(false);
            this.Pnl_Mn6.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
