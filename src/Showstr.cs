/*
 * Runs as a job tool that, when enabled, fetches an output value of its job by the linked name,
 * casts it to a HALCON image and draws it in the tool's window. Drawing happens only when that
 * window is visible and the job is the one in the selected job tab. The job is resolved lazily and
 * is not serialized. Setstr holds per-index display settings with the same style fields as
 * Showstr.
 */
using HalconDotNet;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace ZenviNo
{
    public class Setstr
    {
        internal int index = 0;
        /// <summary>
        /// Stores the index given by the caller; every other field keeps its default style value.
        /// </summary>
        public Setstr(int _index)
        {
            index = _index;
        }

        internal ResultView_Info m_ResultView_Info = new ResultView_Info();
        internal List<ResultView_Info> m_ResultViewList = new List<ResultView_Info>();
        internal Font NormalStyle = new Font("宋体", 12, GraphicsUnit.Point);
        internal string colorNormal = "#FF0000";
        internal string colorNg = "#FF0000";
        internal string Firstsr = string.Empty;
        internal string Lastsr = string.Empty;
        internal int Oringex = 0;
        internal int Oringey = 0;
        internal Aline Aline = Aline.Left;
        internal string Linkstr0 = string.Empty;
        internal string Linkstr1 = string.Empty;

    }

    [Serializable]
    [Category("系统工具")]
    [DisplayName("显示数据")]
    public class Showstr : ToolBase
    {
        /// <summary>
        /// Because this field is not serialized, it is null after deserialization, and Getimage
        /// resolves it again through GetJob on first use.
        /// </summary>
        [NonSerialized]
        private Cthread job;
        internal string Linkstring1 = null;
        private object sender1 = new object();
        internal List<Setstr> setstrs = new List<Setstr>();
        internal ResultView_Info m_ResultView_Info = new ResultView_Info();
        internal List<ResultView_Info> m_ResultViewList = new List<ResultView_Info>();
        internal Font NormalStyle = new Font("宋体", 12, GraphicsUnit.Point);
        internal string colorNormal = "#FF0000";
        internal string colorNg = "#FF0000";
        internal string Firstsr = string.Empty;
        internal string Lastsr = string.Empty;
        internal int Oringex = 0;
        internal int Oringey = 0;
        internal Aline Aline = Aline.Left;

        /// <summary>
        /// Keeps the last fetched image, so when Linkstring1 is null the previous image is shown
        /// again.
        /// </summary>
        HImage Image;

        /// <summary>
        /// 获取对象所载的图像
        /// </summary>
        internal void Getimage()
        {
            try
            {

                if (job == null)
                {
                    job = GetJob();
                }


                if (Linkstring1 != null)
                {
                    // The lookup uses the data type chosen in the link control, and a value that
                    // is not an HImage makes the cast throw into the catch below.
                    sender1 = job.GetOutputParamByName(Linkstring1, UI_Showstr.Instance.linkControls1.DataType);
                    Image = (HImage)sender1;
                }




                if (Image != null)
                {
                    if (UI_Showstr.Instance.Visible)
                    {
                        //仅在当前选中的作业流程界面中显示
                        if (job.jobName == Cthread.FindJobByName(UI_Job.M_instance.tbc_jobs.SelectedTab.Text).jobName)
                        {
                            UI_Showstr.Instance.hWindow_Final1.HobjectToHimage(Image);
                        }
                    }
                }
            }
            catch
            {
                // Any failure here, including a null job or no selected tab, is reported to the
                // output panel and not rethrown.
                UI_Out.M_instance.Output("获取对象失败", Color.Red);
            }
        }


        public override bool ExeModule()
        {
            try
            {
                if (ModuleParam.IsUse)
                {
                    Getimage();
                }

                // Because Getimage handles its own errors, a failed fetch still returns true; only
                // exceptions raised outside it lead to false.
                return true;
            }
            catch (Exception ex)
            {
                Log.SaveError(ex);
                return false;
            }
        }

    }


}
