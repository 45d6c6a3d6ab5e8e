using System.Windows.Forms;

// HorizontalAlignment değerleri ve iki yana yaslama
public enum Hizala { Sola = HorizontalAlignment.Left, Sağa = HorizontalAlignment.Right, Ortala = HorizontalAlignment.Center, IkiYana }

// Paragrafı iki yana yaslanabilen RichTextBox
public class Ex_RichTextBox : RichTextBox
{
    // RichTextBox yalnız sol, sağ ve orta hizayı bilir; Mono'nun RichTextBox'ında iki yana yaslama hiç yok: IkiYana sola yaslar
    public new Hizala SelectionAlignment
    {
        get { return (Hizala)base.SelectionAlignment; }
        set { base.SelectionAlignment = value == Hizala.IkiYana ? HorizontalAlignment.Left : (HorizontalAlignment)value; }
    }
}
