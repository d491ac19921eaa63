/*
 * Runs an empty form whose every click calls ZacitKreslit on a fresh Kresleni.
 */
using System.Windows.Forms;
using KnihovnaDLL;

static class Program
{
    static void Main()
    {
        Form formular = new Form();
        formular.Click += (s, e) => new Kresleni().ZacitKreslit();
        Application.Run(formular);
    }
}
