/*
 * Declares the shared tool base, with a per-tool enable flag and an owning-job lookup, plus an
 * error log that appends timestamped exceptions to a file.
 */
using System;
using System.IO;

namespace ZenviNo
{
    public enum DataType { Image }

    public enum Aline { Left }

    [Serializable]
    public class ResultView_Info { }

    [Serializable]
    public class ModuleParam
    {
        public bool IsUse = true;
    }

    [Serializable]
    public abstract class ToolBase
    {
        public ModuleParam ModuleParam = new ModuleParam();

        public abstract bool ExeModule();

        // The job that holds this tool.
        internal Cthread GetJob()
        {
            // Scans every job's tool list and returns null if no job holds this tool.
            return Cthread.Jobs.Find(job => job.tools.Contains(this));
        }
    }

    public static class Log
    {
        public static void SaveError(Exception ex)
        {
            File.AppendAllText("Error.log", DateTime.Now + " " + ex + "\n");
        }
    }
}
