/*
 * Builds one clickable row of the project list inside an owner panel. Oluştur creates a 45-pixel
 * row at the given y position and draws its icon, name, folder and last-write time into a
 * background bitmap. It also adds pin and remove buttons as needed. The row's Tag keeps the full
 * path, and clicking the row raises Tiklandi with it. The buttons update the saved list through
 * Listele.Kaydet and then raise Değişti, so the owner can rebuild the rows.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using System.IO;

class Lst_Dosya : Panel
{
    public delegate void Bildir(string Ad);
    public event Bildir Tiklandi;
    public event EventHandler Değişti;
    ToolTip TBilgi = new ToolTip();

    public Panel Oluştur(Panel Sahip, string Ad, int Konum, bool Sabit = false, bool Sabitler = false)
    {
        Panel P = new Panel();
        SinifiOluştur(Sahip, P, Konum);
        ÜstÇizgiOluştur(P);
        DosyaLabelOluştur(P, Ad);

        // Listeleme ekranı ise, her iki düğmeyi de yerleştir
        if (Sabitler || !Sabit)
            DüğmeOluştur(P, "Sabit", Sabit);

        // A path that exists as a folder gets no remove button.
        if (!Directory.Exists(Ad))
            DüğmeOluştur(P, "Sil");

        return P;
    }

    void SinifiOluştur(Panel Sahip, Panel P, int Konum)
    {
        P.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        P.Cursor = System.Windows.Forms.Cursors.Hand;
        P.Size = new Size(Sahip.Width, 45);
        P.Location = new Point(0, Konum);
        P.Visible = true;
        P.Parent = Sahip;
        P.BringToFront();
        // Hovering tints the row and leaving restores the owner's color. The buttons repeat the
        // tint, because moving onto a child button makes the row receive MouseLeave.
        P.MouseLeave += new System.EventHandler(P_Liste_MouseLeave);
        P.MouseHover += new System.EventHandler(P_Liste_MouseHover);
        P.MouseClick += new System.Windows.Forms.MouseEventHandler(P_Liste_MouseClick);
    }

    private void P_Liste_MouseClick(object sender, MouseEventArgs e)
    {
        Panel P = sender as Panel;
        // Passes the full path stored by DosyaLabelOluştur, not the shortened name shown on the
        // row.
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

    void ÜstÇizgiOluştur(Panel P)
    {
        Label L = new Label();
        L.Parent = P;
        L.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        L.BackColor = System.Drawing.Color.CadetBlue;
        L.Location = new Point(0, 0);
        L.Size = new Size(L.Parent.Width, 1);
        L.Visible = true;
    }

    void DosyaLabelOluştur(Panel P, string Ad)
    {
        P.Tag = Ad;
        Image Simge;
        // Paths ending in ":)" or naming an existing folder get the folder icon; every other path
        // gets the analysis icon.
        if (Ad.EndsWith(":)") || Directory.Exists(Ad))
            Simge = Lst_Img.ImgAl("Klasör");
        else
            Simge = Lst_Img.ImgAl("Analiz");

        Bitmap Bit = new Bitmap(P.Width, P.Height);
        Graphics G = Graphics.FromImage(Bit);

        G.DrawImage(Simge, 0, 12);

        Font F = new Font("Times New Roman", 14);
        Brush FR = Brushes.Black;
        G.TextRenderingHint = TextRenderingHint.AntiAlias;
        // A drive root such as "C:\" is shown whole; other paths show only their last segment.
        string A = Ad.EndsWith(":\\") ? Ad : Path.GetFileName(Ad);
        // A text width of P.Width - 144 keeps the name clear of the date, which starts at P.Width
        // - 120, and of the buttons on the right.
        G.DrawString(A, F, FR, new Rectangle(25, 2, P.Width - 144, 22));

        F.Dispose();
        F = new Font("Times New Roman", 12);
        FR = Brushes.DimGray;
        // For <Documents>\Proje\X the folder line is "Belgeler» Proje", because the Documents
        // prefix is replaced before backslashes become "» ". A drive root gets an empty line.
        string K = Ad.EndsWith(":\\") ? "" : Path.GetDirectoryName(Ad).Replace(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Belgeler")
                                                                    .Replace(Environment.GetFolderPath(Environment.SpecialFolder.Desktop), "Masaüstü")
                                                                    .Replace(@"\", "» ");
        G.DrawString(K, F, FR, new Rectangle(25, 23, P.Width - 144, 22));  // De=23, Y=22

        // LastWriteTime reports a year-1601 date for a path that does not exist, so the year test
        // hides the date for missing entries.
        if (!Ad.EndsWith(":\\") && new DirectoryInfo(Ad).LastWriteTime.Year > 1900)
        {
            string D = new System.IO.DirectoryInfo(Ad).LastWriteTime.ToString("dd.MM.yyyy HH:mm");
            FR = Brushes.Black;
            G.DrawString(D, F, FR, P.Width - 120, 2);
        }
        F.Dispose();
        G.Dispose();
        P.BackgroundImage = Bit;
    }

    void DüğmeOluştur(Panel P, string Ad, bool Sabit = false)
    {
        Button D = new Button();
        D.Name = Ad;
        D.Parent = P;
        D.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        D.BackColor = Color.Transparent;
        D.Cursor = System.Windows.Forms.Cursors.Hand;
        D.FlatAppearance.BorderColor = Color.DarkTurquoise;
        D.FlatAppearance.BorderSize = 0;
        D.FlatAppearance.MouseDownBackColor = Color.Transparent;
        D.FlatAppearance.MouseOverBackColor = Color.Transparent;
        D.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        D.Size = new System.Drawing.Size(22, 22);

        if (Ad == "Sil")
        {
            D.Image = Lst_Img.ImgAl("Sil");
            // The buttons sit at the right edge, with remove at Width - 22 and pin 28 pixels to
            // its left; both are anchored to the right.
            D.Location = new Point(D.Parent.Width - 22, 20);
            this.TBilgi.SetToolTip(D, "Bu projeyi, proje listesinden kaldır");
        }
        else if (Ad == "Sabit")
        {
            D.Image = Lst_Img.ImgAl("Sabit");
            D.Location = new Point(D.Parent.Width - 50, 20);
            if (Sabit)
                this.TBilgi.SetToolTip(D, "Bu projeyi, sabitlenmiş listesinden kaldır");
            else
                this.TBilgi.SetToolTip(D, "Bu projeyi, listeye sabitle");
        }

        D.MouseHover += new System.EventHandler(this.Btn_Liste_MouseHover);
        D.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Liste_MouseClick);
        D.BringToFront();
    }

    private void Btn_Liste_MouseClick(object sender, MouseEventArgs e)
    {
        Button B = sender as Button;
        if (B.Name == "Sil")
            Listele.Kaydet(B.Parent.Tag.ToString(), "Sil");
        else if (B.Name == "Sabit")
            Listele.Kaydet(B.Parent.Tag.ToString(), "Değiştir");
        // This is raised after the list file has been rewritten, so a handler that rereads
        // Listele.Oku sees the change.
        Değişti?.Invoke(this, null);
    }

    private void Btn_Liste_MouseHover(object sender, EventArgs e)
    {
        Button B = sender as Button;
        B.Parent.BackColor = Color.LightCyan;
    }
}
