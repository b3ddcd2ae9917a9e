/*
 * Drives DefaultForm through FormDriver and reads FileManager back to check first start, saving
 * settings, the version label, a broken settings file and a failed start. Each test first calls
 * FormDriver.NewSettingsFolder, which points FileManager at a fresh empty folder, so no test sees
 * another's settings. driver.Messages holds message box texts in the order shown, each answered
 * Yes unless Answer is changed.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace DRAVOLIN.Dev.WELPressed.Tests
{
    public class DefaultFormTests
    {
        [Fact]
        public void FirstStartWritesDefaultSettingsAndAsksForPaths()
        {
            // The folder is kept so the settings files written there can be checked by path.
            string folder = FormDriver.NewSettingsFolder();
            using (FormDriver driver = new FormDriver())
            {
                // Open shows the form and runs its message loop for about 100 ms, so load-time
                // message boxes are answered and recorded before the asserts.
                driver.Open();

                // Each service is stored as its service name plus .xml.
                Assert.True(File.Exists(Path.Combine(folder, "nginx.xml")));
                Assert.True(File.Exists(Path.Combine(folder, "php-cgi.xml")));
                Assert.Equal(new string[] { "Select the installation path of nginx and/or PHP" }, driver.Messages.ToArray());
                // With no install paths the form opens on the settings tab and keeps the status
                // groups disabled.
                Assert.Equal("SettingsTabPage", driver.Find<TabControl>("MainTabControl").SelectedTab.Name);
                Assert.False(driver.Find<GroupBox>("NginxStatusGroup").Enabled);
            }
        }

        [Fact]
        public void OnlyServiceFilesCountAsSettings()
        {
            string folder = FormDriver.NewSettingsFolder();
            // An .xml file whose root is not a Service is not listed as a service.
            File.WriteAllText(Path.Combine(folder, "other.xml"), "<Other />");
            Assert.Empty(FileManager.GetServiceNames());

            Service service = new Service();
            service.ServiceName = "nginx";
            // Saving a Service that has only a name is enough to list it.
            FileManager.SaveService(service);
            Assert.Equal(new string[] { "nginx" }, FileManager.GetServiceNames().ToArray());
        }

        [Fact]
        public void SaveStoresTypedSettingsAndKeepsStoredPortWhenTypedOneIsNoPort()
        {
            FormDriver.NewSettingsFolder();
            using (FormDriver driver = new FormDriver())
            {
                driver.Open();
                // Type sets Text directly, so no key events fire.
                driver.Type("NginxPathText", "/opt/nginx/nginx.exe");
                driver.Type("PhpPathText", "/opt/php/php-cgi.exe");
                driver.Type("PhpPortText", "9100");
                driver.Click("SaveSettingsButton");

                Service nginx = FileManager.GetService("nginx");
                Assert.Equal("/opt/nginx/nginx.exe", nginx.StartExecutablePath);
                // The nginx path is stored as both the start and the stop program.
                Assert.Equal("/opt/nginx/nginx.exe", nginx.StopExecutablePath);
                Assert.Equal("/opt/php/php-cgi.exe", FileManager.GetService("php-cgi").StartExecutablePath);
                Assert.Equal("-b 127.0.0.1:9100", FileManager.GetService("php-cgi").StartArguments);
                Assert.Equal("Settings saved", driver.Messages[driver.Messages.Count - 1]);
                // A save switches to the home tab and enables the status group of each service
                // that now has a path.
                Assert.Equal("HomeTabPage", driver.Find<TabControl>("MainTabControl").SelectedTab.Name);
                Assert.True(driver.Find<GroupBox>("NginxStatusGroup").Enabled);
                Assert.True(driver.Find<GroupBox>("PhpStatusGroup").Enabled);

                // "abc" is not a number, and 0 and 65536 fall outside 1–65535, so each is
                // rejected: the stored arguments keep 9100 and the text box is put back to 9100.
                foreach (string noPort in new string[] { "abc", "0", "65536" })
                {
                    driver.Type("PhpPortText", noPort);
                    driver.Click("SaveSettingsButton");
                    Assert.Equal("-b 127.0.0.1:9100", FileManager.GetService("php-cgi").StartArguments);
                    Assert.Equal("9100", driver.TextOf("PhpPortText"));
                }
            }
        }

        [Fact]
        public void AboutShowsAssemblyVersion()
        {
            FormDriver.NewSettingsFolder();
            using (FormDriver driver = new FormDriver())
            {
                driver.Open();

                Assert.Equal("Version:" + typeof(DefaultForm).Assembly.GetName().Version.ToString(3), driver.TextOf("ApplicationVersionLabel"));
            }
        }

        [Fact]
        public void BrokenSettingsFileIsResetToDefaultsOnYes()
        {
            string folder = FormDriver.NewSettingsFolder();
            using (FormDriver driver = new FormDriver())
            {
                // The first form writes the default files and is disposed before they are damaged.
                driver.Open();
            }
            // A cut-off document makes the file fail to load.
            File.WriteAllText(Path.Combine(folder, "nginx.xml"), "<Service><ServiceName>nginx");
            using (FormDriver driver = new FormDriver())
            {
                driver.Open();

                // The reset question is the first message, and Yes rewrites the defaults, whose
                // nginx stop arguments are "-s quit".
                Assert.Equal("Error loading settings. Reset to default values?", driver.Messages[0]);
                Assert.Equal("-s quit", FileManager.GetService("nginx").StopArguments);
            }
        }

        [Fact]
        public void StartWithMissingProgramShowsMessageAndGoesOn()
        {
            FormDriver.NewSettingsFolder();
            using (FormDriver driver = new FormDriver())
            {
                driver.Open();
                driver.Type("NginxPathText", "/nonexistent/nginx.exe");
                driver.Click("SaveSettingsButton");
                // Starting a missing program shows a message, but the status stays Stopped and the
                // start button stays usable.
                driver.Click("StartNginxButton");

                Assert.Equal("Unable to start nginx. Verify installation path.", driver.Messages[driver.Messages.Count - 1]);
                Assert.Equal("Stopped", driver.TextOf("NginxStatusValueLabel"));
                Assert.True(driver.Find<Button>("StartNginxButton").Enabled);
            }
        }
    }
}
