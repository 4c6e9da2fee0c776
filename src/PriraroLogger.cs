/*
 * Receives a trace as UDP datagrams on a set port and appends it line by line, coloured by
 * content, to a RichTextBox. Start runs StartProcess, which binds and reads, and TrafficLoop,
 * which lets the traffic bar fall, each on a background thread; both run while priraroLogEnable is
 * set, and Stop clears it. The worker reads the filter, display and watchdog settings on every
 * line, so setter calls take effect at once, and it writes controls only through OnUi.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Threading;

namespace valbeNex {
  class PriraroLogger {

    private RichTextBox rtb = new RichTextBox();
    private TextBox wdog = new TextBox();

    private Button btnStart = new Button();
    private Button btnStop = new Button();
    private ProgressBar barTraffic = new ProgressBar();

    /// <summary>
    /// Any address, port 0; each Receive overwrites it with the sender's end point.
    /// </summary>
    private IPEndPoint receivePoint = new IPEndPoint(new IPAddress(0), 0);
    private int tracePort = 0;
    private int linesWritten = 0;
    private bool priraroLogEnable = false;
    private bool wdEnabled = false;
    private bool showLog = false;
    /// <summary>
    /// Empty means no filtering; lines are upper-cased before the test, so only an upper-case
    /// filter can match.
    /// </summary>
    private string filter = "";
    private UdpClient priraroClient;
    private Thread priraroLogThread;

    public PriraroLogger(RichTextBox logger, TextBox watchdog, ProgressBar traffic) {
      rtb = logger;
      wdog = watchdog;
      barTraffic = traffic;
    }

    public void SetShowLog(bool val) {
      showLog = val;
    }
    public void SetWdEnabled(bool val) {
      wdEnabled = val;
    }
    public void SetFilter(string val) {
      filter = val;
    }
    public void SetTracePort(int val) {
      tracePort = val;
    }

    public bool GetPriraroLogEnable() { return priraroLogEnable; }
    public bool GetWdEnabled() { return wdEnabled; }
    public bool GetShowLog() { return showLog; }

    public void Clear() {
      linesWritten = 0;
      rtb.Clear();
    }

    /// <summary>
    /// Clearing the flag first ends TrafficLoop; the receive thread may be blocked in Receive, so
    /// it is aborted, and the socket is closed after a short pause.
    /// </summary>
    public void Stop() {
      if (!priraroLogEnable) return;
      priraroLogEnable = false;
      priraroLogThread.Abort();
      Thread.Sleep(100);
      priraroClient.Close();
    }

    public void Start() {
      if (priraroLogEnable) return;
      priraroLogEnable = true;
      priraroLogThread = new Thread(new ThreadStart(StartProcess));
      priraroLogThread.IsBackground = true;
      priraroLogThread.Priority = ThreadPriority.Lowest;
      priraroLogThread.Start();

      Thread trafficThread = new Thread(new ThreadStart(TrafficLoop));
      trafficThread.IsBackground = true;
      trafficThread.Priority = ThreadPriority.Lowest;
      trafficThread.Start();
    }

    /// <summary>
    /// Each line raises the bar by one and this loop lowers it by one every 50 ms, so the bar shows
    /// recent traffic; it drops to the minimum once logging stops.
    /// </summary>
    private void TrafficLoop() {
      while (priraroLogEnable) {
        Thread.Sleep(50);
        OnUi(delegate { if (barTraffic.Value > barTraffic.Minimum) barTraffic.Value -= 1; });
      }
      OnUi(delegate { barTraffic.Value = barTraffic.Minimum; });
    }

    private void StartProcess() {
      byte[] receiveBytes = new byte[1024];
      string lineRcv = "";
      string msg = "";
      string thisLine = "";
      int pos = 0;
      Color theColor = Color.Black;

      while (priraroLogEnable) {
        try {
          // Failing to bind ends logging with a message in the log; clearing the flag also stops
          // TrafficLoop.
          priraroClient = new UdpClient(tracePort);
        } catch (SocketException err) {
          OnUi(delegate { rtb.AppendText("Connection error: " + err.Message + "\r\n"); });
          priraroLogEnable = false;
          return;
        }

        // Datagrams are skipped until one holds a newline, so output starts at a line boundary
        // rather than mid-line.
        do {
          receiveBytes = priraroClient.Receive(ref receivePoint);
          lineRcv = Encoding.ASCII.GetString(receiveBytes);
          pos = lineRcv.IndexOf('\n');
        } while (pos < 0);

        if (showLog) {
          OnUi(delegate { rtb.AppendText("\r\n"); });
        }

        while (priraroLogEnable) {
          lineRcv = "";
          // Datagrams are appended to msg until one ends with a newline, so a line sent in several
          // pieces is shown whole.
          while(!lineRcv.EndsWith("\n")) {
            receiveBytes = priraroClient.Receive(ref receivePoint);
            lineRcv = Encoding.ASCII.GetString(receiveBytes);
            if(lineRcv == "") continue;
            msg += lineRcv;
          }
          //Traffic bar=====
          OnUi(delegate { if (barTraffic.Value < barTraffic.Maximum) barTraffic.Value += 1; });
          thisLine = msg;
          msg = "";
          if (!showLog) {
            if (wdEnabled && thisLine.Contains("CW FOR ME")) UpdateWatchDog(thisLine); 
            continue;
          }
          if (filter!="" && !thisLine.ToUpper().Contains(filter)) {
            continue;
          }
          
          // The first matching test wins, so a line with both "ECM " and "ms)" is blue and never
          // reaches the watchdog update in the magenta branch.
          if (thisLine.Contains("ECM ")|| thisLine.Contains("====")) {
            theColor = Color.Blue;
          } else if (thisLine.Contains("Hello from")) {
            theColor = Color.FromArgb(0, 200, 90);
          } else if (thisLine.Contains("Hello to")) {
            theColor = Color.FromArgb(0, 120, 0);
          } else if (thisLine.Contains("ignoring ...")) {
            theColor = Color.FromArgb(180, 30, 30);
          } else if (thisLine.Contains("ms)") || thisLine.Contains("CW0:") || 
                      thisLine.Contains("CW1:") || thisLine.Contains("prov:")) {
            theColor = Color.FromArgb(255, 0, 255);
            if (wdEnabled && thisLine.Contains("CW FOR ME")) {
              UpdateWatchDog(thisLine);
            }
          } else if (thisLine.Contains("LOCAL DECODE")) {
            theColor = Color.DarkMagenta;
          } else if (thisLine.Contains("UDER ALER") || thisLine.Contains("BAD ") || thisLine.Contains("WARNING:")) {
            theColor = Color.Red;
          } else {
            theColor = Color.Black;
          }

          OnUi(delegate {
            // Drops the RTF from just after the second \par up to the first \par found from the
            // middle of the string on, keeping the header and first line and removing roughly the
            // older half; if the cut fails the box is emptied.
            if (linesWritten > 1200) {
              try {
                string Rtf = rtb.Rtf;
                int start = Rtf.IndexOf("\\par", Rtf.IndexOf("\\par") + 1) + 4;
                int count = Rtf.IndexOf("\\par", Rtf.Length / 2) - start;
                rtb.Rtf = Rtf.Remove(start, count);
              } catch (Exception) {
                rtb.Clear();
              }
              linesWritten = rtb.Lines.Length;
            }

            rtb.SelectionColor = theColor;
            rtb.AppendText(thisLine);
            linesWritten++;
          });

        } //end of priraroLogEnable
        priraroClient.Close();
      } //end of receiving
    }

    private void UpdateWatchDog(string thisLine) {
      if (wdog.InvokeRequired) {
        OnUi(delegate { UpdateWatchDog(thisLine); });
        return;
      }
      try {
        string[] data;
        // Takes the text from six characters past "from", removes brackets and "<-", joins " ms"
        // to its number and splits on spaces: "peerA 2 box7 120ms" shows PEER peerA / BOXID box7 /
        // DIST 2 / TIME 120ms, three parts mean a local result, and other counts or an exception
        // show the raw line.
        string line = thisLine.Substring(thisLine.IndexOf("from") + 6);
        line = line.Replace("(", "").Replace(")", "").Replace("<-", "").Replace(" ms", "ms");
        data = line.Trim().Split(' ');
        if (data.Length == 4) 
          wdog.Text = "PEER: " + data[0] + " / BOXID: " + data[2] + " / DIST: " + data[1] + " / TIME: " + data[3];
        else if (data.Length == 3)
          wdog.Text = "PEER: " + data[0] + " / LOCAL / TIME: " + data[2];
        else 
          wdog.Text = thisLine;
      } catch (Exception) {
        wdog.Text = thisLine;
      }
    }

    /// <summary>
    /// The trace is read on a worker thread; the controls are written on the thread that owns
    /// them (under Mono a write from another thread can hang the window once the log scrolls).
    /// </summary>
    private void OnUi(MethodInvoker work) {
      // Work is dropped once the log box is disposed; Invoke blocks the worker until the UI thread
      // has run it.
      if (rtb.IsDisposed) return;
      if (rtb.InvokeRequired) rtb.Invoke(work);
      else work();
    }

  }//end of class
}//end of namespace
