using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace valbeNex
{
    /// <summary>
    /// Draws the history file (one line a refresh: "yyyy-MM-dd HH:mm:ss;peers;online;offline;
    /// cards;providers") as a graph of the online peers and the cards over time.
    /// </summary>
    public class HistoryGraphics : Form
    {
        private ArrayList times = new ArrayList();
        private ArrayList online = new ArrayList();
        private ArrayList cards = new ArrayList();

        public HistoryGraphics(string file)
        {
            InitializeComponent();
            if (File.Exists(file))
            {
                foreach (string oneLine in File.ReadAllLines(file))
                {
                    string[] parts = oneLine.Trim().Split(';');
                    DateTime time;
                    int onlineCount, cardCount;
                    if (parts.Length < 5 || !DateTime.TryParse(parts[0], out time)) continue;
                    if (!int.TryParse(parts[2], out onlineCount) || !int.TryParse(parts[4], out cardCount)) continue;
                    times.Add(time);
                    online.Add(onlineCount);
                    cards.Add(cardCount);
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // HistoryGraphics
            // 
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(700, 400);
            this.DoubleBuffered = true;
            this.Name = "HistoryGraphics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PRIRARO Manager: History Graphics";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.HistoryGraphics_Paint);
            this.Resize += new System.EventHandler(this.HistoryGraphics_Resize);
            this.ResumeLayout(false);
        }

        private void HistoryGraphics_Resize(object sender, EventArgs e)
        {
            Invalidate();
        }

        private void HistoryGraphics_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle area = new Rectangle(50, 30, ClientSize.Width - 80, ClientSize.Height - 70);
            g.DrawRectangle(Pens.Gray, area);
            g.DrawString("Online peers", Font, Brushes.Green, 50, 8);
            g.DrawString("Cards", Font, Brushes.Blue, 150, 8);
            if (times.Count == 0)
            {
                g.DrawString("The history is empty.", Font, Brushes.Gray, area.Left + 10, area.Top + 10);
                return;
            }

            int max = 1;
            for (int i = 0; i < times.Count; i++) max = Math.Max(max, Math.Max((int)online[i], (int)cards[i]));
            DateTime first = (DateTime)times[0];
            double span = Math.Max(1, ((DateTime)times[times.Count - 1] - first).TotalSeconds);

            g.DrawString(max.ToString(), Font, Brushes.Black, 5, area.Top);
            g.DrawString("0", Font, Brushes.Black, 5, area.Bottom - Font.Height);
            g.DrawString(first.ToString("yyyy-MM-dd HH:mm"), Font, Brushes.Black, area.Left, area.Bottom + 5);
            g.DrawString(((DateTime)times[times.Count - 1]).ToString("yyyy-MM-dd HH:mm"), Font, Brushes.Black, area.Right - 100, area.Bottom + 5);

            DrawLine(g, online, Pens.Green, area, first, span, max);
            DrawLine(g, cards, Pens.Blue, area, first, span, max);
        }

        private void DrawLine(Graphics g, ArrayList values, Pen pen, Rectangle area, DateTime first, double span, int max)
        {
            PointF[] points = new PointF[values.Count];
            for (int i = 0; i < values.Count; i++)
            {
                float x = area.Left + (float)(((DateTime)times[i] - first).TotalSeconds / span * area.Width);
                float y = area.Bottom - (float)(int)values[i] / max * area.Height;
                points[i] = new PointF(x, y);
                g.FillEllipse(pen.Brush, x - 3, y - 3, 6, 6);
            }
            if (points.Length > 1) g.DrawLines(pen, points);
        }
    }
}
