/*
 * Starts real processes from the stubs folder through the form, and through Service, Process and
 * FileManager directly. The stubs folder is found by walking up from the test assembly's folder.
 * Each test gets a fresh settings folder in the constructor. Dispose asks nginx to quit and ends
 * php-cgi with the stubs taskkill, then waits until the nginx pid file is gone and neither process
 * name runs. Status labels change only when the form refreshes them, so tests poll them with
 * WaitFor instead of reading them right after a click.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace DRAVOLIN.Dev.WELPressed.Tests
{
    /// <summary>
    /// Runs the stand-ins in stubs/ as the program does; taskkill is found on PATH, as the README's
    /// commands set it. Every process a test starts is ended after it.
    /// </summary>
    public class ServiceTests : IDisposable
    {
        /// <summary>
        /// Set once for the class; every path below is built from it.
        /// </summary>
        private static readonly string StubsFolder = FindStubsFolder();
        private static readonly string NginxPath = Path.Combine(StubsFolder, "nginx/nginx.exe");
        private static readonly string PhpPath = Path.Combine(StubsFolder, "php/php-cgi.exe");
        /// <summary>
        /// This file exists while nginx runs, and it holds the id of nginx's main process.
        /// </summary>
        private static readonly string NginxPidFile = Path.Combine(StubsFolder, "nginx/logs/nginx.pid");

        public ServiceTests()
        {
            FormDriver.NewSettingsFolder();
        }

        public void Dispose()
        {
            // Run waits only for the quit command to exit; WaitUntil below waits for the servers
            // themselves.
            Run(NginxPath, "-s quit");
            Run(Path.Combine(StubsFolder, "taskkill"), "/f /im php-cgi.exe");
            WaitUntil(delegate { return !File.Exists(NginxPidFile) && !Process.FromProcessName("nginx").IsRunning && !Process.FromProcessName("php-cgi").IsRunning; });
        }

        [Fact]
        public void NginxStartsAnswersAndStops()
        {
            // An empty PHP path configures nginx alone.
            using (FormDriver driver = OpenWithPaths(NginxPath, ""))
            {
                driver.Click("StartNginxButton");
                Assert.True(driver.WaitFor("NginxStatusValueLabel", "Running", 8000));
                // Memory shows as kilobytes, e.g. "1234 K" parses to 1234.
                Assert.True(Kilobytes(driver.TextOf("NginxMemoryValueLabel")) > 0);
                Assert.False(driver.Find<Button>("StartNginxButton").Enabled);
                // Port 8080 is where the nginx from stubs answers.
                Assert.Contains("nginx stand-in", new WebClient().DownloadString("http://127.0.0.1:8080/"));

                driver.Click("StopNginxButton");
                Assert.True(driver.WaitFor("NginxStatusValueLabel", "Stopped", 8000));
                Assert.True(driver.Find<Button>("StartNginxButton").Enabled);
            }
        }

        [Fact]
        public void PhpStartsAndStopsThroughTaskkill()
        {
            // An empty nginx path configures PHP alone.
            using (FormDriver driver = OpenWithPaths("", PhpPath))
            {
                driver.Click("StartPhpButton");
                Assert.True(driver.WaitFor("PhpStatusValueLabel", "Running", 8000));
                Assert.True(Kilobytes(driver.TextOf("PhpMemoryValueLabel")) > 0);
                Assert.False(driver.Find<Button>("StartPhpButton").Enabled);

                driver.Click("StopPhpButton");
                Assert.True(driver.WaitFor("PhpStatusValueLabel", "Stopped", 8000));
                Assert.True(driver.Find<Button>("StartPhpButton").Enabled);
            }
        }

        [Fact]
        public void StartAllAndStopAllFollowBothServices()
        {
            // A unique name keeps runs apart, and finally deletes the page even when an assert
            // fails.
            string page = Path.Combine(StubsFolder, "nginx/html/test-" + Guid.NewGuid().ToString("N") + ".php");
            File.WriteAllText(page, "<?php echo 'sum=' . (2 + 3);");
            try
            {
                using (FormDriver driver = OpenWithPaths(NginxPath, PhpPath))
                {
                    driver.Click("StartAllButton");
                    Assert.True(driver.WaitFor("NginxStatusValueLabel", "Running", 8000));
                    Assert.True(driver.WaitFor("PhpStatusValueLabel", "Running", 8000));
                    // Start All is enabled only while both services are stopped, and Stop All only
                    // while both run.
                    Assert.False(driver.Find<Button>("StartAllButton").Enabled);
                    Assert.True(driver.Find<Button>("StopAllButton").Enabled);
                    // nginx hands .php pages to php-cgi, so "sum=5" (2 + 3) shows both working
                    // together.
                    Assert.Equal("sum=5", new WebClient().DownloadString("http://127.0.0.1:8080/" + Path.GetFileName(page)));

                    driver.Click("StopAllButton");
                    Assert.True(driver.WaitFor("NginxStatusValueLabel", "Stopped", 8000));
                    Assert.True(driver.WaitFor("PhpStatusValueLabel", "Stopped", 8000));
                    Assert.True(driver.Find<Button>("StartAllButton").Enabled);
                    Assert.False(driver.Find<Button>("StopAllButton").Enabled);

                    // One service running and the other stopped disables both.
                    driver.Click("StartPhpButton");
                    Assert.True(driver.WaitFor("PhpStatusValueLabel", "Running", 8000));
                    Assert.False(driver.Find<Button>("StartAllButton").Enabled);
                    Assert.False(driver.Find<Button>("StopAllButton").Enabled);
                }
            }
            finally
            {
                File.Delete(page);
            }
        }

        [Fact]
        public void StatusFollowsNginxStartedAndStoppedOutsideTheProgram()
        {
            using (FormDriver driver = OpenWithPaths(NginxPath, ""))
            {
                // The form starts in the stopped state.
                Assert.Equal("Stopped", driver.TextOf("NginxStatusValueLabel"));
                // nginx is started here outside the form, and the form's refresh must notice it.
                Run(NginxPath, "");
                Assert.True(driver.WaitFor("NginxStatusValueLabel", "Running", 8000));
                Run(NginxPath, "-s quit");
                // Stopping is given more time than starting.
                Assert.True(driver.WaitFor("NginxStatusValueLabel", "Stopped", 12000));
            }
        }

        [Fact]
        public void ReloadStartsRestartsOrRunsTheReloadProgram()
        {
            // The empty block only saves settings through the form and closes it, so FileManager
            // holds both services.
            using (OpenWithPaths(NginxPath, PhpPath))
            {
            }
            Service php = FileManager.GetService("php-cgi");
            // With php-cgi stopped, Reload starts it.
            php.Reload();
            Assert.True(WaitUntil(delegate { return php.IsRunning; }));
            int firstId = System.Diagnostics.Process.GetProcessesByName("php-cgi")[0].Id;
            // With no reload program, Reload stops and starts the service again.
            php.Reload();
            // A new process id shows php-cgi was stopped and started again.
            Assert.True(WaitUntil(delegate { return php.IsRunning && System.Diagnostics.Process.GetProcessesByName("php-cgi")[0].Id != firstId; }));

            Service nginx = FileManager.GetService("nginx");
            // Set on this object only; nothing saves it.
            nginx.ReloadExecutablePath = NginxPath;
            nginx.Reload();
            Assert.True(WaitUntil(delegate { return nginx.IsRunning && File.Exists(NginxPidFile); }));
            string masterId = File.ReadAllText(NginxPidFile);
            // The reload program (-s reload) keeps the same nginx running.
            nginx.Reload();
            // Nothing changes on a successful reload, so a fixed wait replaces polling; an
            // unchanged pid in the file means nginx was not restarted.
            System.Threading.Thread.Sleep(1000);
            Assert.True(nginx.IsRunning);
            Assert.Equal(masterId, File.ReadAllText(NginxPidFile));
        }

        [Fact]
        public void KillEndsEveryProcessWithTheName()
        {
            // Two php-cgi processes on different ports share one process name.
            Run(PhpPath, "-b 127.0.0.1:9001");
            Run(PhpPath, "-b 127.0.0.1:9002");
            Assert.True(WaitUntil(delegate { return System.Diagnostics.Process.GetProcessesByName("php-cgi").Length == 2; }));

            // Kill on a name-based Process ends every process with that name.
            Process.FromProcessName("php-cgi").Kill();

            Assert.True(WaitUntil(delegate { return !Process.FromProcessName("php-cgi").IsRunning; }));
        }

        [Fact]
        public void ServiceRunsOnlyWhileEveryListedProcessRuns()
        {
            // A new service lists no process yet and counts as stopped.
            Assert.False(new Service().IsRunning);

            Service service = new Service();
            // The test host's own name is certain to match a running process.
            service.Processes = new System.Collections.Generic.List<Process>() { Process.FromProcessName(System.Diagnostics.Process.GetCurrentProcess().ProcessName) };
            Assert.True(service.IsRunning);
            Assert.True(service.MemoryUsage > 0);

            // A missing process makes the whole service count as stopped.
            service.Processes.Add(Process.FromProcessName("no-such-process"));
            Assert.False(service.IsRunning);
        }

        private static FormDriver OpenWithPaths(string nginxPath, string phpPath)
        {
            FormDriver driver = new FormDriver();
            driver.Open();
            driver.Type("NginxPathText", nginxPath);
            driver.Type("PhpPathText", phpPath);
            driver.Click("SaveSettingsButton");
            return driver;
        }

        private static long Kilobytes(string memoryText)
        {
            // Any text not in the "n K" form makes long.Parse throw.
            return long.Parse(memoryText.Replace(" K", ""));
        }

        private static void Run(string program, string arguments)
        {
            System.Diagnostics.ProcessStartInfo startInfo = new System.Diagnostics.ProcessStartInfo(program, arguments);
            // Shell execute must be off for the error stream to be redirected.
            startInfo.UseShellExecute = false;
            startInfo.RedirectStandardError = true;
            // Blocks until the command exits.
            System.Diagnostics.Process.Start(startInfo).WaitForExit();
        }

        private static bool WaitUntil(Func<bool> condition)
        {
            // The condition is checked once before any sleep, then every 100 ms for up to eight
            // seconds; the last result is returned.
            DateTime end = DateTime.Now.AddSeconds(8);
            bool met = condition();
            while (!met && DateTime.Now < end)
            {
                System.Threading.Thread.Sleep(100);
                met = condition();
            }
            return met;
        }

        private static string FindStubsFolder()
        {
            string folder = Path.GetDirectoryName(typeof(ServiceTests).Assembly.Location);
            // Climbs parent folders until one holds stubs.
            while (!Directory.Exists(Path.Combine(folder, "stubs")))
            {
                folder = Path.GetDirectoryName(folder);
            }
            return Path.Combine(folder, "stubs");
        }
    }
}
