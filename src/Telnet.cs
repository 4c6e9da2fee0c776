/*
 * Opens a TCP connection to a telnet host and logs in by matching prompts in the received text: it
 * waits for "login:", sends the user, answers each "Password:" with the password, and stops at a
 * shell prompt. Connected becomes true only after that prompt; Execute and GetReceive then send a
 * line and read up to 1024 bytes. Socket and address errors are shown in a message box rather than
 * thrown.
 */
using System;
using System.Text;
using System.Net.Sockets;
using System.Net;
using System.Windows.Forms;

namespace valbeNex {
  class Telnet {
    private IPEndPoint endPoint;
    private Socket sock;

    private string host;
    private string user;
    private string password;
    private int port;

    private bool connected;
    private bool enabled;

    public Telnet() {
      host = "";
      user = "";
      password = "";
      port = 23;
      connected = false;
      enabled = true;
    }

    public Telnet(string p_host, string p_user, string p_password, int p_port) {
      host = p_host;
      user = p_user;
      password = p_password;
      port = p_port;
      connected = false;
      enabled = true;
    }

    public string Host { get { return host; } set { host = value; } }
    public string User { get { return user; } set { user = value; } }
    public string Password { get { return password; } set { password = value; } }
    public bool Connected { get { return connected; } }

    public void Enable(bool val) {
      enabled = val;
    }

    public void Connect() {
      // While disabled, Connect leaves the state as it is.
      if (!enabled) return;
      connected = false;
      string str = "";
      bool thisLoop = true;
      try {
        endPoint = new IPEndPoint(IPAddress.Parse(host), port);
        sock = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
        // A box that never shows the prompt it waits for ends the login with an error.
        sock.ReceiveTimeout = 10000;
        sock.Connect(endPoint);
        // Each prompt is searched for in the text of one read only.
        while (thisLoop) {
          str = GetReceive();
          if (str.IndexOf("login:") >= 0) thisLoop = false;
        }
        // The user name is sent once, after the first read that contains the login prompt.
        Execute(user);

        thisLoop = true;
        while (thisLoop) {
          str = GetReceive();
          if (str.IndexOf("Password:") >= 0) {
            Execute(password);
          } 
          // Rejected credentials close the socket and leave Connected false.
          if (str.IndexOf("Login incorrect") >= 0) {
            MessageBox.Show("Telnet connection error!\r\nInvalid telnet user and/or password!");
            sock.Close();
            return;
          }
          // Any of these shell prompt forms ends the login.
          if (str.IndexOf(user + "@") >= 0) thisLoop = false;
          else if (str.IndexOf(":~") >= 0) thisLoop = false;
          else if (str.IndexOf("[~]") >= 0) thisLoop = false;
          else if (str.IndexOf("~ >") >= 0) thisLoop = false;
        }
        connected = true;
      } catch (Exception err) when (err is SocketException || err is FormatException) {
        // A host that is no IP address gives the FormatException.
        if (sock != null) sock.Close();
        MessageBox.Show("Telnet connection error!\r\n" + err.Message);
      }
    }

    public void Close() {
      // A socket from a failed login was already closed in Connect.
      if (connected) {
        sock.Close();
        connected = false;
      }
    }

    public string GetReceive() {
      Byte[] bytesReceived = new Byte[1024];
      int bytes = sock.Receive(bytesReceived);
      // No bytes: the box has closed the connection.
      if (bytes == 0) throw new SocketException((int)SocketError.ConnectionReset);
      // Decoded with the system's default code page, the same encoding Execute uses.
      return Encoding.Default.GetString(bytesReceived, 0, bytes);
    }

    public void Execute(string command) {
      // Each command is sent as one line ending in \n.
      Byte[] SendingBuffer = Encoding.Default.GetBytes(command + "\n");
      //'Sends data to the host.
      sock.Send(SendingBuffer, SendingBuffer.Length, SocketFlags.None);
    }

  }//end of class
}//end of namespace
