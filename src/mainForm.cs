using System;
using System.Drawing;
using System.IO;
using System.Collections;
using System.Text;
using System.Threading;
using System.Net;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// The setter replaces the whole table. Later InsertAlerts calls refill only the table set
        /// here, so a previously returned reference no longer receives updates.
        /// </summary>
        public System.Collections.Hashtable AlertList
        {
            get { return alertList; }
            set { alertList = value; }
        }
        /// <summary>
        /// This returns the live table, not a copy, so changes made through it are seen by every
        /// method here that reads config.
        /// </summary>
        public System.Collections.Hashtable Config
        {
            get { return config; }
        }
        public System.Collections.ArrayList Profiles
        {
            get { return profiles; }
        }
        public System.Collections.Hashtable TableShareInfo
        {
            get { return tableShareInfo; }
        }
        public System.Collections.Hashtable TableIdentInfo
        {
            get { return tableIdentInfo; }
        }

        private System.ComponentModel.IContainer components = null;
        private string host = "http://updates.example/";
        private string host_update = "updates.txt";
        private string version = "1.73";
        private Hashtable config = new Hashtable();
        private ArrayList profiles = new ArrayList();
        /// <summary>
        /// Each inner array is an RGB triple whose parts must lie in 0..255, or Color.FromArgb
        /// throws ArgumentException. Index 0 is used for even rows and index 1 for odd rows.
        /// </summary>
        private int[][] listColor = new int[][] { new int[] { 228, 228, 228 }, new int[] { 245, 245, 245 } };
        private int[][] listColorNoReshare = new int[][] { new int[] { 238, 178, 178 }, new int[] { 255, 195, 195 } };
        private Hashtable peerColor = new Hashtable();
        private int[] windowDefault = new int[4];
        private bool firstAtStatInfo = true;
        private bool firstUser = true;
        private bool firstConfig = true;
        private bool tempFileError = false;
        private bool firstWindowsActivation = true;
        private bool wait4status = false;
        private bool firstWeb = true;
        private bool recolorEnable = false;
        private bool newCSsendAuth = false;
        /// <summary>
        /// Another thread can set this to true to stop a running progress upload. FTPUpload resets
        /// it to false when such an upload starts.
        /// </summary>
        public bool interrupt = false;
        private Hashtable tableIdentInfo = new Hashtable();
        private Hashtable tableShareInfo = new Hashtable();
        private SortedList tableShareOnl = new SortedList();
        private SortedList tableCards = new SortedList();
        private Hashtable hashTemp = new Hashtable();
        private Hashtable alertList = new Hashtable();
        private int[] tablePeersInfo = new int[3];
        private int[] tableLevelInfo = new int[6];
        private int[] tableDistanceInfo = new int[6];
        private int allCards = 0;
        private int allProviders = 0;
        private Hashtable tableStatisticsPeers = new Hashtable();
        private SortedList tableStatisticsOnline = new SortedList();
        /// <summary>
        /// -1 equals no column index, so the first click on any column in these lists sorts
        /// descending.
        /// </summary>
        private int lstStatInfoSort = -1;
        private int lstStatusSort = -1;
        private int lstPeerTableSort = -1;
        private int lstCardsOfProviderSort = -1;
        private int lstPeerCardsSort = -1;
        private RichTextBox configTB = new RichTextBox();
        private string customFilePath = "";
        private bool linuxMode = true;
        private int pause = 0;
        private string currentFTPPath = "/";
        private string currentLocalPath = "";
        /// <summary>
        /// Every FTP request in this form reads this flag for its passive or active mode.
        /// </summary>
        private bool passiveFTP = true;
        private Random random = new Random();
        private Telnet telnetObj = new Telnet();

        /// <summary>
        /// Exit is hooked before InitializeComponent so that OnApplicationExit runs even when a
        /// later init step fails. The order after it matters: LoadIni reads the path that
        /// ConfigInit stores under "ini", and ProvidersInit reads the "ident.info" path, so neither
        /// can run before ConfigInit.
        /// </summary>
        public mainForm()
        {
            System.Windows.Forms.Application.ApplicationExit += new EventHandler(OnApplicationExit);
            InitializeComponent();
            winPosition = new SaveWindow(this);
            // The loggers are handed designer controls, so LoggerInit must follow
            // InitializeComponent.
            LoggerInit();
            ConfigInit();
            LoadIni();
            ProvidersInit();
        }
        private void mainForm_Load(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Application.DoEvents();
            Show();
            WindowInit();
        }
        private void mainForm_Shown(object sender, System.EventArgs e)
        {
            // BuildProfileMenu copies cmbProfiles and checks the entry equal to profileName as
            // they stand after these calls, so it has to stay after them.
            ProfileInit();
            LoadDefaultProfile();
            BuildProfileMenu();

            // Profile setup runs here rather than in the constructor, so the form is already
            // visible while profiles and remote settings load.
            LoadRemoteSettings();


            // host is read here, after LoadIni in the constructor may have replaced it with the
            // ini_host value.
            updater = new WebUpdater(host);

            // LoadIni always sets these two keys, with a default of "1", so the lookups cannot
            // miss. Any value other than "1" turns that check off.
            updater.ManagerVersion = config["ini_update_manager"].ToString() == "1";
            updater.PriraroVersion = config["ini_update_priraro"].ToString() == "1";
            updater.ThisVersion = version;

            // The update check runs on a background thread at lowest priority so that a slow or
            // unreachable update host does not freeze the UI. As a background thread, it does not
            // keep the process alive at exit.
            if (updater.NeedCheckUpdate())
            {
                Thread threadChecker = new Thread(new ThreadStart(CheckUpdate));
                threadChecker.IsBackground = true;
                threadChecker.Priority = ThreadPriority.Lowest;
                threadChecker.Start();
            }
        }
        /// <summary>
        /// Saves the designer position and size before applying the saved window layout. The stored
        /// value is either "maxim" or "left,top;widthxheight", for example "10,20;800x600". Any
        /// other shape is ignored and the designer layout stays.
        /// </summary>
        private void WindowInit()
        {
            windowDefault[0] = Left;
            windowDefault[1] = Top;
            windowDefault[2] = Width;
            windowDefault[3] = Height;

            if (config.ContainsKey("ini_window"))
            {
                string windowLayout = config["ini_window"].ToString();
                if (windowLayout == "maxim")
                {
                    WindowState = FormWindowState.Maximized;
                }
                else
                {
                    string[] wLocSize = windowLayout.Split(';');
                    if (wLocSize.Length == 2)
                    {
                        string[] wLoc = wLocSize[0].Split(',');
                        string[] wSize = wLocSize[1].Split('x');
                        if (wLoc.Length == 2 && wSize.Length == 2)
                        {
                            // Convert.ToInt16 throws on values that are not numbers or lie outside
                            // -32768..32767. Nothing catches that here, so a malformed ini_window
                            // value stops startup.
                            StartPosition = FormStartPosition.Manual;
                            Left = Convert.ToInt16(wLoc[0]);
                            Top = Convert.ToInt16(wLoc[1]);
                            Width = Convert.ToInt16(wSize[0]);
                            Height = Convert.ToInt16(wSize[1]);
                        }
                    }
                }
            }
            // Position saving starts only after the saved layout has been applied, so restoring
            // the layout is not itself recorded as a user move.
            winPosition.SetEnable(true);
        }
        private void LoggerInit()
        {
            priraroLogger = new PriraroLogger(txtPriraroLog, txtWatchDog, barPriraroTraffic);
            newCsLogger = new NewCsLogger(txtNewCsLog, btnNewCsLogStart, btnNewCsLogStop);
        }
        /// <summary>
        /// Clear comes first so the Add calls below cannot throw on duplicate keys. Every path
        /// below is relative to the working directory.
        /// </summary>
        private void ConfigInit()
        {
            config.Clear();
            config.Add("appTitle", "PRIRARO Manager v" + version);
            config.Add("profilesFile", @"settings/profiles.txt");
            config.Add("ini", @"settings/settings.ini");
            config.Add("ident.info", @"settings/ident.info");
            config.Add("channelinfo", @"settings/CCcam.channelinfo");
            config.Add("weblinks", @"settings/web.txt");
            // An empty name means no profile is active, and InsertAlerts returns early on it.
            config.Add("profileName", "");
            config.Add("adddatahelp", @"settings/add.data.example");
            config.Add("alerts", @"settings/alerts.txt");
            config.Add("remote", @"settings/remote.txt");
            config.Add("ftpclient_temp", @"temp/file_edit_view.tmp");

            config.Add("statistics_history", @"statistics/history.txt");
            config.Add("statistics_peers", @"statistics/peers.txt");
            config.Add("statistics_online", @"statistics/online.txt");

            config.Add("fav_little_on", @"images/fav_little_on.gif");
            config.Add("fav_little_off", @"images/fav_little_off.gif");

            // Empty profile, settings and alert files are created up front, so the later
            // getFileContent calls find them and do not raise the "does not exist" message box.
            if (!File.Exists(config["profilesFile"].ToString()))
                File.Create(config["profilesFile"].ToString()).Close();
            if (!File.Exists(config["ini"].ToString()))
                File.Create(config["ini"].ToString()).Close();
            if (!File.Exists(config["ini"].ToString()))
                File.Create(config["ini"].ToString()).Close();
            if (!File.Exists(config["alerts"].ToString()))
                File.Create(config["alerts"].ToString()).Close();

            // Unlike config, peerColor is not cleared first. ConfigInit can therefore run only
            // once per form, because a second call throws ArgumentException on these duplicate
            // keys.
            peerColor.Add("offline", Color.FromArgb(223, 223, 223));
            peerColor.Add("local", Color.FromArgb(62, 253, 62));
            peerColor.Add("nolocal", Color.FromArgb(100, 140, 250));
            peerColor.Add("nocard", Color.FromArgb(245, 255, 85));
            peerColor.Add("another", Color.FromArgb(253, 195, 62));

            lblProviderName.Text = "---";
            // Setting SelectedIndex to 0 throws ArgumentOutOfRangeException if the designer gave
            // the combo box no items.
            cmbAddDataGaction.SelectedIndex = 0;
            this.Text = config["appTitle"].ToString();
        }
        /// <summary>
        /// Each line is split as key=value, and only the first two pieces are kept. So "a=b=c"
        /// stores "b". Lines with no '=' are skipped. Keys are stored with an "ini_" prefix, so
        /// "language=German" becomes ini_language. When a key repeats, the last line wins.
        /// </summary>
        private void LoadIni()
        {
            // Trimming each line also removes the '\r' of CRLF files. A missing file gives "",
            // which splits into one empty line that the length check skips.
            string text = getFileContent(config["ini"].ToString()).Trim();
            string[] lines = text.Split('\n');

            foreach (string oneLine in lines)
            {
                string rLine = oneLine.Trim();
                string[] parts = rLine.Split('=');
                if (parts.Length < 2) continue;
                // A line such as "=x" stores "x" under the bare key "ini_", and "a=" stores an
                // empty value.
                AddConfig("ini_" + parts[0].Trim(), parts[1].Trim());
            }
            // Defaults are applied after parsing, so they never override a value read from the
            // file.
            SetDefaultIni("ini_update_manager", "1");
            SetDefaultIni("ini_update_priraro", "1");
            SetDefaultIni("ini_ecmpid", "ecm/pid");
            SetDefaultIni("ini_language", "English");
            // host= in settings.ini points the program at another maker's host.
            if (config.ContainsKey("ini_host")) host = config["ini_host"].ToString();
            // mailserver= (host or host:port) points the E-mail remote type at another mail server.
            if (config.ContainsKey("ini_mailserver")) mailServer = config["ini_mailserver"].ToString();
        }
        private void SetDefaultIni(string key, string value)
        {
            if (!config.ContainsKey(key)) config.Add(key, value);
        }
        /// <summary>
        /// Adds the key or overwrites it, and trims both sides. This lets repeated keys replace
        /// earlier values instead of throwing.
        /// </summary>
        private void AddConfig(string key, string value)
        {
            key = key.Trim();
            value = value.Trim();
            if (!config.ContainsKey(key))
            {
                config.Add(key, value);
            }
            else
            {
                config[key] = value;
            }
        }

        /// <summary>
        /// The alerts file holds blocks that begin with "Profile=name". The lines after the current
        /// profile's header (the whole line), up to the next "Profile=" line, become the alert keys.
        /// When no profile is active, the existing list is left unchanged.
        /// </summary>
        private void InsertAlerts()
        {
            if (config["profileName"].ToString() == "") return;

            string text = getFileContent(config["alerts"].ToString()).Trim();
            string[] lines = text.Split('\n');

            string line;
            // The header has to match the whole trimmed line exactly, with the same letter case.
            // "Profile = name" does not match.
            string token = "Profile=" + config["profileName"].ToString();
            bool activate = false;

            // The table is cleared and refilled in place, so anyone holding the reference from
            // AlertList sees the new entries.
            alertList.Clear();

            // Blank lines inside the active block are added too, as an empty key.
            foreach (string oneLine in lines)
            {
                line = oneLine.Trim();
                if (activate)
                {
                    // Only the first block for the profile is read. A later block with the same
                    // header is ignored.
                    if (line.StartsWith("Profile=")) break;
                    if (!alertList.ContainsKey(line))
                        alertList.Add(line, "alert");
                }
                else
                {
                    if (line == token) activate = true;
                }
            }
        }
        /// <summary>
        /// The fixed offsets leave room for the side menu and the header and footer bars. Width is
        /// set only on panels that stretch horizontally.
        /// </summary>
        private void resizePanels(int width, int height)
        {
            pnlStatInfo.Width = width - 205;
            pnlStatInfo.Height = height - 106;

            pnlPriraroLog.Width = width - 205;
            pnlPriraroLog.Height = height - 106;

            pnlNewCsLog.Width = width - 205;
            pnlNewCsLog.Height = height - 106;

            pnlConfigFiles.Width = width - 202;
            pnlConfigFiles.Height = height - 106;

            pnlWeb.Width = width - 202;
            pnlWeb.Height = height - 106;

            pnlCards.Height = height - 106;
            pnlStatus.Height = height - 106;
            pnlPeers.Height = height - 107;
        }
        /// <summary>
        /// A new content panel has to be added here, or changeButtonColor leaves it visible when
        /// the page changes.
        /// </summary>
        private void hideAllPanels()
        {
            pnlProfiles.Visible = false;
            pnlStatus.Visible = false;
            pnlStatInfo.Visible = false;
            pnlCards.Visible = false;
            pnlPriraroLog.Visible = false;
            pnlNewCsLog.Visible = false;
            pnlConfigFiles.Visible = false;
            pnlPeers.Visible = false;
            pnlAddData.Visible = false;
            pnlMessages.Visible = false;
            pnlWeb.Visible = false;
        }
        private void ShowAllConfig()
        {
            ShowAllConfig("", config);
        }
        private void ShowAllConfig(string filename)
        {
            ShowAllConfig(filename, config);
        }
        private void ShowAllConfig(string filename, Hashtable variable)
        {
            string text = "Config values:\r\n==========================\r\n";
            // The keys are Hashtable keys, so their order is not stable between runs.
            foreach (string key in variable.Keys)
            {
                text += "\r\n" + key + ": " + variable[key];
            }
            if (filename == "")
            {
                MessageBox.Show(text);
            }
            else
            {
                // The file goes into the relative temp folder. If that folder is missing,
                // StreamWriter throws.
                TextWriter tw = new StreamWriter(@"temp/" + filename);
                tw.Write(text);
                tw.Close();
            }
        }
        private void changeButtonColor(string selected)
        {
            hideAllPanels();
            // Every control in panelMainMenu must be a Button. Any other control type makes this
            // foreach cast throw InvalidCastException.
            foreach (Button but in panelMainMenu.Controls)
            {
                if (but.Text != selected)
                {
                    but.BackColor = Color.FromArgb(224, 224, 224);
                }
                else
                {
                    but.BackColor = Color.FromArgb(177, 217, 202);
                    // The header has the form "[ name ]". The refresh handler compares it
                    // upper-cased with "[ STAT.INFO ]", so that button's text must read
                    // "Stat.Info" in some letter case.
                    lblPageName.Text = "[ " + selected + " ]";
                }
            }
        }
        public string getFileContent(string filename)
        {
            return getFileContent(filename, true);
        }
        /// <summary>
        /// showError is never read, so a missing file always shows a message box. In every case a
        /// missing file returns "".
        /// </summary>
        public string getFileContent(string filename, bool showError)
        {
            string text = "";
            if (!File.Exists(filename))
            {
                MessageBox.Show("The file \"" + filename + "\" does not exists!", "File Error:");
            }
            else
            {
                TextReader tr = new StreamReader(filename);
                text = tr.ReadToEnd();
                tr.Close();
            }
            return text;
        }
        /// <summary>
        /// Each line of ident.info has the form "key;name". Any word of the name that occurs inside
        /// the key is removed, so "0100;0100 Name" gives "Name". Markers are moved to the end:
        /// "[NS] X" becomes "X [NS]". Lines that end up with an empty key or name are dropped. A
        /// repeated key overwrites the earlier one.
        /// </summary>
        private void ProvidersInit()
        {
            string text = getFileContent(config["ident.info"].ToString()).Trim();
            string[] lines = text.Split('\n');

            foreach (string oneLine in lines)
            {
                string line = oneLine.Trim();
                string[] parts = line.Split(';');
                if (parts.Length != 2) continue;

                string key = parts[0].Trim();
                string val = parts[1].Trim();
                string[] splitTEXT = val.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                for (int i = 0; i < splitTEXT.Length; i++)
                    if (key.IndexOf(splitTEXT[i].Trim()) >= 0) val = val.Replace(splitTEXT[i], "");
                val = val.Trim();
                // The text around the marker keeps its spaces, so "Card (Old)" becomes "Card  (Old
                // Card)" with two spaces. The final Trim only touches the ends.
                if (val.IndexOf("(Old)") >= 0) val = val.Replace("(Old)", "") + " (Old Card)";
                if (val.IndexOf("(ID.Unused)") >= 0) val = val.Replace("(ID.Unused)", "") + " (ID.Unused)";
                // The ordinal comparison matches "[NS]" exactly, and Substring(4) drops exactly
                // those four characters.
                if (val.StartsWith("[NS]", StringComparison.Ordinal)) val = val.Substring(4).Trim() + " [NS]";
                val = val.Replace("0500", "");
                val = val.Trim();
                if (val == "" || key == "") continue;
                tableIdentInfo[key] = val;
            }
        }
        /// <summary>
        /// The rows alternate between the two listColor shades: even rows use the first, odd rows
        /// the second. This has to be re-run after any sort or insert.
        /// </summary>
        private void setListColor(ListView lvObj)
        {

            for (int i = 0; i < lvObj.Items.Count; i++)
            {
                lvObj.Items[i].BackColor = Color.FromArgb(
                    listColor[(i % 2)][0],
                    listColor[(i % 2)][1],
                    listColor[(i % 2)][2]
                );
            }
        }
        /// <summary>
        /// Returns all tableShareOnl keys whose address matches, joined with commas and in the
        /// SortedList's key order. Returns "" when nothing matches.
        /// </summary>
        private string getPeerKey(string address)
        {
            string keys = "";
            int no = 0;
            // Every key of tableShareOnl must be a string and every value a shareOnlStruct, or the
            // loop or the cast throws InvalidCastException.
            shareOnlStruct st = new shareOnlStruct();
            foreach (string Key in tableShareOnl.Keys)
            {
                st = (shareOnlStruct)tableShareOnl[Key];
                if (st.address == address)
                {
                    keys += (no == 0 ? "" : ",") + Key;
                    no++;
                }
            }
            return keys;
        }
        /// <summary>
        /// lastSort belongs to the caller and persists across clicks. Clicking the same column
        /// again flips the order, and clicking a new column always starts descending. The top
        /// visible item is captured by index before sorting, and that index is scrolled back to
        /// afterwards. The row shown there may differ after the sort.
        /// </summary>
        public void listSorter(object sender, ColumnClickEventArgs e, ref int lastSort, bool reColor)
        {

            ListViewSorter Sorter = new ListViewSorter();
            ListView xList = (ListView)sender;

            // TopItem needs at least one item, so empty lists return here before it is read.
            if (xList.Items.Count == 0) return;
            int topItem = xList.TopItem.Index;

            if (lastSort == e.Column)
            {
                if (xList.Sorting == SortOrder.Ascending)
                    xList.Sorting = SortOrder.Descending;
                else
                    xList.Sorting = SortOrder.Ascending;
            }
            else
            {
                xList.Sorting = SortOrder.Descending;
            }
            lastSort = e.Column;

            Sorter.ByColumn = e.Column;
            // Assigning ListViewItemSorter makes the ListView sort at once, so Sorting and
            // ByColumn have to be set before this line.
            xList.ListViewItemSorter = Sorter;
            if (!(xList.ListViewItemSorter is ListViewSorter))
                return;

            // Sorting does not change the item count, so the saved index still lies within Items.
            xList.TopItem = xList.Items[topItem];

            if (reColor) setListColor(xList);
        }
        /// <summary>
        /// Pads with leading zeros up to length, for example (7, 3) gives "007". Longer numbers are
        /// never cut. A negative number gets its zeros before the minus sign.
        /// </summary>
        private string CreateZeros(int number, int length)
        {
            string no = number.ToString().Trim();
            while (no.Length < length)
            {
                no = "0" + no;
            }
            return no;
        }
        /// <summary>
        /// Pads on the left, so ("7", 3) gives "  7". Longer strings are returned unchanged.
        /// </summary>
        private string putSpaces(string str, int length)
        {
            while (str.Length < length)
            {
                str = " " + str;
            }
            return str;
        }
        private string RemoveBrackets(string name)
        {
            name = NewCsLogger.removeBetween(name, "[", "]");
            name = NewCsLogger.removeBetween(name, "(", ")");
            name = name.Trim();
            // Only a trailing '&' that is also the first '&' is removed. "Name&" becomes "Name",
            // while "A&B&" and "&" stay as they are. An empty name gives -1 on both sides of the
            // comparison, and the Length > 1 check keeps it away from Substring.
            if (name.IndexOf('&') == name.Length - 1 && name.Length > 1) name = name.Substring(0, name.Length - 1);
            return name;
        }
        /// <summary>
        /// Both strings are parsed with Convert.ToDateTime in the current culture, and it throws on
        /// bad input. For one day and 2:03:04 the result is " 1d 02:03:04". With no whole days it
        /// is " 0d 02:03:04". The leading space lines up values below 10 days. A negative span is
        /// not handled.
        /// </summary>
        private string GenerateTime(string time, string now)
        {
            DateTime Dtime = Convert.ToDateTime(time);
            DateTime Dnow = Convert.ToDateTime(now);
            TimeSpan ts = Dnow - Dtime;
            return (ts.Days < 10 ? " " : "") + (ts.Days > 0 ? ts.ToString().Replace(".", "d ") : "0d " + ts.ToString());
        }
        public static bool isEmail(string inputEmail)
        {
            string strRegex =
                    "^([a-zA-Z0-9_\\-\\.]+)@((\\[[0-9]{1,3}" +
                    "\\.[0-9]{1,3}\\.[0-9]{1,3}\\.)|(([a-zA-Z0-9\\-]+\\.)+))" +
                    "([a-zA-Z]{2,4}|[0-9]{1,3})(\\]?)$";
            Regex re = new Regex(strRegex);
            if (re.IsMatch(inputEmail))
                return (true);
            else
                return (false);
        }
        /// <summary>
        /// Returns true only when every comma-separated fragment appears in error. For example,
        /// "Unable,connect,server" needs all three words.
        /// </summary>
        private bool checkError(string error, string search)
        {
            // The match is case-sensitive. An empty fragment always matches because IndexOf("") is
            // 0, so an empty search string returns true.
            string[] eArr = search.Split(',');
            foreach (string fragment in eArr)
                if (error.IndexOf(fragment) < 0) return false;
            return true;
        }
        /// <summary>
        /// Wraps the value in single quotes for the remote shell and turns each ' into '\''. A null
        /// value gives ''.
        /// </summary>
        private static string ShellQuote(string value)
        {
            // For example, it's becomes 'it'\''s'.
            return "'" + (value ?? "").Replace("'", "'\\''") + "'";
        }
        public bool FTPDownload(string localPath, string remotePath)
        {
            return FTPDownload(localPath, remotePath, true, null);
        }
        public bool FTPDownload(string localPath, string remotePath, bool download)
        {
            return FTPDownload(localPath, remotePath, download, null);
        }
        /// <summary>
        /// The transfer is retried on a "(500)" error up to 5 attempts, with 100 ms between them.
        /// Other errors are mapped to readable text and shown once. The method returns true only
        /// when the transfer completes. When download is false, it only checks that the file can be
        /// opened. The progress bar uses a fixed 0..200 scale.
        /// </summary>
        public bool FTPDownload(string localPath, string remotePath, bool download, ProgressBar bar)
        {
            // These three keys are not among those ConfigInit adds, so a profile has to supply
            // them before any transfer. A missing key makes ToString throw NullReferenceException
            // here, before the try, so the retry and message handling below never run.
            string ip = config["ipAddress"].ToString().Trim();
            string ftpUser = config["ftpUser"].ToString().Trim();
            string ftpPass = config["ftpPassword"].ToString().Trim();

            string error;
            bool ret = false;
            bool retry = true;
            int retryNum = 0;

            while (retry)
            {
                retryNum++;
                retry = false;
                FileStream output = null;

                try
                {
                    NetworkCredential login = new NetworkCredential(ftpUser, ftpPass);

                    // remotePath is joined after a "/", so a name with a leading "/" gives "//" in
                    // the URI.
                    Uri source = new Uri("ftp://" + ip + "/" + remotePath);

                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(source);
                    request.Method = WebRequestMethods.Ftp.DownloadFile;
                    request.UseBinary = true;
                    request.Credentials = login;

                    request.UsePassive = passiveFTP;

                    FtpWebResponse response = (FtpWebResponse)request.GetResponse();
                    Stream input = response.GetResponseStream();

                    long fileSize = response.ContentLength;

                    int buffInt = 4096;
                    byte[] buffer = new byte[buffInt];
                    int bytesRead;
                    long part = 0;

                    if (bar != null)
                    {
                        FtpInvoke(delegate
                        {
                            bar.Minimum = 0;
                            bar.Value = 0;
                            bar.Maximum = 200;
                        });
                    }
                    if (download)
                    {
                        // FileMode.Create truncates an existing local file. It runs only after
                        // GetResponse has succeeded, so a failed connection leaves an earlier
                        // local copy as it was.
                        output = new FileStream(localPath, FileMode.Create);

                        bytesRead = input.Read(buffer, 0, buffInt);

                        if (bar == null)
                        {
                            while (bytesRead > 0)
                            {
                                output.Write(buffer, 0, bytesRead);
                                bytesRead = input.Read(buffer, 0, buffInt);
                            }
                        }
                        else
                        {
                            while (bytesRead > 0)
                            {
                                output.Write(buffer, 0, bytesRead);
                                bytesRead = input.Read(buffer, 0, buffInt);
                                // part counts the bytes of the next read rather than the one just
                                // written, so the first read is never counted and the bar ends short
                                // of the full size by it. A server that gives no size (ContentLength -1)
                                // leaves the bar at 0.
                                part += bytesRead;
                                // For example, a 1000000-byte file with part at 250000 gives
                                // 250000 * 200 / 1000000 = 50 on the 0..200 bar.
                                if (fileSize > 0) FtpInvoke(delegate { bar.Value = (int)Math.Round(part * 200f / fileSize); });
                            }
                        }
                        output.Close();
                    }
                    input.Close();
                    response.Close();
                    request.Abort();
                    ret = true;
                    error = "";
                }
                catch (Exception exp)
                {
                    // The local file is only closed here, not deleted, so a failed download leaves
                    // a partial or empty file at localPath. A retry reopens it with
                    // FileMode.Create and starts over.
                    if (output != null) output.Close();
                    error = exp.Message;
                    if (checkError(error, "(500)") && retryNum < 5)
                    {
                        Thread.Sleep(100);
                        retry = true;
                    }
                    else
                    {
                        // The checks run in order and the first match wins. A message that matches
                        // none of them is shown as the raw exception text.
                        if (checkError(error, "(530)")) error = "Invalid FTP User and/or Password!";
                        else if (checkError(error, "(550)")) error = "The \"" + remotePath + "\" file not found!";
                        else if (checkError(error, "(500)")) error = "Network response error (Error:500)!";
                        else if (checkError(error, "Unable,connect,server")) error = "Can't connect to \"" + ip + "\" IP Address";
                        MessageBox.Show(error, "PRIRARO Manager: Network Error!");
                    }
                }
            }
            return ret;
        }
        public void FTPUpload(string localPath, string remotePath)
        {
            FTPUpload(localPath, remotePath, "", null);
        }
        public void FTPUpload(string localPath, string remotePath, string chmod)
        {
            FTPUpload(localPath, remotePath, chmod, null);
        }
        /// <summary>
        /// A blank path is ignored, and a relative path gets a leading "/". The whole local file is
        /// read into memory first. In progress mode it is sent in 1024-byte blocks. For example,
        /// 2500 bytes gives 3 blocks, and the last one has 1024 - (3072 - 2500) = 452 bytes.
        /// </summary>
        public void FTPUpload(string localPath, string remotePath, string chmod, ProgressBar bar)
        {
            string ip = config["ipAddress"].ToString();
            string ftpUser = config["ftpUser"].ToString();
            string ftpPass = config["ftpPassword"].ToString();
            // An empty or whitespace-only path returns without any transfer or message.
            if (remotePath.Trim() == "") return;
            if (remotePath.Substring(0, 1) != "/") remotePath = "/" + remotePath.Trim();

            bool retry = true;
            int retryNum = 0;

            while (retry)
            {
                retry = false;
                retryNum++;
                FileStream stream = null;

                try
                {
                    // remotePath begins with "/" at this point, so no separator is added after the
                    // IP.
                    FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ip + remotePath));

                    request.Method = WebRequestMethods.Ftp.UploadFile;
                    request.Credentials = new NetworkCredential(ftpUser, ftpPass);
                    request.UsePassive = passiveFTP;

                    request.UseBinary = true;
                    // With KeepAlive off, the control connection is closed after each request
                    // instead of being reused.
                    request.KeepAlive = false;

                    stream = File.OpenRead(localPath);
                    byte[] buffer = new byte[stream.Length];
                    stream.Read(buffer, 0, buffer.Length);
                    stream.Close();

                    Stream reqStream = request.GetRequestStream();

                    if (bar == null)
                    {
                        reqStream.Write(buffer, 0, buffer.Length);
                    }
                    else
                    {
                        int filePartSize = 1024;
                        // A 0-byte file gives 0 blocks. Nothing is written and Maximum becomes 0,
                        // but the request stream is still closed, so an empty remote file is sent.
                        long blocks = (long)Math.Ceiling(((float)buffer.Length / filePartSize));
                        FtpInvoke(delegate
                        {
                            bar.Minimum = 0;
                            bar.Value = 0;
                            bar.Maximum = (int)blocks;
                        });
                        // interrupt is cleared at the start so that a stale request from an
                        // earlier upload does not stop this one. Another thread can set it to end
                        // the upload early, and the partial upload is then closed and kept.
                        interrupt = false;
                        for (int z = 0; z < blocks; z++)
                        {
                            byte[] buffer_part = new byte[filePartSize];
                            // A size that is an exact multiple fills the last block. For 2048
                            // bytes there are 2 blocks, and the last gets 1024 - (2048 - 2048) =
                            // 1024 bytes.
                            int partSize = z < blocks - 1 ? filePartSize : filePartSize - (int)(filePartSize * blocks - buffer.Length);
                            for (int zi = 0; zi < partSize; zi++) buffer_part[zi] = buffer[zi + z * filePartSize];
                            if (interrupt)
                            {
                                break;
                            }
                            else
                            {
                                reqStream.Write(buffer_part, 0, partSize);
                                // z ends at blocks - 1 while Maximum is blocks, so the bar stops
                                // one step below its maximum.
                                FtpInvoke(delegate { bar.Value = z; });
                            }
                        }
                    }
                    reqStream.Close();

                    // The chmod is sent over the remote shell only after the upload stream is
                    // closed, because the file has to exist on the box first. The pause gives the
                    // shell time to run the command before the connection closes.
                    if (chmod != "")
                    {
                        telnetObj.Connect();
                        if (telnetObj.Connected)
                        {
                            // GetDirectoryName returns backslashes on Windows, so they are turned
                            // back into "/" for the remote path.
                            telnetObj.Execute("cd " + ShellQuote(Path.GetDirectoryName(remotePath).Replace(@"\", "/")));
                            telnetObj.Execute("chmod " + ShellQuote(chmod) + " " + ShellQuote(Path.GetFileName(remotePath)));
                            Thread.Sleep(200);
                            telnetObj.Close();
                        }
                    }
                }
                catch (Exception exp)
                {
                    if (stream != null) stream.Close();
                    // A retry repeats the whole attempt: the local file is read again, a new
                    // request is made, and the upload starts again from block 0.
                    if (checkError(exp.Message, "(500)") && retryNum < 5)
                    {
                        Thread.Sleep(100);
                        retry = true;
                    }
                    else
                    {
                        MessageBox.Show(exp.Message);
                    }
                }
            }
        }
        /// <summary>
        /// from must begin with "/" because it is joined straight after the IP. The library sends
        /// to as the RNTO target.
        /// </summary>
        private void FTPRename(string from, string to)
        {
            string ip = config["ipAddress"].ToString();
            string ftpUser = config["ftpUser"].ToString();
            string ftpPass = config["ftpPassword"].ToString();

            try
            {
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ip + from));

                request.Method = WebRequestMethods.Ftp.Rename;
                request.Credentials = new NetworkCredential(ftpUser, ftpPass);
                request.UsePassive = passiveFTP;

                request.UseBinary = true;
                request.KeepAlive = false;

                request.RenameTo = to;

                request.GetResponse().Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        private void FTPRemove(string filename)
        {
            string ip = config["ipAddress"].ToString();
            string ftpUser = config["ftpUser"].ToString();
            string ftpPass = config["ftpPassword"].ToString();

            try
            {
                // filename is joined straight after the IP, so it must begin with "/".
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ip + filename));

                request.Method = WebRequestMethods.Ftp.DeleteFile;
                request.Credentials = new NetworkCredential(ftpUser, ftpPass);
                request.UsePassive = passiveFTP;

                request.UseBinary = true;
                request.KeepAlive = false;

                request.GetResponse().Close();
            }
            catch (Exception exp)
            {
                MessageBox.Show(exp.Message);
            }
        }
        private void FTPMakeDirectory(string dirName)
        {
            FTPMakeDirectory(dirName, true);
        }
        /// <summary>
        /// When showerror is false, failures are silent, for example when the directory already
        /// exists.
        /// </summary>
        public void FTPMakeDirectory(string dirName, bool showerror)
        {
            string ip = config["ipAddress"].ToString();
            string ftpUser = config["ftpUser"].ToString();
            string ftpPass = config["ftpPassword"].ToString();

            try
            {
                // dirName is joined straight after the IP, so it must begin with "/". The FTP
                // command creates only the last directory of the path.
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ip + dirName));

                request.Method = WebRequestMethods.Ftp.MakeDirectory;
                request.Credentials = new NetworkCredential(ftpUser, ftpPass);
                request.UsePassive = passiveFTP;

                request.UseBinary = true;
                request.KeepAlive = false;

                request.GetResponse().Close();
            }
            catch (Exception exp)
            {
                if (showerror)
                {
                    MessageBox.Show(exp.Message);
                }
            }
        }
        public string[] GetFileList()
        {
            return GetFileList("/");
        }
        /// <summary>
        /// In linux mode the entries come from an FTP name listing, with "(500)" retried up to 5
        /// times. Any other failure returns null. In local mode, files larger than 100000 bytes are
        /// skipped.
        /// </summary>
        public string[] GetFileList(string folder)
        {
            string[] result = null;
            StringBuilder result_text = new StringBuilder();
            if (linuxMode)
            {
                string ip = config["ipAddress"].ToString();
                string ftpUser = config["ftpUser"].ToString();
                string ftpPass = config["ftpPassword"].ToString();

                bool retry = true;
                int retryNum = 0;

                while (retry)
                {
                    retryNum++;
                    retry = false;

                    try
                    {
                        // folder is joined straight after the IP, so it must begin with "/".
                        FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri("ftp://" + ip + folder));
                        request.UseBinary = true;
                        request.Credentials = new NetworkCredential(ftpUser, ftpPass);
                        // ListDirectory returns names only, without sizes or entry types.
                        request.Method = WebRequestMethods.Ftp.ListDirectory;
                        request.UsePassive = passiveFTP;

                        WebResponse response = request.GetResponse();

                        StreamReader reader = new StreamReader(response.GetResponseStream());
                        string line = reader.ReadLine();

                        while (line != null)
                        {
                            result_text.Append(line);
                            result_text.Append("\n");
                            line = reader.ReadLine();
                        }
                        reader.Close();
                        response.Close();

                        // This drops the trailing newline. If the listing is empty, LastIndexOf
                        // returns -1, Remove throws, and the result is null.
                        result_text.Remove(result_text.ToString().LastIndexOf('\n'), 1);

                        result = result_text.ToString().Split('\n');
                    }
                    catch (Exception exp)
                    {
                        // After the fifth "(500)" failure, or after any other error, the result is
                        // null, so callers have to check for it.
                        if (checkError(exp.Message, "(500)") && retryNum < 5)
                        {
                            Thread.Sleep(100);
                            retry = true;
                        }
                        else
                        {
                            result = null;
                        }
                    }
                }
            }
            else
            {
                // A missing folder makes GetFiles throw DirectoryNotFoundException, and nothing
                // here catches it. Only files directly in the folder are listed, not subfolders.
                DirectoryInfo d = new DirectoryInfo(folder);
                FileInfo[] infos = d.GetFiles("*");
                foreach (FileInfo f in infos)
                {
                    // A file of exactly 100000 bytes is still listed.
                    if (f.Length > 100000) continue;
                    result_text.Append(f.Name + "\n");
                }
                // In local mode, a folder with no files gives one empty string rather than an
                // empty array.
                result = result_text.ToString().Trim().Split('\n');
            }
            return result;
        }
        private void remoteCHMOD(string file, string attributes)
        {
            // No cd is sent first, so a relative file name is resolved from the remote shell's
            // starting directory.
            telnetObj.Connect();
            if (telnetObj.Connected)
            {
                telnetObj.Execute("chmod " + ShellQuote(attributes) + " " + ShellQuote(file));
                Thread.Sleep(100);
                telnetObj.Close();
            }
        }
        /// <summary>
        /// In Windows mode, the local services are stopped unless their "Leave" setting is "Y".
        /// Environment.Exit then ends the process and every thread. ApplicationExit also calls this
        /// handler.
        /// </summary>
        private void exitToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (!linuxMode)
            {
                // Stopping process if working
                string path;

                // Only the exact value "N" stops the service, so any other value leaves it
                // running. If the key is missing, ToString throws NullReferenceException before
                // Environment.Exit is reached.
                if (config["winPriraroLeave"].ToString() == "N")
                {
                    path = config["winPriraroExe"].ToString();
                    // The name passed on has no folder and no extension, so "C:\bin\server.exe"
                    // gives "server".
                    if (File.Exists(path) && isRunning(Path.GetFileNameWithoutExtension(path)))
                    {
                        StopWindowsPriraro();
                    }
                }
                if (config["winNewCsLeave"].ToString() == "N")
                {
                    path = config["winNewCsExe"].ToString();
                    if (File.Exists(path) && isRunning(Path.GetFileNameWithoutExtension(path)))
                    {
                        StopWindowsNewCS();
                    }
                }
            }
            if (remoteTimer != null) remoteTimer.Stop();
            Environment.Exit(0);
        }
        private void refreshToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            // The page is found from the header label text that changeButtonColor sets, so a
            // renamed button breaks this match.
            if (lblPageName.Text.Trim().ToUpper() == "[ STAT.INFO ]")
            {
                loadStatInfo();
            }
            else
            {
                RefreshInformation();
            }
        }

        private void BuildProfileMenu()
        {
            // Clearing first lets this be called again after the profile list changes without
            // duplicating entries.
            mnuProfiles.DropDown.Items.Clear();

            ToolStripMenuItem subitem;
            string text;

            for (int i = 0; i < cmbProfiles.Items.Count; i++)
            {
                subitem = new ToolStripMenuItem();
                text = cmbProfiles.Items[i].ToString();
                subitem.Text = text;
                // Only the entry whose text equals the active profile name exactly gets the check
                // mark.
                if (text == config["profileName"].ToString()) subitem.Checked = true;
                subitem.Click += new EventHandler(MenuLoadProfile);
                mnuProfiles.DropDown.Items.Add(subitem);
            }
        }
        /// <summary>
        /// sender.ToString() on a menu item gives its Text, which is the profile name. Loading the
        /// profile follows the same order as the profile panel: show the panel, select the name,
        /// load the profile, then activate it.
        /// </summary>
        private void MenuLoadProfile(object sender, EventArgs e)
        {
            string profileName = sender.ToString();
            // Choosing the profile that is already active does nothing.
            if (profileName != config["profileName"].ToString())
            {
                btnProfiles_Click(sender, e);
                cmbProfiles.Text = profileName;
                btnLoadProfileInfo_Click(sender, e);
                btnActivateProfile_Click(sender, e);
            }
        }
        private void OnApplicationExit(object sender, EventArgs e)
        {
            exitToolStripMenuItem2_Click(sender, e);
        }
        private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Each click opens a new non-modal instance.
            AboutForm aboutObj = new AboutForm();
            aboutObj.Show();
        }
        private void compatibleBoxToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The form receives host as it stands after any ini_host override.
            CompatibleForm cfObj = new CompatibleForm(this, host);
            cfObj.Show();
        }
        private void settingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            settings settingsObj = new settings(this);
            settingsObj.Show();
        }
        private void historyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            HistoryForm historyObj = new HistoryForm();
            historyObj.Show();
        }
    }
}
