using System;
using System.Collections;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class AddDataTests
    {
        private const string Box = "127.0.0.9";

        private static void Fill(mainForm form, params string[] pairs)
        {
            for (int i = 0; i < pairs.Length; i += 2) Priv.Get<TextBox>(form, pairs[i]).Text = pairs[i + 1];
        }

        private static string[] Queue(mainForm form)
        {
            ListBox queue = Priv.Get<ListBox>(form, "lsbAddData");
            string[] items = new string[queue.Items.Count];
            queue.Items.CopyTo(items, 0);
            return items;
        }

        private static void QueueOneOfEachKind(mainForm form)
        {
            Fill(form, "txtAddDataCaddress", "card.example.net", "txtAddDataCport", "12000", "txtAddDataCuser", "user1",
                "txtAddDataCpassword", "pass1", "txtAddDataCecmbuff", "2", "txtAddDataCcaidprovid", "0100:000080",
                "txtAddDataGaddress", "epsilon.example.net", "txtAddDataGport1", "12005", "txtAddDataGport2", "12006",
                "txtAddDataGpassword", "epspass", "txtAddDataGlevel1", "1",
                "txtAddDataX", "2", "txtAddDataO1", "3000", "txtAddDataO2", "5000", "txtAddDataFree", "F: { free line }");
            Priv.Click(form, "btnAddDataLines_Click");
            Priv.Click(form, "btnAddDataValues_Click");
            Priv.Click(form, "btnAddDataFree_Click");
        }

        [Fact]
        public void LinesValuesAndFreeCommandQueueInTheFormatsOfTheLabels()
        {
            using (new WorkFolder())
            using (mainForm form = new mainForm())
            {
                QueueOneOfEachKind(form);
                Fill(form, "txtAddDataCaddress", "", "txtAddDataCport", "", "txtAddDataCuser", "", "txtAddDataCpassword", "",
                    "txtAddDataCecmbuff", "", "txtAddDataCcaidprovid", "", "txtAddDataGlevel2", "2",
                    "txtAddDataX", "", "txtAddDataO1", "", "txtAddDataO2", "", "txtAddDataI", "10", "txtAddDataN1", "4000",
                    "txtAddDataN2", "6000", "txtAddDataJ", "1");
                Priv.Get<ComboBox>(form, "cmbAddDataGaction").SelectedIndex = 1;
                Priv.Get<CheckBox>(form, "chkAddDataHello").Checked = true;
                Priv.Click(form, "btnAddDataLines_Click");
                Priv.Click(form, "btnAddDataValues_Click");
                Assert.Equal(new[] {
                    "C:{card.example.net 12000 user1 pass1 01 02 03 04 05 06 07 08 09 10 11 12 13 14}{2}{0100:000080}",
                    "G:{epsilon.example.net {12005 12006 {epspass {1}}}}",
                    "X:{2}", "O:{3000 5000}", "F: { free line }",
                    "-G:{epsilon.example.net {12005 12006 {epspass {1 2}}}}",
                    "I:{10}", "N:{4000 6000}", "J:{1}", "H:{}" }, Queue(form));
            }
        }

        [Fact]
        public void SendQueueWritesAddDataAndAppendsTheNewGLineOnTheBox()
        {
            using (WorkFolder work = new WorkFolder())
            {
                string box = StandIn.CopyBox(work.File("box"));
                string cwshare = File.ReadAllText(Path.Combine(box, "usr/keys/cwshare.cfg"));
                using (StandIn.Ftp(box, "root", "root", Box))
                using (mainForm form = new mainForm())
                {
                    form.Show();
                    Priv.Pump();
                    Hashtable config = Priv.Get<Hashtable>(form, "config");
                    config["ipAddress"] = Box;
                    config["ftpUser"] = "root";
                    config["ftpPassword"] = "root";
                    config["priraro.cfg"] = "/usr/keys/priraro.cfg";
                    config["cwshare.cfg"] = "/usr/keys/cwshare.cfg";
                    config["add.data"] = "/usr/keys/add.data";
                    config["configFolder"] = "/usr/keys";
                    Priv.Set(form, "linuxMode", true);
                    Priv.Get<Panel>(form, "panelMainMenu").Enabled = true;
                    Priv.Get<Button>(form, "btnAddData").PerformClick();

                    QueueOneOfEachKind(form);
                    Priv.Click(form, "btnAddDataRemoveFirst_Click");
                    Priv.Get<ListBox>(form, "lsbAddData").SetSelected(2, true);
                    Priv.Click(form, "btnAddDataRemoveSelected_Click");
                    Priv.Get<CheckBox>(form, "chkAddDataJump").Checked = true;
                    Priv.Get<Button>(form, "btnSendQueue").PerformClick();

                    Assert.Equal("G:{epsilon.example.net {12005 12006 {epspass {1}}}}\nX:{2}\nF: { free line }\n",
                        File.ReadAllText(Path.Combine(box, "usr/keys/add.data")));
                    Assert.Equal(cwshare + "G: { epsilon.example.net { 12005 { 12006 { epspass { 1 }}}}}\n",
                        File.ReadAllText(Path.Combine(box, "usr/keys/cwshare.cfg")));
                    Assert.Empty(Queue(form));
                    Assert.True(Priv.Get<Panel>(form, "pnlPriraroLog").Visible);

                    // An empty queue sends nothing.
                    File.Delete(Path.Combine(box, "usr/keys/add.data"));
                    Priv.Click(form, "btnSendQueue_Click");
                    Assert.False(File.Exists(Path.Combine(box, "usr/keys/add.data")));
                }
            }
        }

        [Fact]
        public void AGLineTakenOutOfTheQueueIsNotAppendedToCwshareInWindowsMode()
        {
            using (WorkFolder work = new WorkFolder())
            using (mainForm form = new mainForm())
            {
                form.Show();
                Priv.Pump();
                Directory.CreateDirectory(work.File("priraro"));
                string cwshare = work.File("priraro/cwshare.cfg");
                File.WriteAllText(cwshare, "G: { alpha.example.net { 12001 { 12001 { alphapass { 1 }}}}}");
                Hashtable config = Priv.Get<Hashtable>(form, "config");
                config["cwshare.cfg"] = cwshare;
                config["add.data"] = work.File("priraro/add.data");
                Priv.Set(form, "linuxMode", false);

                QueueOneOfEachKind(form);
                Priv.Get<ListBox>(form, "lsbAddData").SetSelected(1, true);
                Priv.Click(form, "btnAddDataRemoveSelected_Click");
                Priv.Click(form, "btnAddDataRemoveLast_Click");
                Priv.Click(form, "btnSendQueue_Click");

                Assert.Equal("C:{card.example.net 12000 user1 pass1 01 02 03 04 05 06 07 08 09 10 11 12 13 14}{2}{0100:000080}\r\nX:{2}\r\nO:{3000 5000}\r\n",
                    File.ReadAllText(work.File("priraro/add.data")));
                Assert.Equal("G: { alpha.example.net { 12001 { 12001 { alphapass { 1 }}}}}", File.ReadAllText(cwshare));
            }
        }
    }
}
