/*
 * Describes a service as a start command, a stop command and a reload command, plus a list of
 * process names that decide whether it is running; FileManager serializes the whole object to XML.
 * Start, Stop and Reload first check IsRunning, then launch the right command with a hidden window
 * through ExecuteProcess. Running state and memory come from Processes, not from the launched
 * commands. Only the restart path in Reload waits for the stop command to finish before starting
 * again.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using System.Diagnostics;
namespace DRAVOLIN.Dev.WELPressed
{
    [Serializable()]
    public class Service
    {
        public Service()
        { 
        }
        /// <summary>
        /// There is no default, so the value is null until set; with IsNullable false, a null value
        /// is left out of the XML.
        /// </summary>
        private string _ServiceName;
        [XmlElement(ElementName = "ServiceName", IsNullable = false)]
        public string ServiceName
        {
            get { return _ServiceName; }
            set { _ServiceName = value; }
        }
        private string _StartExecutablePath = "";
        /// <summary>
        /// With IsNullable true, a null path is written as a nil element, but the empty default is
        /// written as an empty element.
        /// </summary>
        [XmlElement(ElementName = "StartExecutablePath", IsNullable = true)]
        public string StartExecutablePath
        {
            get { return _StartExecutablePath; }
            set { _StartExecutablePath = value; }
        }
        private string _StartArguments = "";
        [XmlElement(ElementName = "StartArguments", IsNullable = true)]
        public string StartArguments
        {
            get { return _StartArguments; }
            set { _StartArguments = value; }
        }
        private string _StopExecutablePath = "";
        [XmlElement(ElementName = "StopExecutablePath", IsNullable = true)]
        public string StopExecutablePath
        {
            get { return _StopExecutablePath; }
            set { _StopExecutablePath = value; }
        }
        private string _StopArguments = "";
        [XmlElement(ElementName = "StopArguments", IsNullable = true)]
        public string StopArguments
        {
            get { return _StopArguments; }
            set { _StopArguments = value; }
        }

        private string _ReloadExecutablePath = "";
        [XmlElement(ElementName = "ReloadExecutablePath", IsNullable = true)]
        public string ReloadExecutablePath
        {
            get { return _ReloadExecutablePath; }
            set { _ReloadExecutablePath = value; }
        }
        private string _ReloadArguments = "";
        [XmlElement(ElementName = "ReloadArguments", IsNullable = true)]
        public string ReloadArguments
        {
            get { return _ReloadArguments; }
            set { _ReloadArguments = value; }
        }
        /// <summary>
        /// Setting this points all three commands at one program, but reading it returns only the
        /// start path, so after separate edits it no longer reflects the stop or reload path.
        /// </summary>
        [XmlIgnore()]
        public string ExecutablePath
        {
            get { return _StartExecutablePath; }
            set
            {
                _StartExecutablePath = value;
                _StopExecutablePath = value;
                _ReloadExecutablePath = value;
            }
        }
        /// <summary>
        /// Each entry is serialized as a Process element that carries its Name attribute.
        /// </summary>
        private List<Process> _Processes = new List<Process>();
        public List<Process> Processes
        {
            get { return _Processes; }
            set { _Processes = value; }
        }
        [XmlIgnore()]
        public bool IsRunning
        {
            get
            {
                // With no processes listed the service counts as stopped. If any one listed
                // process is missing, the whole service counts as stopped.
                foreach (Process p in Processes)
                {
                    if (!p.IsRunning)
                    {
                        return false;
                    }
                }
                return Processes.Count > 0;
            }
        }
        [XmlIgnore()]
        public long MemoryUsage
        {
            get
            {
                // Each entry is summed on its own, so if two entries share a name, that program's
                // memory is counted twice.
                long totalMem = 0;
                foreach (Process p in Processes)
                {
                    totalMem += p.MemoryUsage;
                }
                return totalMem;
            }
        }

        public void Start()
        {
            // Because IsRunning needs every listed process, a partly running service still has its
            // start command run again.
            if (!IsRunning)
            {
                ExecuteProcess(StartExecutablePath, StartArguments, Path.GetDirectoryName(StartExecutablePath));
            }
        }

        public void Stop()
        {
            if (IsRunning)
            {
                Stop(false);
            }
        }

        private void Stop(bool waitForExit)
        {
            // The stop command also runs in the start executable's directory, not its own.
            ExecuteProcess(StopExecutablePath, StopArguments, Path.GetDirectoryName(StartExecutablePath), waitForExit);
        }

        public void Reload()
        {
            if (IsRunning)
            {
                // Only an empty reload path falls back to a stop followed by a start.
                if (ReloadExecutablePath != string.Empty)
                {
                    ExecuteProcess(ReloadExecutablePath, ReloadArguments, Path.GetDirectoryName(StartExecutablePath));
                }
                else
                {
                    // This waits for the stop command to exit, not for the service processes to
                    // disappear; Start then checks IsRunning again and launches only if at least
                    // one listed process is gone.
                    Stop(true);
                    Start();
                }
            }
            else
            {
                Start();
            }
        }

        private void ExecuteProcess(string executablePath, string executableArguments, string workingDirectory, bool waitForExit)
        {
            ProcessStartInfo startInfo = new ProcessStartInfo();
            startInfo.FileName = executablePath;
            startInfo.Arguments = executableArguments;
            startInfo.WorkingDirectory = workingDirectory;
            startInfo.WindowStyle = ProcessWindowStyle.Hidden;
            // Disposing releases only the handle; the launched program keeps running. Start can
            // return null, so the wait is skipped in that case.
            using (System.Diagnostics.Process started = System.Diagnostics.Process.Start(startInfo))
            {
                if (waitForExit && started != null)
                {
                    started.WaitForExit();
                }
            }
        }

        private void ExecuteProcess(string executablePath, string executableArguments, string workingDirectory)
        {
            ExecuteProcess(executablePath, executableArguments, workingDirectory, false);
        }
    }
}
