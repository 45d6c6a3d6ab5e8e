/*
 * Builds one 30-pixel clickable row for a folder or drive entry inside an owner panel. Oluştur
 * positions the row, adds a one-pixel line along its bottom, and draws the icon, name and
 * last-write time into a background bitmap. The full path stays in Tag and is passed to Tiklandi
 * when the row is clicked. Hovering tints the row and leaving restores the owner's color.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;

class Lst_Klasör : Panel
{
    public delegate void Bildir(string Ad);
    public event Bildir Tiklandi;
    ToolTip TBilgi = new ToolTip();

    public Panel Oluştur(Panel Sahip, int Konum, string Ad)
    {
        Panel P = new Panel();
        SinifiOluştur(Sahip, P, Konum);
        AltÇizgiOluştur(P);
        LabelleriOluştur(P, Ad);

        return P;
    }

    void SinifiOluştur(Panel Sahip, Panel P, int Konum)
    {
        P.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        P.Cursor = System.Windows.Forms.Cursors.Hand;
        P.Size = new Size(Sahip.Width, 30);
        P.Location = new Point(0, Konum);
        P.Visible = true;
        P.Parent = Sahip;
        P.BringToFront();
        P.MouseLeave += new System.EventHandler(P_Liste_MouseLeave);
        P.MouseHover += new System.EventHandler(P_Liste_MouseHover);
        P.MouseClick += new System.Windows.Forms.MouseEventHandler(P_Liste_MouseClick);
    }

    private void P_Liste_MouseClick(object sender, MouseEventArgs e)
    {
        Panel P = sender as Panel;
        Tiklandi(P.Tag.ToString());
    }

    private void P_Liste_MouseLeave(object sender, EventArgs e)
    {
        Panel P = sender as Panel;
        P.BackColor = (P.Parent as Panel).BackColor;
    }

    private void P_Liste_MouseHover(object sender, EventArgs e)
    {
        Panel P = sender as Panel;
        P.BackColor = Color.LightCyan;
    }

    void AltÇizgiOluştur(Panel P)
    {
        Label L = new Label();
        L.Parent = P;
        L.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        L.BackColor = System.Drawing.Color.CadetBlue;
        // At y 29 the line sits on the last pixel row of the 30-pixel panel.
        L.Location = new Point(0, 29);
        L.Size = new Size(P.Width, 1);
    }

    void LabelleriOluştur(Panel P, string Ad)
    {
        P.Tag = Ad;
        Image Simge;
        // Entries ending in ":)" skip the file system check and get the folder icon.
        if (Ad.EndsWith(":)") || (new DirectoryInfo(Ad)).Attributes.HasFlag(FileAttributes.Directory))
            Simge = Lst_Img.ImgAl("Klasör");
        else
            Simge = Lst_Img.ImgAl("Analiz");

        Bitmap Bit = new Bitmap(P.Width, P.Height);
        Graphics G = Graphics.FromImage(Bit);

        G.DrawImage(Simge, 3, 3);

        Font F = new Font("Times New Roman", 14);
        Brush FR = Brushes.Black;
        G.TextRenderingHint = TextRenderingHint.AntiAlias;
        // Entries ending in ":)" are shown whole and other paths by their last segment. That text
        // also becomes the tooltip, so a clipped name can still be read.
        string A = Ad.EndsWith(":)") ? Ad : Path.GetFileName(Ad);
        G.DrawString(A, F, FR, new Rectangle(30, 4, P.Width - 160, 22));
        this.TBilgi.SetToolTip(P, A);

        // The date is drawn only for a real timestamp; a missing path reports year 1601 and is
        // skipped. The 12-point font replaces the 14-point one before the date is drawn.
        if (!Ad.EndsWith(":)") && new DirectoryInfo(Ad).LastWriteTime.Year > 1900)
        {
            string D = new System.IO.DirectoryInfo(Ad).LastWriteTime.ToString("dd.MM.yyyy HH:mm");
            F.Dispose();
            F = new Font("Times New Roman", 12);
            G.DrawString(D, F, FR, P.Width - 120, 6);
        }
        F.Dispose();
        G.Dispose();
        P.BackgroundImage = Bit;
    }
}
