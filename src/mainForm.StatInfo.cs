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
        /// Brings the box's peer statistics (/tmp/share.stat, one line a peer: address, connected,
        /// hello on/off/re, inet up/down and the ECM figures D1..D8, split by ";") into temp/ and
        /// lists them in lstStatInfo, one row a peer.
        /// </summary>
        private void loadStatInfo()
        {
            if (!GetShareFile("share.stat")) return;

            lstStatInfo.BeginUpdate();
            lstStatInfo.Items.Clear();
            foreach (string line in ReadShareLines("temp/share.stat"))
            {
                string[] parts = line.Split(';');
                string[] row = new string[16];
                row[0] = "";
                for (int i = 0; i < 15; i++) row[i + 1] = i < parts.Length ? parts[i].Trim() : "";
                lstStatInfo.Items.Add(new ListViewItem(row));
            }
            setListColor(lstStatInfo);
            lstStatInfo.EndUpdate();
            firstAtStatInfo = false;
        }
        /// <summary>
        /// Reads the ecm and pid info files that cmbEcmPid names ("ecm1/pid1" reads ecm1.info and
        /// pid1.info) and shows them, the provider of the ecm and the systems of the channel.
        /// </summary>
        private void btnDecodeReload_Click(object sender, EventArgs e)
        {
            string ecmpid = config["ini_ecmpid"].ToString();
            if (!Equals(cmbEcmPid.SelectedItem, ecmpid) && cmbEcmPid.Items.Contains(ecmpid))
            {
                // Showing the kept choice reloads through cmbEcmPid_SelectedIndexChanged.
                cmbEcmPid.SelectedItem = ecmpid;
                return;
            }
            string[] names = ecmpid.Split('/');
            string ecm = "", pid = "";
            if (GetShareFile(names[0] + ".info"))
                ecm = getFileContent("temp/" + names[0] + ".info").Trim();
            if (names.Length > 1 && GetShareFile(names[1] + ".info"))
                pid = getFileContent("temp/" + names[1] + ".info").Trim();
            ShowDecode(ecm, pid);
        }
        private void ShowDecode(string ecm, string pid)
        {
            lblEcmInfo.Text = ecm == "" ? "----" : ecm.Replace("\r", "");
            lblPidInfo.Text = pid == "" ? "----" : pid.Replace("\r", "");

            // The provider key of ident.info: the caid's system byte and the six-digit provider id.
            Match caid = Regex.Match(ecm, @"caid:\s*(?:0x)?([0-9A-Fa-f]{4})");
            Match prov = Regex.Match(ecm, @"provid:\s*(?:0x)?([0-9A-Fa-f]{1,6})");
            string key = "";
            if (caid.Success && prov.Success)
                key = (caid.Groups[1].Value.Substring(0, 2) + prov.Groups[1].Value.PadLeft(6, '0')).ToUpper();
            lblProviderId.Text = key == "" ? "---" : key;
            lblProviderName.Text = tableIdentInfo.ContainsKey(key) ? tableIdentInfo[key].ToString() : "---";

            // The CA systems by the first byte of their caid.
            string[] systems = { "01", "05", "06", "09", "0B", "0D", "17", "18" };
            Label[] flags = { lblEncS, lblEncV, lblEncI, lblEncND, lblEncCO, lblEncCW, lblEncB, lblEncN };
            string seen = "";
            foreach (Match m in Regex.Matches(ecm + "\n" + pid, @"caid:\s*(?:0x)?([0-9A-Fa-f]{2})[0-9A-Fa-f]{2}"))
                seen += m.Groups[1].Value.ToUpper() + " ";
            for (int i = 0; i < systems.Length; i++)
                flags[i].BackColor = seen.IndexOf(systems[i]) >= 0 ? Color.FromArgb(62, 253, 62) : Color.FromArgb(234, 234, 234);
        }
        private void cmbEcmPid_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveIniValue("ecmpid", cmbEcmPid.Text);
            btnDecodeReload_Click(sender, e);
        }
        /// <summary>
        /// Writes key=value into settings.ini in place of the key's line, keeping the other lines,
        /// and into config as ini_key.
        /// </summary>
        internal void SaveIniValue(string key, string value)
        {
            AddConfig("ini_" + key, value);
            string text = "";
            bool saved = false;
            foreach (string oneLine in getFileContent(config["ini"].ToString()).Trim().Split('\n'))
            {
                string line = oneLine.Trim();
                if (line == "") continue;
                if (line.Split('=')[0].Trim() == key)
                {
                    if (saved) continue;
                    line = key + "=" + value;
                    saved = true;
                }
                text += line + "\r\n";
            }
            if (!saved) text += key + "=" + value + "\r\n";
            File.WriteAllText(config["ini"].ToString(), text);
        }
    }
}
