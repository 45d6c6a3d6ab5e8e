using System;
using System.Drawing;
using System.Windows.Forms;

// Süreç çubuğunun üzerinde ne yazılacağı: Yok = yalnız çubuk, Metin = Metin özelliğindeki yazı
public enum GModu { Yok, Metin }

// İndirme ve rapor hazırlama süreçlerini gösteren çubuk; GModu.Metin ise Metin, çubuğun ortasında yazılır
public class Ex_Süreç : Control
{
    int _Value = 0;
    int _Maximum = 100;
    string _Metin;
    GModu _GösterimModu = GModu.Yok;

    public Ex_Süreç()
    {
        DoubleBuffered = true;
        ResizeRedraw = true;
    }

    // Döngüler araya DoEvents koymadan değer verdiği için çubuk hemen yeniden çizilir
    public int Value
    {
        get { return _Value; }
        set { _Value = value; Refresh(); }
    }
    public int Maximum
    {
        get { return _Maximum; }
        set { _Maximum = value; Refresh(); }
    }
    public string Metin
    {
        get { return _Metin; }
        // Text and mode only invalidate, so they show at the next paint, not at once as Value
        // does.
        set { _Metin = value; Invalidate(); }
    }
    public GModu GösterimModu
    {
        get { return _GösterimModu; }
        set { _GösterimModu = value; Invalidate(); }
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        base.OnPaint(e);
        // Value is clamped to 0..Maximum and the product is taken in long so it cannot overflow
        // int. A Maximum of 0 or less draws no fill. Example: Width 202, Value 7, Maximum 35 gives
        // 200 * 7 / 35 = 40 pixels.
        int Dolu = Maximum > 0 ? (int)((long)(Width - 2) * Math.Max(0, Math.Min(Value, Maximum)) / Maximum) : 0;
        e.Graphics.FillRectangle(Brushes.MediumSeaGreen, 1, 1, Dolu, Height - 2);
        e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
        if (GösterimModu == GModu.Metin)
            TextRenderer.DrawText(e.Graphics, Metin, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
    }
}
