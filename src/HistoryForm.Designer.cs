using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace valbeNex {
  public class HistoryForm : Form{
    private System.ComponentModel.IContainer components = null;

    public HistoryForm() {
      InitializeComponent();
      DocumentSafe history = new DocumentSafe("settings/history.mm");
      string content = history.DecodeToString();
      rtfHistory.Rtf = content;
    }

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HistoryForm));
      this.rtfHistory = new System.Windows.Forms.RichTextBox();
      this.SuspendLayout();
      // 
      // rtfHistory
      // 
      this.rtfHistory.BackColor = System.Drawing.Color.White;
      this.rtfHistory.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.rtfHistory.Dock = System.Windows.Forms.DockStyle.Fill;
      this.rtfHistory.Location = new System.Drawing.Point(5, 5);
      this.rtfHistory.Margin = new System.Windows.Forms.Padding(20);
      this.rtfHistory.Name = "rtfHistory";
      this.rtfHistory.ReadOnly = true;
      this.rtfHistory.Size = new System.Drawing.Size(654, 491);
      this.rtfHistory.TabIndex = 0;
      this.rtfHistory.Text = "";
      // 
      // HistoryForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(664, 501);
      this.Controls.Add(this.rtfHistory);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "HistoryForm";
      this.Padding = new System.Windows.Forms.Padding(5);
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Priraro Manager History";
      this.ResumeLayout(false);
    }
    private System.Windows.Forms.RichTextBox rtfHistory;
  }
}
