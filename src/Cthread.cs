/*
 * Registers every constructed job in a shared static list, so jobs can be looked up by name and
 * tools can find their owning job; a job runs its tools one after another in list order.
 */
using System.Collections.Generic;

namespace ZenviNo
{
    // One job: its tools, run in order, and its outputs by name.
    public class Cthread
    {
        public static List<Cthread> Jobs = new List<Cthread>();
        public string jobName;
        public List<ToolBase> tools = new List<ToolBase>();
        public Dictionary<string, object> outputs = new Dictionary<string, object>();

        public Cthread(string name)
        {
            jobName = name;
            Jobs.Add(this);
        }

        public static Cthread FindJobByName(string name)
        {
            // If names repeat, the first match wins; the result is null when no job matches.
            return Jobs.Find(job => job.jobName == name);
        }

        public object GetOutputParamByName(string name, DataType dataType)
        {
            return outputs.ContainsKey(name) ? outputs[name] : null;
        }

        public void Run()
        {
            tools.ForEach(tool => tool.ExeModule());
        }
    }
}
