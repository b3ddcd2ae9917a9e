/*
 * Starts, stops and watches nginx and php-cgi through two Service objects that FileManager stores
 * and reloads. On load the form writes default settings if FileManager reports no service names at
 * all. It then copies the stored paths and port into the Settings tab and enables only the Home
 * groups whose fields are filled. Finally it starts a timer that keeps calling RefreshStatus.
 * Every start or stop handler calls StartService or StopService and then RefreshStatus, so buttons
 * and labels follow the process state at once. Saving writes the edited fields back, reloads both
 * services from FileManager and works out again which sections are enabled.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;

namespace DRAVOLIN.Dev.WELPressed
{
    public partial class DefaultForm : Form
    {
        #region Constants

        /// <summary>
        /// Used both as the key for FileManager.GetService and as the process name given to
        /// Process.FromProcessName.
        /// </summary>
        private const string NginxServiceName = "nginx";
        private const string PhpServiceName = "php-cgi";
        private const string PhpStartArguments = "-b 127.0.0.1:{0}";
        private const string PhpServicePort = "9000";
        private const string SetPathsMessage = "Select the installation path of nginx and/or PHP";
        private const string SettingsLoadErrorMessage = "Error loading settings. Reset to default values?";
        private const string SettingsSavedMessage = "Settings saved";
        private const string StartErrorMessage = "Unable to start {0}. Verify installation path.";
        private const string StopErrorMessage = "Unable to stop {0}. Try to stop it manually.";

        #endregion

        #region Properties

        /// <summary>
        /// Assigned by InitializeSettingsFiles or LoadSettingsData, and read without null checks by
        /// the handlers and RefreshStatus, so one of those must run first.
        /// </summary>
        private Service NginxService { get; set; }
        private Service PhpService { get; set; }

        /// <summary>
        /// Reads the text box, not the saved service, so a path chosen with Browse counts before
        /// Save is pressed; whitespace-only text counts as empty.
        /// </summary>
        private bool IsNginxEnabled
        {
            get
            {
                if (NginxPathText.Text.Trim() == String.Empty)
                {
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Needs both a path and a port; either one blank disables the PHP section.
        /// </summary>
        private bool IsPhpEnabled
        {
            get
            {
                if (PhpPathText.Text.Trim() == String.Empty || PhpPortText.Text.Trim() == String.Empty)
                {
                    return false;
                }
                return true;
            }
        }

        #endregion

        #region Constructor

        public DefaultForm()
        {
            InitializeComponent();
        }
        
        #endregion

        #region Event Handlers

        /// <summary>
        /// LoadSettingsData has to come before EnableSections, RequestSetPaths and RefreshStatus,
        /// since they read the text boxes and Service properties it fills; the timer is switched on
        /// last, after the first refresh.
        /// </summary>
        private void DefaultForm_Load(object sender, EventArgs e)
        {
            LoadAboutTab();

            if (FileManager.GetServiceNames().Count == 0)
            {
                InitializeSettingsFiles();
            }
            LoadSettingsData();
            EnableSections();
            RequestSetPaths();
            RefreshStatus();
            // The designer sets the interval to 5000 ms.
            StatusRefreshTimer.Enabled = true;
        }

        private void StatusRefreshTimer_Tick(object sender, EventArgs e)
        {
            RefreshStatus();
        }

        private void StartNginxButton_Click(object sender, EventArgs e)
        {
            StartService(NginxService);
            RefreshStatus();
        }

        private void StopNginxButton_Click(object sender, EventArgs e)
        {
            StopService(NginxService);
            RefreshStatus();
        }

        private void StartPhpButton_Click(object sender, EventArgs e)
        {
            StartService(PhpService);
            RefreshStatus();
        }

        private void StopPhpButton_Click(object sender, EventArgs e)
        {
            StopService(PhpService);
            RefreshStatus();
        }

        /// <summary>
        /// Each StartService catches and reports its own failure, so a failed nginx start still
        /// goes on to try PHP.
        /// </summary>
        private void StartAllButton_Click(object sender, EventArgs e)
        {
            StartService(NginxService);
            StartService(PhpService);
            RefreshStatus();
        }

        private void StopAllButton_Click(object sender, EventArgs e)
        {
            StopService(NginxService);
            StopService(PhpService);
            RefreshStatus();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            RefreshStatus();
        }

        /// <summary>
        /// A cancelled dialog leaves the previous path untouched.
        /// </summary>
        private void NginxBrowseButton_Click(object sender, EventArgs e)
        {
            if (NginxOpenDialog.ShowDialog() == DialogResult.OK)
            {
                NginxPathText.Text = NginxOpenDialog.FileName;
            }
        }

        private void PhpBrowseButton_Click(object sender, EventArgs e)
        {
            if (PhpOpenDialog.ShowDialog() == DialogResult.OK)
            {
                PhpPathText.Text = PhpOpenDialog.FileName;
            }
        }

        /// <summary>
        /// Reloading after the save makes the fields show what was stored. For example, a port of
        /// 70000 fails the range check in UpdateSettings, so the saved arguments keep ":9000" and
        /// the reload puts 9000 back in the box.
        /// </summary>
        private void SaveSettingsButton_Click(object sender, EventArgs e)
        {
            UpdateSettings();
            LoadSettingsData();
            EnableSections();
            MainTabControl.SelectedTab = HomeTabPage;
        }

        private void ApplicationLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Hands the link text to Process.Start, which opens it through the shell.
            System.Diagnostics.Process.Start(((LinkLabel)sender).Text);
        }

        #endregion

        #region Methods

        /// <summary>
        /// Builds and saves default records for both services without assigning
        /// StartExecutablePath. nginx stops with "-s quit", and UpdateSettings later points its
        /// stop executable at the same file it starts. PHP stops by a forced taskkill of every
        /// php-cgi.exe image.
        /// </summary>
        private void InitializeSettingsFiles()
        {
            NginxService = new Service();
            NginxService.ServiceName = NginxServiceName;
            NginxService.StopArguments = "-s quit";
            NginxService.ReloadArguments = "-s reload";
            NginxService.Processes = new List<Process>() { Process.FromProcessName(NginxServiceName) };
            FileManager.SaveService(NginxService);

            PhpService = new Service();
            PhpService.ServiceName = PhpServiceName;
            PhpService.StartArguments = string.Format(PhpStartArguments, PhpServicePort);
            PhpService.StopExecutablePath = "taskkill";
            PhpService.StopArguments = "/f /im php-cgi.exe";
            PhpService.Processes = new List<Process>() { Process.FromProcessName(PhpServiceName) };
            FileManager.SaveService(PhpService);
        }

        /// <summary>
        /// Only InvalidOperationException from FileManager is handled; any other exception
        /// propagates to the caller.
        /// </summary>
        private void LoadSettingsData()
        {
            try
            {
                NginxService = FileManager.GetService(NginxServiceName);
                PhpService = FileManager.GetService(PhpServiceName);
            }
            catch (System.InvalidOperationException)
            {
                if (MessageBox.Show(SettingsLoadErrorMessage, this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                {
                    // The rebuilt defaults are used for the fields below without being read back
                    // from FileManager.
                    InitializeSettingsFiles();
                }
                else
                {
                    // Application.Exit would let DefaultForm_Load go on to ask for the paths, and
                    // under Mono that message box keeps the program running, so it ends here.
                    Environment.Exit(0);
                    return;
                }
            }
            NginxPathText.Text = NginxService.StartExecutablePath;
            PhpPathText.Text = PhpService.StartExecutablePath;
            if (PhpService.StartArguments.Contains(":"))
            {
                PhpPortText.Text = PhpService.StartArguments.Substring(PhpService.StartArguments.IndexOf(":") + 1,
                    PhpService.StartArguments.Length - PhpService.StartArguments.IndexOf(":") - 1);
            }
        }

        /// <summary>
        /// Start All and Stop All are usable only when both sections are enabled.
        /// </summary>
        private void EnableSections()
        {
            NginxStatusGroup.Enabled = IsNginxEnabled;
            PhpStatusGroup.Enabled = IsPhpEnabled;
            if (!IsNginxEnabled || !IsPhpEnabled)
            {
                StartAllButton.Enabled = false;
                StopAllButton.Enabled = false;
            }
            else
            {
                StartAllButton.Enabled = true;
                StopAllButton.Enabled = true;
            }
        }

        /// <summary>
        /// Prompts only when neither service is configured; one configured service is enough to
        /// skip it.
        /// </summary>
        private void RequestSetPaths()
        {
            if (!IsNginxEnabled && !IsPhpEnabled)
            {
                MainTabControl.SelectedTab = SettingsTabPage;
                MessageBox.Show(SetPathsMessage,
                    this.Text,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// nginx is saved only with a non-empty path. PHP is saved when either the path or the port
        /// is filled, so an empty path can be stored when only the port is set. A port that does
        /// not parse to 1..65535 leaves StartArguments as before. The confirmation appears even
        /// when nothing was saved.
        /// </summary>
        private void UpdateSettings()
        {
            if (NginxPathText.Text.Trim() != String.Empty)
            {
                NginxService.StartExecutablePath = NginxPathText.Text.Trim();
                NginxService.StopExecutablePath = NginxPathText.Text.Trim();
                FileManager.SaveService(NginxService);
            }

            if (PhpPathText.Text.Trim() != String.Empty || PhpPortText.Text.Trim() != String.Empty)
            {
                PhpService.StartExecutablePath = PhpPathText.Text.Trim();
                int phpPort;
                if (int.TryParse(PhpPortText.Text.Trim(), out phpPort) && phpPort > 0 && phpPort <= 65535)
                {
                    PhpService.StartArguments = string.Format(PhpStartArguments, phpPort);
                }
                FileManager.SaveService(PhpService);
            }
            MessageBox.Show(SettingsSavedMessage, this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Updates each enabled section from IsRunning: image, label and an enabled start or stop
        /// button. Memory is shown as MemoryUsage divided by 1024 with " K", so 2,097,152 shows
        /// "2048 K". A disabled section keeps whatever it last showed.
        /// </summary>
        private void RefreshStatus()
        {
            if (IsNginxEnabled)
            {
                if (NginxService.IsRunning)
                {
                    NginxStatusPicture.Image = Properties.Resources.started_large;
                    NginxStatusValueLabel.Text = "Running";
                    StartNginxButton.Enabled = false;
                    StopNginxButton.Enabled = true;
                }
                else
                {
                    NginxStatusPicture.Image = Properties.Resources.stopped_large;
                    NginxStatusValueLabel.Text = "Stopped";
                    StartNginxButton.Enabled = true;
                    StopNginxButton.Enabled = false;
                }
                NginxMemoryValueLabel.Text = (NginxService.MemoryUsage / 1024).ToString() + " K";
            }
            if (IsPhpEnabled)
            {
                if (PhpService.IsRunning)
                {
                    PhpStatusPicture.Image = Properties.Resources.started_large;
                    PhpStatusValueLabel.Text = "Running";
                    StartPhpButton.Enabled = false;
                    StopPhpButton.Enabled = true;
                }
                else
                {
                    PhpStatusPicture.Image = Properties.Resources.stopped_large;
                    PhpStatusValueLabel.Text = "Stopped";
                    StartPhpButton.Enabled = true;
                    StopPhpButton.Enabled = false;
                }
                PhpMemoryValueLabel.Text = (PhpService.MemoryUsage / 1024).ToString() + " K";
            }
            // Both running enables only Stop All and both stopped enables only Start All. A mixed
            // state disables both, leaving the single-service buttons. When either section is
            // disabled this block is skipped and EnableSections' state stands.
            if (IsNginxEnabled && IsPhpEnabled)
            {
                if (NginxService.IsRunning && PhpService.IsRunning)
                {
                    StartAllButton.Enabled = false;
                    StopAllButton.Enabled = true;
                }
                else if (!NginxService.IsRunning && !PhpService.IsRunning)
                {
                    StartAllButton.Enabled = true;
                    StopAllButton.Enabled = false;
                }
                else
                {
                    StartAllButton.Enabled = false;
                    StopAllButton.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Any exception from Start is caught and reported by ServiceName and nothing is rethrown,
        /// so callers always go on to RefreshStatus.
        /// </summary>
        private void StartService(Service serviceToStart)
        {
            try
            {
                serviceToStart.Start();
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format(StartErrorMessage, serviceToStart.ServiceName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void StopService(Service serviceToStop)
        {
            try
            {
                serviceToStop.Stop();
            }
            catch (Exception)
            {
                MessageBox.Show(string.Format(StopErrorMessage, serviceToStop.ServiceName), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void LoadAboutTab()
        {
            this.ApplicationVersionLabel.Text = "Version:" + Assembly.GetExecutingAssembly().GetName().Version.ToString(3);
        }

        #endregion
    }
}
