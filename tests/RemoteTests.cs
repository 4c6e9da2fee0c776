using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class RemoteTests
    {
        /// <summary>
        /// The mail, host and FTP servers of these tests all listen on this address.
        /// </summary>
        private const string Address = "127.0.0.11";

        /// <summary>A started program with a profile's figures and statistics files in the formats a refresh writes.</summary>
        private static mainForm Start(WorkFolder work, string ini)
        {
            // The settings.ini file is written before the form is made, so its content is what the
            // program starts with.
            File.WriteAllText(work.File("settings/settings.ini"), ini);
            File.WriteAllText(work.File("statistics/peers.txt"),
                "alpha.example.net;2024-01-01 10:00:00;5;4;1;2024-01-02 08:00:00\n" +
                "beta.example.net;2024-01-01 10:00:00;5;1;0;\n");
            // For an offline peer the statistics take the time from online.txt.
            File.WriteAllText(work.File("statistics/online.txt"), "beta.example.net;2024-01-01 12:30:00\n");
            mainForm form = new mainForm();
            form.Show();
            Priv.Pump();
            Priv.Get<Hashtable>(form, "config")["profileName"] = "MyBox";
            // These figures feed the outputs: 2 peers with 1 offline, 7 cards and 3 providers.
            // They appear as Peers: 2, Offline: 1, Cards: 7 and Providers: 3.
            Priv.Set(form, "tablePeersInfo", new int[] { 2, 1, 1 });
            Priv.Set(form, "allCards", 7);
            Priv.Set(form, "allProviders", 3);
            return form;
        }

        private static void AssertStatistics(string text)
        {
            Assert.Contains("MyBox", text);
            Assert.Contains("Peers: 2", text);
            Assert.Contains("Cards: 7", text);
            // An online peer's row comes from the last field of peers.txt.
            Assert.Contains("alpha.example.net;online since 2024-01-02 08:00:00;", text);
            Assert.Contains("beta.example.net;offline;2024-01-01 12:30:00", text);
        }

        [Fact]
        public void SavedSettingsAreFoundAfterARestart()
        {
            using (WorkFolder work = new WorkFolder())
            {
                using (mainForm form = Start(work, ""))
                {
                    Priv.Get<ComboBox>(form, "cmbRemoteType").SelectedIndex = 3;
                    Priv.Get<ComboBox>(form, "cmbRemotePeriod").SelectedIndex = 4;
                    Priv.Get<TextBox>(form, "txtRemoteEmail").Text = "me@example.net";
                    // This value contains '=', checking that it comes back whole.
                    Priv.Get<TextBox>(form, "txtRemoteAccPass").Text = "a=b";
                    Priv.Get<TextBox>(form, "txtRemoteOnlRoot").Text = "/www/stats";
                    Priv.Get<TextBox>(form, "txtRemoteOnlPass").Text = "auth";
                    Priv.Click(form, "btnRemoteSave_Click");
                }
                // Start empties settings.ini again, so the remote settings must survive somewhere
                // other than settings.ini.
                using (mainForm form = Start(work, ""))
                {
                    Assert.Equal(3, Priv.Get<ComboBox>(form, "cmbRemoteType").SelectedIndex);
                    Assert.Equal(4, Priv.Get<ComboBox>(form, "cmbRemotePeriod").SelectedIndex);
                    Assert.Equal("me@example.net", Priv.Get<TextBox>(form, "txtRemoteEmail").Text);
                    Assert.Equal("a=b", Priv.Get<TextBox>(form, "txtRemoteAccPass").Text);
                    Assert.Equal("/www/stats", Priv.Get<TextBox>(form, "txtRemoteOnlRoot").Text);
                    Assert.Equal("auth", Priv.Get<TextBox>(form, "txtRemoteOnlPass").Text);
                    // A field never set stays empty after the restart.
                    Assert.Equal("", Priv.Get<TextBox>(form, "txtRemoteLocalRoot").Text);
                }
            }
        }

        [Fact]
        public void LocalWebServerPageIsTheTemplateFilledWithTheStatistics()
        {
            using (WorkFolder work = new WorkFolder())
            using (mainForm form = Start(work, ""))
            {
                string root = Directory.CreateDirectory(work.File("www")).FullName;
                Priv.Get<TextBox>(form, "txtRemoteLocalRoot").Text = root;
                Priv.Get<TextBox>(form, "txtRemoteLocalPass").Text = "secret";
                // Type 2 writes status.php into the local root.
                string result = (string)Priv.Call(form, "RemoteSend", 2);
                string page = File.ReadAllText(Path.Combine(root, "status.php"));
                Assert.Contains("written", result);
                Assert.Contains("<h3>MyBox: ", page);
                Assert.Contains("<tr><td>Offline:</td><td>1</td></tr>", page);
                Assert.Contains("<tr><td>Providers:</td><td>3</td></tr>", page);
                Assert.Contains("<tr><td>alpha.example.net</td><td>online since 2024-01-02 08:00:00</td><td></td></tr>", page);
                // md5("secret"): the password itself is not on the page.
                Assert.Contains("'5ebe2294ecd0e0f08eab7690d2a6ee69'", page);
                // The HTML after the closing PHP tag must hold no '{'; the test takes that as
                // every template field being filled.
                Assert.DoesNotContain("{", page.Substring(page.IndexOf("?>")));
            }
        }

        [Fact]
        public void EmailGoesToTheMailServerOfSettingsIni()
        {
            using (WorkFolder work = new WorkFolder())
            using (StandIn.Python("smtp.py", "--address " + Address + " --port 8825 --dir \"" + work.File("mails") + "\"", 8825, Address))
            using (mainForm form = Start(work, "mailserver=" + Address + ":8825\n"))
            {
                Priv.Get<TextBox>(form, "txtRemoteEmail").Text = "me@example.net";
                // Type 0 sends mail to the server named by mailserver in settings.ini.
                string result = (string)Priv.Call(form, "RemoteSend", 0);
                Assert.Equal("The statistics were sent to me@example.net.", result);
                string mail = File.ReadAllText(work.File("mails/1.eml"));
                Assert.Contains("To: me@example.net", mail);
                // The body travels in base64 (UTF-8).
                string body = mail.Substring(mail.IndexOf("\n\n") + 2);
                AssertStatistics(System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(body)));
            }
        }

        [Fact]
        public void AccountKeepsTheStatisticsAndRefusesAWrongPassword()
        {
            using (WorkFolder work = new WorkFolder())
            {
                Directory.CreateDirectory(work.File("host"));
                // Each account line is user;password.
                File.WriteAllText(work.File("host/accounts.txt"), "me;right\n");
                using (StandIn.Python("host.py", "--bind " + Address + " --port 8811 --root \"" + work.File("host") + "\"", 8811, Address))
                using (mainForm form = Start(work, "host=http://" + Address + ":8811/\n"))
                {
                    Priv.Get<TextBox>(form, "txtRemoteAccUser").Text = "me";
                    Priv.Get<TextBox>(form, "txtRemoteAccPass").Text = "wrong";
                    Assert.Equal("The account refused the username or the password!", (string)Priv.Call(form, "RemoteSend", 1));
                    // A refused login leaves no statistics file behind.
                    Assert.False(File.Exists(work.File("host/accounts/me.txt")));

                    Priv.Get<TextBox>(form, "txtRemoteAccPass").Text = "right";
                    Assert.Equal("The statistics were sent to the account me.", (string)Priv.Call(form, "RemoteSend", 1));
                    AssertStatistics(File.ReadAllText(work.File("host/accounts/me.txt")));
                }
            }
        }

        [Fact]
        public void OnlineWebServerPageIsUploadedIntoThePageFolder()
        {
            using (WorkFolder work = new WorkFolder())
            {
                Directory.CreateDirectory(work.File("ftp/www"));
                // The FTP root is the ftp folder, so /www/ on the server is ftp/www here.
                using (StandIn.Ftp(work.File("ftp"), "web", "pw", Address))
                using (mainForm form = Start(work, ""))
                {
                    Priv.Get<TextBox>(form, "txtRemoteOnlFtpHost").Text = Address;
                    Priv.Get<TextBox>(form, "txtRemoteOnlFtpUser").Text = "web";
                    Priv.Get<TextBox>(form, "txtRemoteOnlFtpPass").Text = "pw";
                    Priv.Get<TextBox>(form, "txtRemoteOnlRoot").Text = "/www/";
                    // Type 3 uploads the page over FTP into the page folder.
                    Assert.Equal("The statistics page was uploaded to ftp://" + Address + "/www/status.php.", (string)Priv.Call(form, "RemoteSend", 3));
                    Assert.Contains("<tr><td>Cards:</td><td>7</td></tr>", File.ReadAllText(work.File("ftp/www/status.php")));
                }
            }
        }

        [Fact]
        public void StartSendsAtOnceAndAgainAfterThePeriodUntilStop()
        {
            using (WorkFolder work = new WorkFolder())
            using (mainForm form = Start(work, ""))
            {
                Priv.Get<Panel>(form, "pnlWeb").Visible = true;
                // No active profile: the refresh before each send leaves the figures as they are.
                Priv.Get<Hashtable>(form, "config")["profileName"] = "";
                string page = Path.Combine(Directory.CreateDirectory(work.File("www")).FullName, "status.php");
                Priv.Get<TextBox>(form, "txtRemoteLocalRoot").Text = work.File("www");
                Priv.Get<ComboBox>(form, "cmbRemoteType").SelectedIndex = 2;
                Priv.Get<ComboBox>(form, "cmbRemotePeriod").SelectedIndex = 0;
                Priv.Click(form, "btnRemoteStart_Click");
                Assert.True(File.Exists(page));
                Assert.True(Priv.Get<PictureBox>(form, "picRemoteSelectedLocal").Visible);
                Assert.False(Priv.Get<PictureBox>(form, "picRemoteSelectedEmail").Visible);
                // Period index 0 gives the bar a maximum of 300.
                Assert.Equal(300, Priv.Get<ProgressBar>(form, "barNextRemote").Maximum);

                File.Delete(page);
                Priv.Click(form, "remoteTimer_Tick");
                // A tick before remoteNext sends nothing.
                Assert.False(File.Exists(page));
                // Moving remoteNext into the past makes the next tick due.
                Priv.Set(form, "remoteNext", DateTime.Now.AddSeconds(-1));
                Priv.Click(form, "remoteTimer_Tick");
                Assert.True(File.Exists(page));

                Priv.Click(form, "btnRemoteStop_Click");
                File.Delete(page);
                // Even with a due time, a tick after Stop must send nothing.
                Priv.Set(form, "remoteNext", DateTime.Now.AddSeconds(-1));
                Priv.Click(form, "remoteTimer_Tick");
                Assert.False(File.Exists(page));
                Assert.False(Priv.Get<Timer>(form, "remoteTimer").Enabled);
                Assert.False(Priv.Get<PictureBox>(form, "picRemoteSelectedLocal").Visible);
            }
        }
    }
}
