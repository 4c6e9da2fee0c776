using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace valbeNex.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// Each row holds the side button, its panel, the name shown in lblPageName and the Pages
        /// menu item. AssertShown finds the other rows by reference, so pass rows of this array
        /// itself.
        /// </summary>
        private static readonly string[][] Pages = new[]
        {
            new[] { "btnProfiles", "pnlProfiles", "Profiles", "profilesToolStripMenuItem1" },
            new[] { "btnStatus", "pnlStatus", "Status", "statusToolStripMenuItem1" },
            new[] { "btnCards", "pnlCards", "Cards", "cardsToolStripMenuItem1" },
            new[] { "btnStatInfo", "pnlStatInfo", "Stat.Info", "statInfoToolStripMenuItem" },
            new[] { "btnPriraroTrace", "pnlPriraroLog", "PRIRARO Log", "priraRoLogToolStripMenuItem1" },
            new[] { "btnNewCs", "pnlNewCsLog", "NewCS Log", "newCSLogToolStripMenuItem1" },
            new[] { "btnConfigFiles", "pnlConfigFiles", "Config Files", "configFilesToolStripMenuItem1" },
            new[] { "btnUsers", "pnlPeers", "Peers", "peersToolStripMenuItem" },
            new[] { "btnAddData", "pnlAddData", "Add.Data", "addDataToolStripMenuItem1" },
            new[] { "btnMessages", "pnlMessages", "Messages", "messagesToolStripMenuItem" },
            new[] { "btnWeb", "pnlWeb", "Web/Network", "webNetworkToolStripMenuItem" },
        };

        private static void AssertShown(mainForm form, string[] page)
        {
            Assert.True(Priv.Get<Panel>(form, page[1]).Visible, page[1]);
            Assert.Equal("[ " + page[2] + " ]", Priv.Get<Label>(form, "lblPageName").Text);
            // Compared as ARGB values because Color equality also weighs whether a color is named,
            // so equal channels alone would not pass.
            Assert.Equal(Color.FromArgb(177, 217, 202).ToArgb(), Priv.Get<Button>(form, page[0]).BackColor.ToArgb());
            foreach (string[] other in Pages)
                if (other != page) Assert.False(Priv.Get<Panel>(form, other[1]).Visible, other[1]);
        }

        [Fact]
        public void EachSideButtonAndPagesMenuItemShowsItsPanel()
        {
            using (new WorkFolder())
            using (mainForm form = new mainForm())
            {
                form.Show();
                Priv.Pump();
                Assert.Equal("PRIRARO Manager v1.73", form.Text);
                // The side menu and the Pages menu open once a profile is active.
                Priv.Get<Panel>(form, "panelMainMenu").Enabled = true;
                Priv.Get<ToolStripMenuItem>(form, "pagesToolStripMenuItem").Enabled = true;
                // Only the switching of pages is tried here: the first-visit loads of Stat.Info,
                // Config Files, Messages and Web/Network have their own tests.
                Priv.Set(form, "firstAtStatInfo", false);
                Priv.Set(form, "firstConfig", false);
                Priv.Set(form, "firstWeb", false);
                Priv.Get<ComboBox>(form, "cmbMessageTo").Items.Add("-");
                foreach (string[] page in Pages)
                {
                    Priv.Get<Button>(form, page[0]).PerformClick();
                    AssertShown(form, page);
                }
                // The second pass starts on the last page of the first, so each menu item switches
                // away from a page that is already shown.
                foreach (string[] page in Pages)
                {
                    Priv.Get<ToolStripMenuItem>(form, page[3]).PerformClick();
                    AssertShown(form, page);
                }
            }
        }

        [Fact]
        public void WindowPositionIsSavedAndRestoredAtTheNextStart()
        {
            using (WorkFolder work = new WorkFolder())
            {
                // A saved position of 1,2 with size 3x4, in the "window=x,y;WxH" form. It must be
                // replaced and the language line kept.
                File.WriteAllText(work.File("settings/settings.ini"), "language=English\r\nwindow=1,2;3x4\r\n");
                // Starts with a line break so the entry is on its own line whatever the file ends
                // with. The double space must survive the reading.
                File.AppendAllText(work.File("settings/ident.info"), "\r\n09FF0000;Zeta  Vision\r\n");
                using (mainForm form = new mainForm())
                {
                    form.Show();
                    Priv.Pump();
                    Assert.Equal("Zeta  Vision", form.TableIdentInfo["09FF0000"]);
                    form.Location = new Point(40, 30);
                    Priv.Pump();
                    string ini = "";
                    // The position is written some time after the move, so the file is polled
                    // every 100 ms for 8 s at most.
                    for (int i = 0; i < 80 && ini.IndexOf("window=40,30;") < 0; i++)
                    {
                        Thread.Sleep(100);
                        ini = File.ReadAllText(work.File("settings/settings.ini"));
                    }
                    Assert.Contains("window=40,30;" + form.Width + "x" + form.Height, ini);
                    Assert.Contains("language=English", ini);
                    Assert.DoesNotContain("window=1,2;3x4", ini);
                }
                // A new window over the same work folder must open where the first one was left.
                using (mainForm again = new mainForm())
                {
                    again.Show();
                    Priv.Pump();
                    Assert.Equal(new Point(40, 30), again.Location);
                }
            }
        }

        [Fact]
        public void ListViewSorterOrdersNumbersAsNumbersAndTextAsText()
        {
            ListView list = new ListView();
            // Reading Handle creates the native control, so the sorts below are checked on a
            // created list.
            Assert.NotEqual(IntPtr.Zero, list.Handle);
            foreach (string[] row in new[] { new[] { "b", "10" }, new[] { "a", "9" }, new[] { "C", "100" } })
                list.Items.Add(new ListViewItem(row));
            list.Sorting = SortOrder.Ascending;
            list.ListViewItemSorter = new ListViewSorter { ByColumn = 1 };
            // This is numeric order. Sorted as text it would be 10, 100, 9.
            Assert.Equal(new[] { "9", "10", "100" }, Column(list, 1));
            list.ListViewItemSorter = new ListViewSorter { ByColumn = 0 };
            // Case is ignored. An ordinal compare would put "C" before "a".
            Assert.Equal(new[] { "a", "b", "C" }, Column(list, 0));
            list.Sorting = SortOrder.Descending;
            list.Sort();
            Assert.Equal(new[] { "C", "b", "a" }, Column(list, 0));
        }

        private static string[] Column(ListView list, int column)
        {
            string[] result = new string[list.Items.Count];
            for (int i = 0; i < result.Length; i++) result[i] = list.Items[i].SubItems[column].Text;
            return result;
        }
    }
}
