/*
 * Runs the OAH_GSJinHaengGwanRi form in the message loop on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace GALNEREX.AST.geonjinweb
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new OAH_GSJinHaengGwanRi());
        }
    }
}
