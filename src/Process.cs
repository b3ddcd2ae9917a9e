/*
 * Represents a watched program by its process name alone, which is serialized as a Name attribute.
 * Whether it is running, how much memory it uses, and the processes to end are all looked up live
 * from the processes that match that name at the time of the call. All instances that share the
 * name are counted together.
 */
using System.Xml.Serialization;
namespace DRAVOLIN.Dev.WELPressed
{
    public class Process
    {
        public Process()
        { 
        }
        private string _Name = "";
        [XmlAttribute(AttributeName = "Name")]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        [XmlIgnore()]
        public bool IsRunning
        {
            get
            {
                // The name is matched as a process name without a path, and a single matching
                // instance is enough to count as running.
                if (System.Diagnostics.Process.GetProcessesByName(Name).Length > 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        [XmlIgnore()]
        public long MemoryUsage
        {
            get
            {
                long totalMem = 0;
                foreach (System.Diagnostics.Process proc in System.Diagnostics.Process.GetProcessesByName(Name))
                {
                    // Working sets are in bytes and are summed over all instances; two instances
                    // of 10 MB and 15 MB give 25 MB.
                    totalMem += proc.WorkingSet64;
                }
                return totalMem;
            }
        }
        public void Kill()
        {
            // Every instance with this name is ended, not only one started by this program.
            foreach (System.Diagnostics.Process proc in System.Diagnostics.Process.GetProcessesByName(Name))
            {
                // A process that has exited since the snapshot is skipped, and the rest are still
                // ended. Kill still throws for a process that cannot be ended.
                try
                {
                    proc.Kill();
                }
                catch (System.InvalidOperationException)
                {
                }
            }
        }
        public static Process FromProcessName(string processName)
        {
            Process proc = new Process();
            proc.Name = processName;
            return proc;
        }
    }
}
