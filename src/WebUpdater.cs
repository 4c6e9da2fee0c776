/*
 * Checks for newer versions by downloading a text file of option=value lines and comparing its
 * "priraro" and "manager" entries with the local versions; it also downloads files into a
 * downloads folder with progress. BackgroundUpdate runs only the checks whose flags are set and
 * returns "Updates found!", an error text or an empty string. DownloadFile returns the body as
 * text when no local name is given and writes it to a file otherwise.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Net;
using System.IO;
using System.Globalization;

namespace valbeNex {
  class WebUpdater {
    private string url;
    private string thisVersion;
    private bool priraroVersion = false;
    private bool managerVersion = false;
    private string downloadsFolder = "downloads";
    private string fileSuffix = "";
    private string errorStr = "";

    public WebUpdater() {
      url = "";
    }

    public WebUpdater(string _url) {
      url = _url;
    }

    public bool PriraroVersion { get { return priraroVersion; } set { priraroVersion = value; } }
    public bool ManagerVersion { get { return managerVersion; } set { managerVersion = value; } }

    public string Url { get { return url; } set { url = value; } }

    public string ThisVersion { get { return thisVersion; } set { thisVersion = value; } }

    public bool NeedCheckUpdate() {
      if (priraroVersion) return true;
      if (managerVersion) return true;
      return false;
    }

    public string BackgroundUpdate(string filename) {
      bool updateAvailable = false;
      string retStr = "";
      errorStr = "";
      // On a failed download vFile is empty, so GetOptionValue finds nothing, the manager version
      // becomes 0 and the priraro check returns false: no update is reported.
      string vFile = DownloadFile(url + filename);
      if (vFile == "" && errorStr != "") return errorStr;

      if (priraroVersion) {
        if (PriraroNewVersionChecker(GetPriraroVersion(),GetOptionValue("priraro",vFile)))
          updateAvailable = true;
      }
      if (managerVersion) {
        // Versions are written with a dot, whatever the machine's culture.
        float thisVer = float.Parse(thisVersion, CultureInfo.InvariantCulture);
        vFile = GetOptionValue("manager", vFile).Trim();
        if (vFile == "") vFile = "0";
        float netVer = float.Parse(vFile, CultureInfo.InvariantCulture);
        if (netVer  > thisVer)
          updateAvailable = true;
      }
      if (updateAvailable) {
        retStr = "Updates found!";
      }
      return retStr;
    }

    public string GetPriraroVersion() {
      return getFileContent("temp/priraro.ver").Trim();
    }

    public bool PriraroNewVersionChecker(string now, string net) {
      float[] thisPriraro = PriraroTransform(now);
      float[] netPriraro = PriraroTransform(net);

      // A side whose two numbers are both 0, as with no digits at all, never reports an update.
      if (thisPriraro[0] == 0 && thisPriraro[1] == 0) return false;
      if (netPriraro[0] == 0 && netPriraro[1] == 0) return false;

      // Compares the first number, then the second on a tie: "v1.20 build 3450" becomes 1.2 and
      // 3450, so a net "1.20 3500" is newer.
      if (netPriraro[0] > thisPriraro[0]) return true;
      if (netPriraro[0] == thisPriraro[0] && netPriraro[1] > thisPriraro[1]) return true;

      return false;
    }

    public string GetOptionValue(string option, string content) {
      string result = "";
      string[] lines;
      string thisLine;
      // Lines are trimmed, so \r\n endings work; the first line starting with option= and having a
      // value wins, case-sensitively.
      lines = content.Trim().Split('\n');
      foreach (string line in lines) {
        thisLine = line.Trim();
        if (thisLine.StartsWith(option+"=") && thisLine.Length > option.Length+1) {
          result = thisLine.Substring(option.Length+1);
          break;
        }
      }
      return result;
    }

    private float[] PriraroTransform(string name) {
      char[] strChar = name.ToCharArray();
      // Every character but a digit, dot or space becomes a space, then runs of spaces collapse to
      // one, leaving space-separated numbers of which only the first two are used.
      for(int i=0; i<strChar.Length; i++) if((strChar[i]<'0' || strChar[i]>'9') && strChar[i]!='.' && strChar[i]!=' ') strChar[i]=' ';
      name = new string(strChar); name = name.Trim();
      for (; name.IndexOf("  ") >= 0; name = name.Replace("  ", " ")) { }
      if (name != "") {
        string[] strNum = name.Split(' ');
        float[] fNum = new float[2];
        // A part that is no number, such as "1.2.3", counts as 0, as a missing one does.
        if (strNum.Length > 0) float.TryParse(strNum[0], NumberStyles.Float, CultureInfo.InvariantCulture, out fNum[0]);
        if (strNum.Length > 1) float.TryParse(strNum[1], NumberStyles.Float, CultureInfo.InvariantCulture, out fNum[1]);
        return fNum;
      } else {
        float[] fNum = new float[2];
        return fNum;
      }
    }

    private string getFileContent(string filename) {
      string result = "";
      // A missing file gives an empty string.
      if (File.Exists(filename)) {
        TextReader tr = new StreamReader(filename);
        result = tr.ReadToEnd();
        tr.Close();
      }
      return result;
    }

    public string DownloadFile(string fileurl) {
      // The bar and label are never shown; localFile is empty, so the body comes back as text.
      ProgressBar progressBar1 = new ProgressBar();
      Label lblInfo = new Label();
      return DownloadFile(fileurl, "", ref progressBar1, ref lblInfo);
    }

    public string DownloadFile(string fileurl, string localFile, ref ProgressBar pb, ref Label lblFile) {
      string content = "";
      Stream stream = null;
      FileStream fs = null;
      try {
        WebRequest req = WebRequest.Create(fileurl + fileSuffix);
        // The 10 s limit covers waiting for the response.
        req.Timeout = 10000;
        WebResponse response = req.GetResponse();
        stream = response.GetResponseStream();

        int total = 0;
        Byte[] buffer = new Byte[1024];
        // The decoder keeps a character whose bytes are split between two reads.
        Decoder utf8 = Encoding.UTF8.GetDecoder();
        char[] chars = new char[Encoding.UTF8.GetMaxCharCount(buffer.Length)];
        if (pb != null) {
          pb.Value = 0;
          // A response without a length (ContentLength -1) leaves the bar at 0.
          pb.Maximum = (int)Math.Max(response.ContentLength, 0);
        }
        if (lblFile != null) {
          // Integer division, so an unknown length (-1) shows as 0 KB; DoEvents lets the label
          // repaint during the blocking download.
          lblFile.Text = localFile + " (" + (int)response.ContentLength / 1024 + " KB)";
          Application.DoEvents();
        }
        // A name made only of spaces opens no file and takes neither branch below, so its bytes
        // are read and dropped.
        if (downloadsFolder != "" && localFile.Trim() != "") {
          if (!Directory.Exists(downloadsFolder)) Directory.CreateDirectory(downloadsFolder);
          fs = new FileStream(Path.Combine(downloadsFolder, localFile), System.IO.FileMode.Create);
        } int bytes;

        while ((bytes = stream.Read(buffer, 0, buffer.Length)) != 0) {
          if (localFile == "") {
            // Text mode: the bytes are decoded as UTF-8 and appended.
            content += new string(chars, 0, utf8.GetChars(buffer, 0, bytes, chars, 0));

          } else if (downloadsFolder != "" && localFile.Trim() != "") {
            fs.Write(buffer, 0, bytes);
            if (pb != null) {
              total += bytes;
              pb.Value = Math.Min(total, pb.Maximum);
            }
          }
        }
        stream.Close();

        if (localFile.Trim() != "") {
          fs.Close();
        }
        
      } catch (Exception) {
        // Any failure closes what is open; a text download returns what was read so far, and only
        // a file download sets errorStr.
        if (fs != null) fs.Close();
        if (stream != null) stream.Close();
        if(localFile!="") errorStr = "File download error!";
      }
      return content;
    }
  }
}
