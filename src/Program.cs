/*
 * Runs a Wirter form as the program's main window until it closes.
 */
using System;
using System.Windows.Forms;
namespace quavovo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Wirter());
        }
    }
}
