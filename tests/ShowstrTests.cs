/*
 * Tests the display tool through the shared singleton forms: each helper call registers a job with
 * an image output and a text output, adds and selects its tab, clears the shared window, and shows
 * the display form, so later asserts see only what the next run draws.
 */
using HalconDotNet;
using System.Drawing;
using System.IO;
using Xunit;
using ZenviNo;

public class ShowstrTests
{
    static HWindow_Final Window = UI_Showstr.Instance.hWindow_Final1;

    // A job on its own selected tab, with an image and a text output, and one tool linked to one.
    static Showstr Job(string name, string link = "图像")
    {
        string file = Path.GetTempFileName();
        new Bitmap(4, 4).Save(file);
        Cthread job = new Cthread(name);
        job.outputs["图像"] = new HImage(file);
        job.outputs["文字"] = name;
        Showstr tool = new Showstr { Linkstring1 = link };
        job.tools.Add(tool);
        UI_Job.M_instance.tbc_jobs.TabPages.Add(name, name);
        UI_Job.M_instance.tbc_jobs.SelectTab(name);
        Window.Image = null;
        UI_Showstr.Instance.Show();
        return tool;
    }

    [Fact]
    public void RunShowsLinkedImage()
    {
        Assert.True(Job("显示").ExeModule());
        Assert.NotNull(Window.Image);
    }

    [Fact]
    public void DrawsOnlyForSelectedJobWithVisibleWindowAndToolInUse()
    {
        // Creating the second job selects its tab, so the first job's tool is no longer on the
        // selected job and must draw nothing.
        Showstr other = Job("其他");
        Job("选中");
        other.ExeModule();
        Assert.Null(Window.Image);

        Showstr hidden = Job("隐藏");
        UI_Showstr.Instance.Hide();
        hidden.ExeModule();
        Assert.Null(Window.Image);

        Showstr unused = Job("停用");
        unused.ModuleParam.IsUse = false;
        unused.ExeModule();
        Assert.Null(Window.Image);
    }

    [Fact]
    public void LinkToOutputThatIsNotImageReportsFailure()
    {
        Job("文字", "文字").ExeModule();
        Assert.EndsWith("获取对象失败\n", UI_Out.M_instance.Text);
    }

    [Fact]
    public void LinkControlTextRelinksSelectedJob()
    {
        Job("链接", "无");
        // Setting the text fires TextChanged, which relinks every tool of the selected job and
        // reruns it.
        UI_Showstr.Instance.linkControls1.Text = "图像";
        Assert.NotNull(Window.Image);
    }
}
