namespace zenroRia.Views
{
    partial class WaitView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::zenroRia.Views.WaitView));
            WaitView.label1 = new System.Windows.Forms.Label();
            WaitView.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.cancelbutton = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.minimizebutton = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            WaitView.progressLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // label1
            // 
            WaitView.label1.AutoSize = true;
            WaitView.label1.Location = new System.Drawing.Point(12, 31);
            WaitView.label1.Name = "label1";
            WaitView.label1.Size = new System.Drawing.Size(85, 15);
            WaitView.label1.TabIndex = 0;
            WaitView.label1.Text = "Επεξεργασία ...";
            // 
            // progressBar1
            // 
            WaitView.progressBar1.Location = new System.Drawing.Point(29, 50);
            WaitView.progressBar1.Name = "progressBar1";
            WaitView.progressBar1.Size = new System.Drawing.Size(246, 23);
            WaitView.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            WaitView.progressBar1.TabIndex = 1;
            // 
            // cancelbutton
            // 
            this.cancelbutton.Location = new System.Drawing.Point(200, 79);
            this.cancelbutton.Name = "cancelbutton";
            this.cancelbutton.Size = new System.Drawing.Size(75, 23);
            this.cancelbutton.TabIndex = 2;
            this.cancelbutton.Text = "Ακύρωση";
            this.cancelbutton.UseVisualStyleBackColor = true;
            this.cancelbutton.Click += new System.EventHandler(this.cancelbutton_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 15);
            this.label2.TabIndex = 3;
            // 
            // minimizebutton
            // 
            this.minimizebutton.Location = new System.Drawing.Point(256, 3);
            this.minimizebutton.Name = "minimizebutton";
            this.minimizebutton.Size = new System.Drawing.Size(38, 23);
            this.minimizebutton.TabIndex = 4;
            this.minimizebutton.Text = "-";
            this.toolTip1.SetToolTip(this.minimizebutton, "Ελαχιστοποίηση ");
            this.minimizebutton.UseVisualStyleBackColor = true;
            this.minimizebutton.Click += new System.EventHandler(this.button1_Click);
            // 
            // progressLabel
            // 
            WaitView.progressLabel.AutoSize = true;
            WaitView.progressLabel.Location = new System.Drawing.Point(12, 83);
            WaitView.progressLabel.Name = "progressLabel";
            WaitView.progressLabel.Size = new System.Drawing.Size(0, 15);
            WaitView.progressLabel.TabIndex = 5;
            // 
            // WaitView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(298, 108);
            this.Controls.Add(WaitView.progressLabel);
            this.Controls.Add(this.minimizebutton);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cancelbutton);
            this.Controls.Add(WaitView.progressBar1);
            this.Controls.Add(WaitView.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "WaitView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Επεξεργασία...";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button cancelbutton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button minimizebutton;
        private System.Windows.Forms.ToolTip toolTip1;
        public static System.Windows.Forms.Label label1;
        public static System.Windows.Forms.Label progressLabel;
        public static System.Windows.Forms.ProgressBar progressBar1;
    }
}
