using System.Drawing;
using System.Windows.Forms;

class Yardim
{
    // Yardım dosyasının Konu numaralı başlığını açar. Yer (menünün açıldığı nokta) ve beş seçenek, Help.ShowHelp
    // ile karşılığı olmadığından kullanılmaz; Mono'da Help.ShowHelp (TopicId) hiçbir şey yapmaz.
    public void YardimiGöster(int Konu, Point Yer, string Dosya, bool S1, bool S2, bool S3, bool S4, bool S5)
    {
        Help.ShowHelp(null, Dosya, HelpNavigator.TopicId, Konu.ToString());
    }
}
