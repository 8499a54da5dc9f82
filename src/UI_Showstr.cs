using System.Windows.Forms;

namespace ZenviNo
{
    // 链接控件: the name of the linked output and its data type
    public class LinkControls : ComboBox
    {
        public DataType DataType;
    }

    // 显示数据 tool window
    public class UI_Showstr : Form
    {
        public static UI_Showstr Instance = new UI_Showstr();
        public LinkControls linkControls1 = new LinkControls { DataType = DataType.Image, Dock = DockStyle.Top };
        public HWindow_Final hWindow_Final1 = new HWindow_Final { Dock = DockStyle.Fill };

        UI_Showstr()
        {
            Text = "显示数据";
            StartPosition = FormStartPosition.Manual;
            Controls.Add(hWindow_Final1);
            Controls.Add(linkControls1);
            linkControls1.Items.Add("图像");
            // The text is the link of the selected job's tool.
            linkControls1.TextChanged += (s, e) =>
            {
                Cthread job = UI_Job.M_instance.SelectedJob();
                if (job == null) return;
                job.tools.ForEach(tool => ((Showstr)tool).Linkstring1 = linkControls1.Text);
                job.Run();
            };
        }
    }
}
