namespace zenroRia.Views
{
    partial class LogEventView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LogEventView));
            logEventRichTextBox = new RichTextBox();
            checkBox1 = new CheckBox();
            txtSearch = new TextBox();
            panel1 = new Panel();
            label1 = new Label();
            panel2 = new Panel();
            button1 = new Button();
            copyAll = new Button();
            panel1.SuspendLayout();
            panel2.SuspendLayout();
            SuspendLayout();
            // 
            // logEventRichTextBox
            // 
            logEventRichTextBox.BackColor = Color.FromArgb(235, 242, 248);
            logEventRichTextBox.Dock = DockStyle.Fill;
            logEventRichTextBox.Location = new Point(0, 0);
            logEventRichTextBox.Name = "logEventRichTextBox";
            logEventRichTextBox.Size = new Size(939, 540);
            logEventRichTextBox.TabIndex = 0;
            logEventRichTextBox.Text = "";
            logEventRichTextBox.WordWrap = false;
            logEventRichTextBox.KeyDown += logEventRichTextBox_KeyDown;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Checked = true;
            checkBox1.CheckState = CheckState.Checked;
            checkBox1.Dock = DockStyle.Left;
            checkBox1.ForeColor = Color.FromArgb(33, 33, 77);
            checkBox1.Location = new Point(5, 5);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(78, 23);
            checkBox1.TabIndex = 1;
            checkBox1.Text = "AsciiTable";
            checkBox1.UseVisualStyleBackColor = true;
            checkBox1.Visible = false;
            checkBox1.CheckedChanged += checkBox1_CheckedChanged;
            // 
            // txtSearch
            // 
            txtSearch.BackColor = Color.FromArgb(235, 242, 248);
            txtSearch.BorderStyle = BorderStyle.None;
            txtSearch.Font = new Font("Segoe UI", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 161);
            txtSearch.ForeColor = Color.FromArgb(33, 33, 77);
            txtSearch.Location = new Point(3, 0);
            txtSearch.Name = "txtSearch";
            txtSearch.PlaceholderText = "Αναζήτηση";
            txtSearch.Size = new Size(458, 18);
            txtSearch.TabIndex = 2;
            txtSearch.TextChanged += textBox1_TextChanged;
            txtSearch.KeyDown += txtSearch_KeyDown;
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(200, 219, 233);
            panel1.Controls.Add(label1);
            panel1.Controls.Add(panel2);
            panel1.Controls.Add(copyAll);
            panel1.Controls.Add(checkBox1);
            panel1.Dock = DockStyle.Bottom;
            panel1.Location = new Point(0, 540);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(5);
            panel1.Size = new Size(939, 33);
            panel1.TabIndex = 3;
            // 
            // label1
            // 
            label1.Dock = DockStyle.Left;
            label1.Location = new Point(202, 5);
            label1.Name = "label1";
            label1.Size = new Size(244, 23);
            label1.TabIndex = 5;
            label1.Text = "Βρέθηκαν 0 αποτελέσματα.";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            panel2.BackColor = Color.FromArgb(200, 219, 233);
            panel2.Controls.Add(txtSearch);
            panel2.Controls.Add(button1);
            panel2.Dock = DockStyle.Right;
            panel2.Location = new Point(452, 5);
            panel2.Name = "panel2";
            panel2.Size = new Size(482, 23);
            panel2.TabIndex = 4;
            // 
            // button1
            // 
            button1.BackColor = Color.Transparent;
            button1.Cursor = Cursors.Hand;
            button1.FlatAppearance.BorderSize = 0;
            button1.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
            button1.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
            button1.FlatStyle = FlatStyle.Flat;
            button1.Image = Properties.Resources.edit_delete_16x16_Διαγραφή_Όχι_;
            button1.Location = new Point(453, 2);
            button1.Name = "button1";
            button1.Size = new Size(36, 15);
            button1.TabIndex = 4;
            button1.UseVisualStyleBackColor = false;
            button1.Click += button1_Click;
            // 
            // copyAll
            // 
            copyAll.BackColor = Color.White;
            copyAll.Cursor = Cursors.Hand;
            copyAll.Dock = DockStyle.Left;
            copyAll.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
            copyAll.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
            copyAll.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
            copyAll.FlatStyle = FlatStyle.Flat;
            copyAll.Location = new Point(83, 5);
            copyAll.Name = "copyAll";
            copyAll.Size = new Size(119, 23);
            copyAll.TabIndex = 3;
            copyAll.Text = "Αντιγραφή Όλων";
            copyAll.UseVisualStyleBackColor = false;
            copyAll.Click += copyAll_Click;
            // 
            // LogEventView
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(939, 573);
            Controls.Add(logEventRichTextBox);
            Controls.Add(panel1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "LogEventView";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Προεπισκόπηση καταχώρησης";
            Load += LogEventView_Load;
            KeyDown += LogEventView_KeyDown;
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private RichTextBox logEventRichTextBox;
        private CheckBox checkBox1;
        private TextBox txtSearch;
        private Panel panel1;
        private Button copyAll;
        private Button button1;
        private Panel panel2;
        private Label label1;
    }
}
