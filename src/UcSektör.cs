/*
 * A pop-up control listing the sectors from TCMB_Sektör.Indeks, filtered as the user types in the
 * search box; choosing one by button or double-click stores it in TCMB_Sektör.ReferansSektör and
 * hides the control.
 */
using System;
using System.Collections.Generic;

using System.Linq;

using System.Windows.Forms;
using System.Drawing;



using System.Xml.Serialization;

public class UcSektör : UserControl
{
    private ToolTip TBilgi;
    private Label label2;
    private Button BtnSeç;
    private GroupBox GrpArama;
    private TextBox Txt_Ara;
    private GroupBox GrpSektör;
    private PictureBox Pic_Kapat;
    private ListBox LstListe;
    private System.ComponentModel.IContainer components = null;

    public UcSektör()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Leaves the list unchanged when the index has not been loaded. Selecting the first item
    /// raises SelectedIndexChanged, which re-enables the button disabled above; an empty result
    /// shows "Bulunamadı!" instead of a count.
    /// </summary>
    private void ListeyiGöster()
    {
        if (TCMB_Sektör.Indeks != null)
        {
            LstListe.Items.Clear();
            BtnSeç.Enabled = false;

            List<TCMB_Sektör._Indeks> Liste = ListeÖğren();
            if (Liste != null)
            {
                for (int i = 0; i < Liste.Count; i++) LstListe.Items.Add(Liste[i]);
            }
        }

        if (LstListe.Items.Count > 0)
        {
            LstListe.SelectedIndex = 0;
            GrpSektör.Text = "Sektörler (" + Genel.RakamYaz(LstListe.Items.Count, false, false) + ")";
        }
        else GrpSektör.Text = "Bulunamadı!";
    }

    /// <summary>
    /// Case-insensitive substring match through ToLower; an empty search keeps every sector and an
    /// empty index gives null. The list box is sorted, so this order is not what the user sees.
    /// </summary>
    private List<TCMB_Sektör._Indeks> ListeÖğren()
    {
        if (TCMB_Sektör.Indeks.Count > 0)
        {
            string Aranan = Txt_Ara.Text;
            if (!string.IsNullOrEmpty(Aranan)) Aranan = Aranan.ToLower();

            List<TCMB_Sektör._Indeks> Liste = new List<TCMB_Sektör._Indeks>();
            for (int i = 0; i < TCMB_Sektör.Indeks.Count; i++)
            {
                bool Ekleme = string.IsNullOrEmpty(Aranan) || TCMB_Sektör.Indeks[i].SektörAd.ToLower().IndexOf(Aranan) > -1;
                if (Ekleme) Liste.Add(TCMB_Sektör.Indeks[i]);
            }

            return Liste;
        }
        else
            return null;
    }

    private void UcSektör_Load(object sender, EventArgs e)
    {
        ListeyiGöster();
    }

    private void Txt_Ara_TextChanged(object sender, EventArgs e)
    {
        ListeyiGöster();
    }

    private void Pic_Kapat_Click(object sender, EventArgs e)
    {
        Visible = false;
    }

    /// <summary>
    /// Stores the highlighted _Indeks as the reference sector and closes the control.
    /// </summary>
    private void BtnSeç_Click(object sender, EventArgs e)
    {
        TCMB_Sektör.ReferansSektör = (TCMB_Sektör._Indeks)LstListe.SelectedItem;
        Visible = false;
    }

    private void LstListe_SelectedIndexChanged(object sender, EventArgs e)
    {
        BtnSeç.Enabled = true;
    }

