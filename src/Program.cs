using HalconDotNet;
using System;
using System.Windows.Forms;

namespace ZenviNo
{
    static class Program
    {
        // One job an image file, its output "图像" linked by one 显示数据 tool.
        [STAThread]
        static void Main(string[] args)
        {
            for (int i = 0; i < args.Length; i++)
            {
                Cthread job = new Cthread("流程" + (i + 1));
                job.outputs["图像"] = new HImage(args[i]);
                job.tools.Add(new Showstr { Linkstring1 = "图像" });
                UI_Job.M_instance.tbc_jobs.TabPages.Add(job.jobName);
            }
            Application.Run(UI_Job.M_instance);
        }
    }
}
