// Endeks: satıcının harici Yi-ÜFE programının (Dradeto_Tools/Yavru/Endeks.zip içindeki Endeks.exe) yerine geçen örnek program.
// Harici_Program.Program("Endeks") onu indirir, açar ve başlatır; bu program yalnızca ne olduğunu söyler.
using System.Windows.Forms;

class Endeks
{
    static void Main(string[] args)
    {
        MessageBox.Show("Yi-ÜFE programının yerine geçen örnek program.\n\nParametre: " + string.Join(" ", args), "Endeks");
    }
}
