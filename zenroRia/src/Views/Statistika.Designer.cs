namespace zenroRia.Views
{
    partial class Statistika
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Statistika));
            filterPanel = new Panel();
            fromDateLabel = new Label();
            fromDateTimePicker = new DateTimePicker();
            tillDateLabel = new Label();
            tillDateTimePicker = new DateTimePicker();
            showButton = new Button();
            tableLayoutPanel1 = new TableLayoutPanel();
            piePanel = new Panel();
            rightPanel = new Panel();
            gaugePanel = new Panel();
            summaryLabel = new Label();
            filterPanel.SuspendLayout();
            tableLayoutPanel1.SuspendLayout();
            rightPanel.SuspendLayout();
            SuspendLayout();
            // 
            // filterPanel
            // 
            filterPanel.BackColor = Color.FromArgb(200, 219, 233);
            filterPanel.Controls.Add(fromDateLabel);
            filterPanel.Controls.Add(fromDateTimePicker);
            filterPanel.Controls.Add(tillDateLabel);
            filterPanel.Controls.Add(tillDateTimePicker);
            filterPanel.Controls.Add(showButton);
            filterPanel.Dock = DockStyle.Top;
            filterPanel.Location = new Point(0, 0);
            filterPanel.Name = "filterPanel";
            filterPanel.Size = new Size(884, 44);
            filterPanel.TabIndex = 0;
            // 
            // fromDateLabel
            // 
            fromDateLabel.AutoSize = true;
            fromDateLabel.ForeColor = Color.FromArgb(33, 33, 77);
            fromDateLabel.Location = new Point(12, 14);
            fromDateLabel.Name = "fromDateLabel";
            fromDateLabel.Size = new Size(28, 15);
            fromDateLabel.TabIndex = 0;
            fromDateLabel.Text = "Από:";
            // 
            // fromDateTimePicker
            // 
            fromDateTimePicker.Format = DateTimePickerFormat.Short;
            fromDateTimePicker.Location = new Point(50, 10);
            fromDateTimePicker.Name = "fromDateTimePicker";
            fromDateTimePicker.Size = new Size(110, 23);
            fromDateTimePicker.TabIndex = 1;
            // 
            // tillDateLabel
            // 
            tillDateLabel.AutoSize = true;
            tillDateLabel.ForeColor = Color.FromArgb(33, 33, 77);
            tillDateLabel.Location = new Point(175, 14);
            tillDateLabel.Name = "tillDateLabel";
            tillDateLabel.Size = new Size(30, 15);
            tillDateLabel.TabIndex = 2;
            tillDateLabel.Text = "Έως:";
            // 
            // tillDateTimePicker
            // 
            tillDateTimePicker.Format = DateTimePickerFormat.Short;
            tillDateTimePicker.Location = new Point(215, 10);
            tillDateTimePicker.Name = "tillDateTimePicker";
            tillDateTimePicker.Size = new Size(110, 23);
            tillDateTimePicker.TabIndex = 3;
            // 
            // showButton
            // 
            showButton.BackColor = Color.White;
            showButton.Cursor = Cursors.Hand;
            showButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
            showButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
            showButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
            showButton.FlatStyle = FlatStyle.Flat;
            showButton.ForeColor = Color.FromArgb(33, 33, 77);
            showButton.Image = Properties.Resources.Refresh_16x16;
            showButton.ImageAlign = ContentAlignment.MiddleLeft;
            showButton.Location = new Point(340, 7);
            showButton.Name = "showButton";
            showButton.Size = new Size(120, 30);
            showButton.TabIndex = 4;
            showButton.Text = "Εμφάνιση";
            showButton.UseVisualStyleBackColor = false;
            showButton.Click += showButton_Click;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.ColumnCount = 2;
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            tableLayoutPanel1.Controls.Add(piePanel, 0, 0);
            tableLayoutPanel1.Controls.Add(rightPanel, 1, 0);
            tableLayoutPanel1.Dock = DockStyle.Fill;
            tableLayoutPanel1.Location = new Point(0, 44);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new Size(884, 417);
            tableLayoutPanel1.TabIndex = 1;
            // 
            // piePanel
            // 
            piePanel.BackColor = Color.White;
            piePanel.Dock = DockStyle.Fill;
            piePanel.Location = new Point(3, 3);
            piePanel.Name = "piePanel";
            piePanel.Size = new Size(524, 411);
            piePanel.TabIndex = 0;
            piePanel.Paint += piePanel_Paint;
            piePanel.Resize += panel_Resize;
            // 
            // rightPanel
            // 
            rightPanel.Controls.Add(gaugePanel);
            rightPanel.Controls.Add(summaryLabel);
            rightPanel.Dock = DockStyle.Fill;
            rightPanel.Location = new Point(533, 3);
            rightPanel.Name = "rightPanel";
            rightPanel.Size = new Size(348, 411);
            rightPanel.TabIndex = 1;
            // 
            // gaugePanel
            // 
            gaugePanel.BackColor = Color.White;
            gaugePanel.Dock = DockStyle.Fill;
            gaugePanel.Location = new Point(0, 0);
            gaugePanel.Name = "gaugePanel";
            gaugePanel.Size = new Size(348, 271);
            gaugePanel.TabIndex = 0;
            gaugePanel.Paint += gaugePanel_Paint;
            gaugePanel.Resize += panel_Resize;
            // 
            // summaryLabel
            // 
            summaryLabel.BackColor = Color.FromArgb(247, 250, 252);
            summaryLabel.Dock = DockStyle.Bottom;
            summaryLabel.ForeColor = Color.FromArgb(33, 33, 77);
            summaryLabel.Location = new Point(0, 271);
            summaryLabel.Name = "summaryLabel";
            summaryLabel.Padding = new Padding(10);
            summaryLabel.Size = new Size(348, 140);
            summaryLabel.TabIndex = 1;
            // 
            // Statistika
            // 
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(247, 250, 252);
            ClientSize = new Size(884, 461);
            Controls.Add(tableLayoutPanel1);
            Controls.Add(filterPanel);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MinimizeBox = false;
            Name = "Statistika";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Στατιστικά";
            Load += Statistika_Load;
            filterPanel.ResumeLayout(false);
            filterPanel.PerformLayout();
            tableLayoutPanel1.ResumeLayout(false);
            rightPanel.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private Panel filterPanel;
        private Label fromDateLabel;
        private DateTimePicker fromDateTimePicker;
        private Label tillDateLabel;
        private DateTimePicker tillDateTimePicker;
        private Button showButton;
        private TableLayoutPanel tableLayoutPanel1;
        private Panel piePanel;
        private Panel rightPanel;
        private Panel gaugePanel;
        private Label summaryLabel;
    }
}
