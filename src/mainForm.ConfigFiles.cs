using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Brings the file at remotePath into tempFile (FTP in Linux mode, a copy of the local file
        /// in Windows mode) and shows it in box, coloured line by line. When the file cannot be
        /// had, the download or getFileContent has already shown its message and the box is left
        /// empty.
        /// </summary>
        private void LoadConfigFile(string tempFile, string remotePath, RichTextBox box)
        {
            string text = "";
            if (linuxMode)
            {
                if (FTPDownload(tempFile, remotePath)) text = getFileContent(tempFile);
            }
            else if (File.Exists(remotePath))
            {
                File.Copy(remotePath, tempFile, true);
                text = getFileContent(tempFile);
            }
            else
            {
                text = getFileContent(remotePath);
            }

            // The whole text is coloured once below, so the edit recolouring stays off while the
            // text is set.
            bool enabled = recolorEnable;
            recolorEnable = false;
            box.Text = text.Replace("\r\n", "\n");
            recolorEnable = enabled;
            RecolorConfigLines(box, 0, int.MaxValue, pgbHighlight);
            box.Select(0, 0);
        }

        /// <summary>
        /// Colours the lines firstLine..lastLine of box: comment lines ("#") green, a leading key
        /// such as "G:" blue, the rest black. The selection is kept.
        /// </summary>
        private void RecolorConfigLines(RichTextBox box, int firstLine, int lastLine, ProgressBar bar)
        {
            bool enabled = recolorEnable;
            recolorEnable = false;
            int selStart = box.SelectionStart;
            int selLength = box.SelectionLength;
            string[] lines = box.Text.Split('\n');
            if (lastLine > lines.Length - 1) lastLine = lines.Length - 1;
            if (bar != null)
            {
                bar.Minimum = 0;
                bar.Value = 0;
                bar.Maximum = lastLine - firstLine + 1 > 0 ? lastLine - firstLine + 1 : 1;
            }
            int offset = 0;
            for (int i = 0; i < firstLine && i < lines.Length; i++) offset += lines[i].Length + 1;
            for (int i = firstLine < 0 ? 0 : firstLine; i <= lastLine; i++)
            {
                string line = lines[i].TrimEnd('\r');
                bool comment = line.TrimStart().StartsWith("#");
                box.Select(offset, line.Length);
                box.SelectionColor = comment ? Color.Green : Color.Black;
                Match key = Regex.Match(line, @"^\s*[A-Za-z][\w.]*\s*:");
                if (!comment && key.Success)
                {
                    box.Select(offset, key.Length);
                    box.SelectionColor = Color.Blue;
                }
                offset += lines[i].Length + 1;
                if (bar != null) bar.Value = i - firstLine + 1;
            }
            box.Select(selStart, selLength);
            recolorEnable = enabled;
        }

        /// <summary>Recolours the line of the caret and the one before it (Enter splits a line).</summary>
        private void RecolorConfigEdit(RichTextBox box)
        {
            if (!recolorEnable) return;
            string text = box.Text;
            int caret = box.SelectionStart > text.Length ? text.Length : box.SelectionStart;
            int line = 0;
            for (int i = 0; i < caret; i++)
                if (text[i] == '\n') line++;
            RecolorConfigLines(box, line > 0 ? line - 1 : 0, line, null);
        }

        /// <summary>
        /// The box, the temp file and the path on the box of a tab of tabConfigFiles (0 cwshare.cfg,
        /// 1 priraro.cfg, 2 priraro.prio, 3 ignore.list, 4 allow.list, 5 custom). The custom tab's
        /// path is the file chosen in lstConfigFiles ("" while none is).
        /// </summary>
        private RichTextBox ConfigFileOfTab(int index, out string tempFile, out string path)
        {
            string[] keys = { "cwshare.cfg", "priraro.cfg", "priraro.prio", "ignore.list", "allow.list" };
            RichTextBox[] boxes = { txtCwshareCfg, txtPriraroCfg, txtPriraroPrio, txtIgnoreList, txtAllowList };
            if (index >= 0 && index < keys.Length)
            {
                tempFile = "temp/" + keys[index];
                path = config[keys[index]].ToString();
                return boxes[index];
            }
            tempFile = "temp/custom_" + Path.GetFileName(customFilePath);
            path = customFilePath;
            return txtCustomFile;
        }

        private void tabConfigFiles_Selected(object sender, TabControlEventArgs e)
        {
            string tempFile, path;
            configTB = ConfigFileOfTab(e.TabPageIndex, out tempFile, out path);
            txtConfigFilePath.Text = path;
            bool custom = e.TabPage == tabCustomFiles;
            btnReloadCustom.Visible = custom;
            if (custom)
            {
                if (lstConfigFiles.Items.Count == 0) btnReloadCustom_Click(sender, e);
            }
            else if (configTB.Text == "")
            {
                // Mono raises Selected before it shows the page, and colours given to a hidden
                // box are lost when it is shown.
                e.TabPage.Show();
                LoadConfigFile(tempFile, path, configTB);
            }
        }

        private void txtCwshareCfg_TextChanged(object sender, EventArgs e)
        {
            RecolorConfigEdit(txtCwshareCfg);
        }

        private void txtPriraroCfg_TextChanged(object sender, EventArgs e)
        {
            RecolorConfigEdit(txtPriraroCfg);
        }

        private void txtPriraroPrio_TextChanged(object sender, EventArgs e)
        {
            RecolorConfigEdit(txtPriraroPrio);
        }

        private void txtIgnoreList_TextChanged(object sender, EventArgs e)
        {
            RecolorConfigEdit(txtIgnoreList);
        }

        private void txtAllowList_TextChanged(object sender, EventArgs e)
        {
            RecolorConfigEdit(txtAllowList);
        }

        private void txtCustomFile_TextChanged(object sender, EventArgs e)
        {
            RecolorConfigEdit(txtCustomFile);
        }

        private void btnConfigDownload_Click(object sender, EventArgs e)
        {
            string tempFile, path;
            RichTextBox box = ConfigFileOfTab(tabConfigFiles.SelectedIndex, out tempFile, out path);
            if (path == "") return;
            LoadConfigFile(tempFile, path, box);
        }

        /// <summary>
        /// The edited text goes to the temp file and from there to its path on the box; in Windows
        /// mode it is saved to the local file itself.
        /// </summary>
        private void btnConfigUpload_Click(object sender, EventArgs e)
        {
            string tempFile, path;
            RichTextBox box = ConfigFileOfTab(tabConfigFiles.SelectedIndex, out tempFile, out path);
            if (path == "") return;
            if (linuxMode)
            {
                File.WriteAllText(tempFile, box.Text);
                FTPUpload(tempFile, path);
            }
            else
            {
                File.WriteAllText(path, box.Text);
            }
        }

        /// <summary>Lists the files of the profile's config folder, with an icon by their kind.</summary>
        private void btnReloadCustom_Click(object sender, EventArgs e)
        {
            lstConfigFiles.Items.Clear();
            string[] files = GetFileList(config["configFolder"].ToString() + "/");
            if (files == null) return;
            foreach (string f in files)
            {
                string name = Path.GetFileName(f.Trim());
                if (name == "") continue;
                string icon = name.EndsWith(".cfg") ? "icon_cfg" : name.EndsWith(".list") ? "icon_list" : "icon_default";
                lstConfigFiles.Items.Add(name, icon);
            }
        }

        private void lstConfigFiles_ItemActivate(object sender, EventArgs e)
        {
            if (lstConfigFiles.SelectedItems.Count == 0) return;
            customFilePath = config["configFolder"].ToString() + "/" + lstConfigFiles.SelectedItems[0].Text;
            txtConfigFilePath.Text = customFilePath;
            configTB = txtCustomFile;
            string tempFile, path;
            ConfigFileOfTab(5, out tempFile, out path);
            LoadConfigFile(tempFile, path, txtCustomFile);
        }

        /// <summary>
        /// The search text is the text selected in the current file; its next match after the
        /// selection (from the top again past the end, case ignored) becomes the selection.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            string search = configTB.SelectedText;
            if (search == "") return;
            string text = configTB.Text;
            int from = configTB.SelectionStart + configTB.SelectionLength;
            int found = from < text.Length ? text.IndexOf(search, from, StringComparison.OrdinalIgnoreCase) : -1;
            if (found < 0) found = text.IndexOf(search, StringComparison.OrdinalIgnoreCase);
            if (found < 0) return;
            configTB.Focus();
            configTB.Select(found, search.Length);
            configTB.ScrollToCaret();
        }
    }
}
