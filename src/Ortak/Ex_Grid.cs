using System.Drawing;
using System.Windows.Forms;

// Rasyo ızgaralarının DataGridView'i (GridTasarla ile kurulur)
public class Ex_Grid : DataGridView
{
    // Sağ tık menüsü ve toplam satırı: formlar ikisini de kapalı (false) veriyor, açık hâllerini kullanan yok
    public bool PopUpAktif { get; set; }
    public bool ToplamVar { get; set; }

    public bool SatirinTamaminiSeç
    {
        get { return SelectionMode == DataGridViewSelectionMode.FullRowSelect; }
        set { SelectionMode = value ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect; }
    }
    public Color BaşlikArkaRenk
    {
        get { return ColumnHeadersDefaultCellStyle.BackColor; }
        set { ColumnHeadersDefaultCellStyle.BackColor = value; }
    }
    public Color BaşlikÖnRenk
    {
        get { return ColumnHeadersDefaultCellStyle.ForeColor; }
        set { ColumnHeadersDefaultCellStyle.ForeColor = value; }
    }
    public bool BaşlikKalin
    {
        get { return ColumnHeadersDefaultCellStyle.Font != null && ColumnHeadersDefaultCellStyle.Font.Bold; }
        set { ColumnHeadersDefaultCellStyle.Font = new Font(Font, value ? FontStyle.Bold : FontStyle.Regular); }
    }

    // Sütunlar eklenmeden önce: satırları kullanıcı ekleyip silemez, boyutlayamaz; satır 18 nokta (formdaki ızgara boyları başlık + n x 18)
    public void VarsayilanÖnDeğerler(int SatirBaşlikGenişlik)
    {
        AllowUserToAddRows = false;
        AllowUserToDeleteRows = false;
        AllowUserToResizeRows = false;
        RowHeadersWidth = SatirBaşlikGenişlik;
        RowTemplate.Height = 18;
    }

    // Sütunlar eklendikten sonra: Tag'e göre hiza ("Metin" sola, rakamlar sağa); satırlar yerinden sayıldığı için sıralama kapalı olabilir
    public void SonAyarlar(bool Siralanabilir)
    {
        foreach (DataGridViewColumn Kolon in Columns)
        {
            Kolon.DefaultCellStyle.Alignment = (string)Kolon.Tag == "Metin" ? DataGridViewContentAlignment.MiddleLeft : DataGridViewContentAlignment.MiddleRight;
            Kolon.SortMode = Siralanabilir ? DataGridViewColumnSortMode.Automatic : DataGridViewColumnSortMode.NotSortable;
        }
    }

    // "Satır": Sira'ncı satıra git (seç ve görünür yap)
    public void Konumlan(string Tür, int Sira)
    {
        if (Tür == "Satır") CurrentCell = this[0, Sira];
    }
}
