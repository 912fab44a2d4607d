using System;
using System.Windows.Forms;

namespace RalnoDor
{
    // Beispiel: ein Fenster mit Developer-Angaben gibt sich selbst an MyCom weiter.
    [Developer("Entwicklung", "entwickler@example.org", "Erika Mustermann")]
    public class frmBeispiel : Form
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Console.WriteLine(new MyCom(new frmBeispiel()).DoSomething(string.Join(" ", args)));
        }
    }
}
