/*
 * Builds the main form as a singleton with one tab per job and a shared colored output pane below
 * it; showing the form places the display window beside it and runs all jobs, and switching tabs
 * reruns the selected job.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZenviNo
{
    // 输出面板
    public class UI_Out : RichTextBox
    {
        public static UI_Out M_instance = new UI_Out();

        public void Output(string text, Color color)
        {
            // Moving the caret to the end before setting the color makes the appended text take
            // that color.
            SelectionStart = TextLength;
            SelectionColor = color;
            AppendText(text + "\n");
        }
    }

    // 主界面: one tab a job
    public class UI_Job : Form
    {
        public static UI_Job M_instance = new UI_Job();
        public TabControl tbc_jobs = new TabControl { Dock = DockStyle.Fill };

        UI_Job()
        {
            Text = "作业";
            UI_Out.M_instance.Dock = DockStyle.Bottom;
            Controls.Add(tbc_jobs);
            Controls.Add(UI_Out.M_instance);
            tbc_jobs.SelectedIndexChanged += (s, e) => SelectedJob()?.Run();
            Shown += (s, e) =>
            {
                UI_Showstr.Instance.Location = new Point(Right, Top);
                UI_Showstr.Instance.Show();
                Cthread.Jobs.ForEach(job => job.Run());
            };
        }

        internal Cthread SelectedJob()
        {
            return Cthread.FindJobByName(tbc_jobs.SelectedTab?.Text);
        }
    }
}
