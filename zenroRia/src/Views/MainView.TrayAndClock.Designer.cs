using System.Drawing;
using System.Windows.Forms;

namespace zenroRia.Views
{
    public partial class MainView
    {
        private void InitializeComponentPart6()
        {
            // 
            // invoiceTritonDataGridView
            // 
            invoiceTritonDataGridView.DataBindingComplete += invoiceTritonDataGridView_DataBindingComplete;
        }

        /// <summary>
        /// The tray icon with its menu, the clock timer and the form itself.
        /// </summary>
        private void InitializeComponentPart8()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainView));
            // 
            // notifyIcon1
            // 
            notifyIcon1.BalloonTipIcon = ToolTipIcon.Info;
            notifyIcon1.BalloonTipText = "Η αυτόματη αποστολή-λήψη συνεχίζει να τρέχει.";
            notifyIcon1.BalloonTipTitle = "e-Lanvarel MyData";
            notifyIcon1.ContextMenuStrip = contextMenuStrip1;
            notifyIcon1.Icon = (Icon)resources.GetObject("notifyIcon1.Icon");
            notifyIcon1.Text = "e-Lanvarel MyData";
            notifyIcon1.Visible = true;
            notifyIcon1.MouseDoubleClick += notifyIcon1_MouseDoubleClick;
            // 
            // contextMenuStrip1
            // 
            contextMenuStrip1.Items.AddRange(new ToolStripItem[] { toolStripMenuItem1, toolStripMenuItem2 });
            contextMenuStrip1.Name = "contextMenuStrip1";
            contextMenuStrip1.Size = new Size(124, 48);
            // 
            // toolStripMenuItem1
            // 
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new Size(123, 22);
            toolStripMenuItem1.Text = "Άνοιγμα";
            toolStripMenuItem1.Click += toolStripMenuItem1_Click;
            // 
            // toolStripMenuItem2
            // 
            toolStripMenuItem2.Name = "toolStripMenuItem2";
            toolStripMenuItem2.Size = new Size(123, 22);
            toolStripMenuItem2.Text = "Έξοδος";
            toolStripMenuItem2.Click += exodosToolStripMenuItem_Click_1;
            // 
            // timer1
            // 
            timer1.Interval = 1000;
            timer1.Tick += timer1_Tick;
            // 
            // MainView
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(247, 250, 252);
            ClientSize = new Size(1061, 721);
            Controls.Add(mainTableLayoutPanel);
            Controls.Add(statusStrip1);
            Controls.Add(menuStrip1);
            Resize += MainView_Resize;
        }
    }
}
