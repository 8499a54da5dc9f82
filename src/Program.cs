using System;
using System.Windows.Forms;

namespace ZenviNo
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(UI_Job.M_instance);
        }
    }
}