    /// <summary>
    /// Double-click reuses the button's handler.
    /// </summary>
    private void LstListe_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        BtnSeç.PerformClick();
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout: builds the controls and wires their events, including Load, which fills the
    /// list the first time.
    /// </summary>
    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSektör));
        this.TBilgi = new System.Windows.Forms.ToolTip(this.components);
        this.BtnSeç = new System.Windows.Forms.Button();
        this.Pic_Kapat = new System.Windows.Forms.PictureBox();
        this.label2 = new System.Windows.Forms.Label();
        this.GrpArama = new System.Windows.Forms.GroupBox();
        this.Txt_Ara = new System.Windows.Forms.TextBox();
        this.GrpSektör = new System.Windows.Forms.GroupBox();
        this.LstListe = new System.Windows.Forms.ListBox();
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).BeginInit();
        this.GrpArama.SuspendLayout();
        this.GrpSektör.SuspendLayout();
        this.SuspendLayout();
        // 
        // BtnSeç
        // 
        this.BtnSeç.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
        this.BtnSeç.AutoSize = true;
        this.BtnSeç.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
        this.BtnSeç.BackColor = System.Drawing.Color.DarkBlue;
        this.BtnSeç.Cursor = System.Windows.Forms.Cursors.Hand;
        this.BtnSeç.Enabled = false;
        this.BtnSeç.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
        this.BtnSeç.ForeColor = System.Drawing.Color.White;
        this.BtnSeç.Image = ((System.Drawing.Image)(resources.GetObject("BtnSeç.Image")));
        this.BtnSeç.Location = new System.Drawing.Point(333, 206);
        this.BtnSeç.Name = "BtnSeç";
        this.BtnSeç.Size = new System.Drawing.Size(67, 23);
        this.BtnSeç.TabIndex = 8;
        this.BtnSeç.Text = "Seçim";
        this.BtnSeç.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
        this.TBilgi.SetToolTip(this.BtnSeç, "Seçiminiz yaptıktan sonra bu düğmeye basınız.");
        this.BtnSeç.UseVisualStyleBackColor = false;
        this.BtnSeç.Click += new System.EventHandler(this.BtnSeç_Click);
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
        this.Pic_Kapat.Location = new System.Drawing.Point(387, 2);
        this.Pic_Kapat.Name = "Pic_Kapat";
        this.Pic_Kapat.Size = new System.Drawing.Size(16, 16);
        this.Pic_Kapat.TabIndex = 157;
        this.Pic_Kapat.TabStop = false;
        this.TBilgi.SetToolTip(this.Pic_Kapat, "Dış Veri Alma Aracını Kapat");
        this.Pic_Kapat.Click += new System.EventHandler(this.Pic_Kapat_Click);
        // 
        // label2
        // 
        this.label2.BackColor = System.Drawing.Color.DarkSlateGray;
        this.label2.Dock = System.Windows.Forms.DockStyle.Top;
        this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
            ((byte)(162)));
        this.label2.ForeColor = System.Drawing.Color.Lavender;
        this.label2.Location = new System.Drawing.Point(0, 0);
        this.label2.Name = "label2";
        this.label2.Size = new System.Drawing.Size(406, 22);
        this.label2.TabIndex = 9;
        this.label2.Text = "TCMB Listesinden Sektör Seçimi";
        this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // GrpArama
        // 
        this.GrpArama.Controls.Add(this.Txt_Ara);
        this.GrpArama.Location = new System.Drawing.Point(4, 25);
        this.GrpArama.Name = "GrpArama";
        this.GrpArama.Size = new System.Drawing.Size(146, 38);
        this.GrpArama.TabIndex = 0;
        this.GrpArama.TabStop = false;
        this.GrpArama.Text = "Arama";
        // 
        // Txt_Ara
        // 
        this.Txt_Ara.Location = new System.Drawing.Point(3, 13);
        this.Txt_Ara.Name = "Txt_Ara";
        this.Txt_Ara.Size = new System.Drawing.Size(139, 20);
        this.Txt_Ara.TabIndex = 0;
        this.Txt_Ara.TextChanged += new System.EventHandler(this.Txt_Ara_TextChanged);
        // 
        // GrpSektör
        // 
        this.GrpSektör.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.GrpSektör.Controls.Add(this.LstListe);
        this.GrpSektör.Location = new System.Drawing.Point(4, 66);
        this.GrpSektör.Name = "GrpSektör";
        this.GrpSektör.Size = new System.Drawing.Size(396, 137);
        this.GrpSektör.TabIndex = 1;
        this.GrpSektör.TabStop = false;
        this.GrpSektör.Text = "Sektörler";
        // 
        // LstListe
        // 
        this.LstListe.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                    | System.Windows.Forms.AnchorStyles.Left)
                    | System.Windows.Forms.AnchorStyles.Right)));
        this.LstListe.FormattingEnabled = true;
        this.LstListe.IntegralHeight = false;
        this.LstListe.Location = new System.Drawing.Point(4, 14);
        this.LstListe.Name = "LstListe";
        this.LstListe.Size = new System.Drawing.Size(387, 117);
        this.LstListe.Sorted = true;
        this.LstListe.TabIndex = 0;
        this.LstListe.SelectedIndexChanged += new System.EventHandler(this.LstListe_SelectedIndexChanged);
        this.LstListe.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.LstListe_MouseDoubleClick);
        // 
        // UcSektör
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.BackColor = System.Drawing.Color.LemonChiffon;
        this.Controls.Add(this.Pic_Kapat);
        this.Controls.Add(this.GrpSektör);
        this.Controls.Add(this.GrpArama);
        this.Controls.Add(this.BtnSeç);
        this.Controls.Add(this.label2);
        this.Name = "UcSektör";
        this.Size = new System.Drawing.Size(406, 232);
        this.Load += new System.EventHandler(this.UcSektör_Load);
        ((System.ComponentModel.ISupportInitialize)(this.Pic_Kapat)).EndInit();
        this.GrpArama.ResumeLayout(false);
        this.GrpArama.PerformLayout();
        this.GrpSektör.ResumeLayout(false);
        this.ResumeLayout(false);
        this.PerformLayout();
    }
}
