/*
 * Builds a custom title bar for borderless forms. It holds an icon on the left, a caption in the
 * middle and three label buttons on the right, and each button acts on the form found with
 * FindForm. Dragging the bar, the icon or the caption moves the form. Başlat must be called to
 * dock the bar to the top and set its icon and caption.
 */
using System.Drawing;
using System.Windows.Forms;

// Kenarlıksız formların (FrmGiriş, FrmHesap, FrmVeri) başlık çubuğu: simge, başlık, pencere düğmeleri;
// çubuk sürüklenince form taşınır
public class Başlik : UserControl
{
    PictureBox Pic_Simge = new PictureBox();
    Label Lbl_Başlik = new Label();
    Label Lbl_Kapat = new Label();
    Label Lbl_Büyüt = new Label();
    Label Lbl_Küçült = new Label();
    /// <summary>
    /// Basilan holds the mouse-down point in the pressed control's own coordinates.
    /// </summary>
    Point Basilan;

    public Başlik()
    {
        Pic_Simge.Dock = DockStyle.Left;
        Pic_Simge.Width = 24;
        Pic_Simge.SizeMode = PictureBoxSizeMode.Zoom;
        Lbl_Başlik.Dock = DockStyle.Fill;
        Lbl_Başlik.TextAlign = ContentAlignment.MiddleLeft;
        Düğme(Lbl_Küçült, "_");
        Düğme(Lbl_Büyüt, "□");
        Düğme(Lbl_Kapat, "X");
        // Docking lays out the controls added last first, so Kapat ends up rightmost, and the
        // caption label, added first, fills only the space left over.
        Controls.Add(Lbl_Başlik);
        Controls.Add(Pic_Simge);
        Controls.Add(Lbl_Küçült);
        Controls.Add(Lbl_Büyüt);
        Controls.Add(Lbl_Kapat);

        Lbl_Kapat.Click += (s, e) => FindForm().Close();
        Lbl_Küçült.Click += (s, e) => FindForm().WindowState = FormWindowState.Minimized;
        Lbl_Büyüt.Click += (s, e) => FindForm().WindowState = FindForm().WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
        foreach (Control C in new Control[] { this, Pic_Simge, Lbl_Başlik })
        {
            C.MouseDown += (s, e) => { if (e.Button == MouseButtons.Left) Basilan = e.Location; };
            // Pressing at (10,5) and moving to (14,7) shifts the form by (4,2). Because the bar
            // moves with the form, the cursor stays over the same point.
            C.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) FindForm().Location += new Size(e.X - Basilan.X, e.Y - Basilan.Y); };
        }
    }

    void Düğme(Label L, string Yazi)
    {
        L.Dock = DockStyle.Right;
        L.Width = 24;
        L.Text = Yazi;
        L.TextAlign = ContentAlignment.MiddleCenter;
        L.Cursor = Cursors.Hand;
    }

    // Formun simgesi ve başlığı; Büyütülebilir ise büyütme düğmesi de çıkar (yalnız boyutu değişebilen FrmGiriş)
    public void Başlat(Icon Simge, string Başlik, bool Büyütülebilir)
    {
        Dock = DockStyle.Top;
        Pic_Simge.Image = Simge.ToBitmap();
        Lbl_Başlik.Text = Başlik;
        // A hidden label takes no docking space.
        Lbl_Büyüt.Visible = Büyütülebilir;
    }
}
