using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace valbeNex
{
    public partial class mainForm : Form
    {
        // Added G-lines of the queue: add.data line -> the same peer as a cwshare.cfg line, appended
        // to cwshare.cfg when the queue is sent.
        private Hashtable addDataCwshare = new Hashtable();

        private void btnAddDataLines_Click(object sender, EventArgs e)
        {
            string cAddress = txtAddDataCaddress.Text.Trim();
            string cPort = txtAddDataCport.Text.Trim();
            string cUser = txtAddDataCuser.Text.Trim();
            string cPass = txtAddDataCpassword.Text.Trim();
            string cDeskey = txtAddDataCdeskey.Text.Trim();
            string cEcm = txtAddDataCecmbuff.Text.Trim();
            string cCaid = txtAddDataCcaidprovid.Text.Trim();
            string gAddress = txtAddDataGaddress.Text.Trim();
            string gPort1 = txtAddDataGport1.Text.Trim();
            string gPort2 = txtAddDataGport2.Text.Trim();
            string gPass = txtAddDataGpassword.Text.Trim();
            string gLevel = (txtAddDataGlevel1.Text.Trim() + " " + txtAddDataGlevel2.Text.Trim()).Trim();

            // The deskey field has a default text, so a C-line counts as filled in once one of
            // its other fields is.
            bool cLine = (cAddress + cPort + cUser + cPass + cEcm + cCaid) != "";
            bool gLine = (gAddress + gPort1 + gPort2 + gPass + gLevel) != "";
            string info = "";
            if (cLine && (cAddress == "" || cPort == "" || cUser == "" || cPass == "" || cDeskey == "" || cEcm == ""))
                info += "\r\n  - C-Line: fill address, port, user, password, deskey and ecm buffer";
            if (gLine && (gAddress == "" || gPort1 == "" || gPort2 == "" || gPass == "" || txtAddDataGlevel1.Text.Trim() == ""))
                info += "\r\n  - G-Line: fill address, your port, partner's port, password and reshare level";
            if (info != "")
            {
                MessageBox.Show("To resolv the problem please:" + info, "PRIRARO Manager: Add.Data");
                return;
            }
            if (cLine)
            {
                lsbAddData.Items.Add("C:{" + cAddress + " " + cPort + " " + cUser + " " + cPass + " " + cDeskey + "}{" + cEcm + "}" + (cCaid != "" ? "{" + cCaid + "}" : ""));
            }
            if (gLine)
            {
                string line = "G:{" + gAddress + " {" + gPort1 + " " + gPort2 + " {" + gPass + " {" + gLevel + "}}}}";
                if (cmbAddDataGaction.SelectedIndex == 1)
                {
                    line = "-" + line;
                }
                else
                {
                    addDataCwshare[line] = "G: { " + gAddress + " { " + gPort1 + " { " + gPort2 + " { " + gPass + " { " + gLevel + " }}}}}";
                }
                lsbAddData.Items.Add(line);
            }
        }

        private void btnAddDataValues_Click(object sender, EventArgs e)
        {
            string o1 = txtAddDataO1.Text.Trim(), o2 = txtAddDataO2.Text.Trim();
            string n1 = txtAddDataN1.Text.Trim(), n2 = txtAddDataN2.Text.Trim();
            // The timeout intervals are pairs: one value of a pair alone is no line.
            if ((o1 == "") != (o2 == "") || (n1 == "") != (n2 == ""))
            {
                MessageBox.Show("To resolv the problem please:\r\n  - Fill both values of O and of N (or none)", "PRIRARO Manager: Add.Data");
                return;
            }
            if (txtAddDataX.Text.Trim() != "") lsbAddData.Items.Add("X:{" + txtAddDataX.Text.Trim() + "}");
            if (txtAddDataI.Text.Trim() != "") lsbAddData.Items.Add("I:{" + txtAddDataI.Text.Trim() + "}");
            if (o1 != "") lsbAddData.Items.Add("O:{" + o1 + " " + o2 + "}");
            if (n1 != "") lsbAddData.Items.Add("N:{" + n1 + " " + n2 + "}");
            if (txtAddDataJ.Text.Trim() != "") lsbAddData.Items.Add("J:{" + txtAddDataJ.Text.Trim() + "}");
            if (chkAddDataHello.Checked) lsbAddData.Items.Add("H:{}");
        }

        private void btnAddDataFree_Click(object sender, EventArgs e)
        {
            if (txtAddDataFree.Text.Trim() != "") lsbAddData.Items.Add(txtAddDataFree.Text);
        }

        private void btnAddDataRemoveFirst_Click(object sender, EventArgs e)
        {
            if (lsbAddData.Items.Count > 0) lsbAddData.Items.RemoveAt(0);
        }

        private void btnAddDataRemoveLast_Click(object sender, EventArgs e)
        {
            if (lsbAddData.Items.Count > 0) lsbAddData.Items.RemoveAt(lsbAddData.Items.Count - 1);
        }

        private void btnAddDataRemoveSelected_Click(object sender, EventArgs e)
        {
            int[] selected = new int[lsbAddData.SelectedIndices.Count];
            lsbAddData.SelectedIndices.CopyTo(selected, 0);
            Array.Sort(selected);
            // From the last one down, so the indices still to remove keep their places.
            for (int i = selected.Length - 1; i >= 0; i--) lsbAddData.Items.RemoveAt(selected[i]);
        }

        private void btnAddDataClear_Click(object sender, EventArgs e)
        {
            lsbAddData.Items.Clear();
            addDataCwshare.Clear();
        }

        /// <summary>
        /// The queue becomes the add.data file beside the profile's priraro.cfg (over FTP on the
        /// box, or copied into the local PRIRARO folder in Windows mode). Added G-lines still in
        /// the queue are appended to cwshare.cfg as well. An empty queue sends nothing.
        /// </summary>
        private void btnSendQueue_Click(object sender, EventArgs e)
        {
            if (lsbAddData.Items.Count == 0) return;
            string nl = linuxMode ? "\n" : "\r\n";
            StringBuilder text = new StringBuilder();
            ArrayList newLines = new ArrayList();
            foreach (object item in lsbAddData.Items)
            {
                text.Append(item.ToString() + nl);
                if (addDataCwshare.ContainsKey(item.ToString()) && !newLines.Contains(addDataCwshare[item.ToString()]))
                    newLines.Add(addDataCwshare[item.ToString()]);
            }
            string tempFile = "temp/add.data";
            File.WriteAllText(tempFile, text.ToString());

            string cwshare = config["cwshare.cfg"].ToString();
            if (linuxMode)
            {
                FTPUpload(tempFile, config["add.data"].ToString());
                if (newLines.Count > 0)
                {
                    string cwshareTemp = "temp/add.data.cwshare.cfg";
                    if (FTPDownload(cwshareTemp, cwshare.TrimStart('/')))
                    {
                        File.WriteAllText(cwshareTemp, AppendLines(File.ReadAllText(cwshareTemp), newLines, nl));
                        FTPUpload(cwshareTemp, cwshare);
                    }
                }
            }
            else
            {
                File.Copy(tempFile, config["add.data"].ToString(), true);
                if (newLines.Count > 0)
                {
                    string content = File.Exists(cwshare) ? File.ReadAllText(cwshare) : "";
                    File.WriteAllText(cwshare, AppendLines(content, newLines, nl));
                }
            }
            lsbAddData.Items.Clear();
            addDataCwshare.Clear();
            if (chkAddDataJump.Checked) btnPriraroTrace_Click(sender, e);
        }

        private static string AppendLines(string content, ArrayList lines, string nl)
        {
            StringBuilder text = new StringBuilder(content);
            if (content != "" && !content.EndsWith("\n")) text.Append(nl);
            foreach (string line in lines) text.Append(line + nl);
            return text.ToString();
        }
    }
}
