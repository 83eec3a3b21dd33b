using System.Drawing;
using System.Windows.Forms;

namespace zenroRia.Views
{
    public partial class MainView
    {
        #region IstorikoElements

        private void InitializeComponentPart4()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zenroRia.Views.MainView));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();

            tabIstoriko.Location = new System.Drawing.Point(4, 34);
            tabIstoriko.Name = "tabIstoriko";
            tabIstoriko.Padding = new System.Windows.Forms.Padding(3);
            tabIstoriko.Size = new System.Drawing.Size(1047, 480);
            tabIstoriko.TabIndex = 0;
            tabIstoriko.Text = "Ιστορικό";
            //
            // logTableLayoutPanel
            //
            logTableLayoutPanel.ColumnCount = 1;
            logTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            logTableLayoutPanel.Controls.Add(LogPanel, 0, 0);
            logTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            logTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            logTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            logTableLayoutPanel.Name = "logTableLayoutPanel";
            logTableLayoutPanel.RowCount = 1;
            logTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            logTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 459F));
            logTableLayoutPanel.Size = new System.Drawing.Size(1041, 474);
            logTableLayoutPanel.TabIndex = 0;
            //
            // LogPanel
            //
            LogPanel.Controls.Add(LogDataGridView);
            LogPanel.Controls.Add(panel1);
            LogPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            LogPanel.Location = new System.Drawing.Point(0, 0);
            LogPanel.Margin = new System.Windows.Forms.Padding(0);
            LogPanel.Name = "LogPanel";
            LogPanel.Size = new System.Drawing.Size(1041, 474);
            LogPanel.TabIndex = 1;
            //
            // LogDataGridView
            //
            LogDataGridView.AllowUserToAddRows = false;
            LogDataGridView.AllowUserToDeleteRows = false;
            LogDataGridView.AllowUserToResizeRows = false;
            LogDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            LogDataGridView.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            LogDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            LogDataGridView.ColumnHeadersHeight = 40;
            LogDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            LogDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn2,
            dataGridViewTextBoxColumn3,
            whatEvent,
            eventDetail});
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle10.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            LogDataGridView.DefaultCellStyle = dataGridViewCellStyle10;
            LogDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            LogDataGridView.EnableHeadersVisualStyles = false;
            LogDataGridView.Location = new System.Drawing.Point(0, 20);
            LogDataGridView.Name = "LogDataGridView";
            LogDataGridView.ReadOnly = true;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            LogDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle11;
            LogDataGridView.RowHeadersVisible = false;
            LogDataGridView.Size = new System.Drawing.Size(1041, 454);
            LogDataGridView.TabIndex = 4;
            LogDataGridView.TabStop = false;
            LogDataGridView.VirtualMode = true;
            LogDataGridView.CellFormatting += LogDataGridView_CellFormatting;
            LogDataGridView.MouseDoubleClick += LogDataGridView_MouseDoubleClick;
            //
            // dataGridViewTextBoxColumn2
            //
            dataGridViewTextBoxColumn2.DataPropertyName = "Id";
            dataGridViewTextBoxColumn2.FillWeight = 30F;
            dataGridViewTextBoxColumn2.HeaderText = "Αριθμός";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // dataGridViewTextBoxColumn3
            //
            dataGridViewTextBoxColumn3.DataPropertyName = "Date";
            dataGridViewTextBoxColumn3.FillWeight = 30F;
            dataGridViewTextBoxColumn3.HeaderText = "Ημερομηνία / Ώρα";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // whatEvent
            //
            whatEvent.DataPropertyName = "WhatEvent";
            whatEvent.FillWeight = 50F;
            whatEvent.HeaderText = "Καταγραφή";
            whatEvent.Name = "whatEvent";
            whatEvent.ReadOnly = true;
            whatEvent.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // eventDetail
            //
            eventDetail.DataPropertyName = "EventDetails";
            eventDetail.HeaderText = "Ανάλυση καταγραφής";
            eventDetail.Name = "eventDetail";
            eventDetail.ReadOnly = true;
            eventDetail.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            //
            // panel1
            //
            panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(167)))), ((int)(((byte)(198)))), ((int)(((byte)(219)))));
            panel1.Controls.Add(Logbutton);
            panel1.Controls.Add(LogLabel);
            panel1.Dock = System.Windows.Forms.DockStyle.Top;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Margin = new System.Windows.Forms.Padding(0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1041, 20);
            panel1.TabIndex = 3;
            //
            // Logbutton
            //
            Logbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            Logbutton.BackColor = System.Drawing.Color.White;
            Logbutton.BackgroundImage = Properties.Resources.refresh_reload_update_icon_1320191166843452904_16;
            Logbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            Logbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(210)))), ((int)(((byte)(220)))));
            Logbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(225)))), ((int)(((byte)(255)))));
            Logbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(240)))), ((int)(((byte)(255)))));
            Logbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            Logbutton.Location = new System.Drawing.Point(1018, -1);
            Logbutton.Name = "Logbutton";
            Logbutton.Size = new System.Drawing.Size(23, 23);
            Logbutton.TabIndex = 23;
            Logbutton.UseVisualStyleBackColor = false;
            Logbutton.Click += Logbutton_Click;
            //
            // LogLabel
            //
            LogLabel.AutoSize = true;
            LogLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            LogLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            LogLabel.Location = new System.Drawing.Point(9, 2);
            LogLabel.Name = "LogLabel";
            LogLabel.Size = new System.Drawing.Size(134, 15);
            LogLabel.TabIndex = 0;
            LogLabel.Text = "Ιστορικό καταγραφής";
            //
            // statusStrip1
            //
            statusStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(200)))), ((int)(((byte)(219)))), ((int)(((byte)(233)))));
            statusStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            dateToolStripStatusLabel,
            toolStripSeparator1,
            clockToolStripStatusLabel1,
            toolStripSeparator2,
            serverToolStripStatusLabel,
            toolStripSeparator3,
            portStripStatusLabel,
            toolStripSeparator4,
            databseToolStripStatusLabel,
            toolStripSeparator5,
            usernameToolStripStatusLabel,
            toolStripSeparator6,
            ypolipoMonadonParochouStripSplitButton,
            ypolipoParochouToolStripStatusLabel});
            statusStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            statusStrip1.Location = new System.Drawing.Point(0, 698);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1061, 23);
            statusStrip1.TabIndex = 2;
            statusStrip1.Text = "statusStrip1";
            //
            // dateToolStripStatusLabel
            //
            dateToolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
            dateToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            dateToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            dateToolStripStatusLabel.Name = "dateToolStripStatusLabel";
            dateToolStripStatusLabel.Size = new System.Drawing.Size(35, 15);
            dateToolStripStatusLabel.Text = "1/1/1";
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            //
            // clockToolStripStatusLabel1
            //
            clockToolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
            clockToolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 9F);
            clockToolStripStatusLabel1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            clockToolStripStatusLabel1.Name = "clockToolStripStatusLabel1";
            clockToolStripStatusLabel1.Size = new System.Drawing.Size(49, 15);
            clockToolStripStatusLabel1.Text = "00:00:00";
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(6, 23);
            //
            // serverToolStripStatusLabel
            //
            serverToolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
            serverToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            serverToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            serverToolStripStatusLabel.Name = "serverToolStripStatusLabel";
            serverToolStripStatusLabel.Size = new System.Drawing.Size(117, 15);
            serverToolStripStatusLabel.Text = "Διακομιστής βάσης: ";
            //
            // toolStripSeparator3
            //
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(6, 23);
            //
            // portStripStatusLabel
            //
            portStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
            portStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            portStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            portStripStatusLabel.Name = "portStripStatusLabel";
            portStripStatusLabel.Size = new System.Drawing.Size(43, 15);
            portStripStatusLabel.Text = "Θύρα: ";
            //
            // toolStripSeparator4
            //
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(6, 23);
            //
            // databseToolStripStatusLabel
            //
            databseToolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
            databseToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            databseToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            databseToolStripStatusLabel.Name = "databseToolStripStatusLabel";
            databseToolStripStatusLabel.Size = new System.Drawing.Size(84, 15);
            databseToolStripStatusLabel.Text = "Όνομα βάσης:";
            //
            // toolStripSeparator5
            //
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            //
            // usernameToolStripStatusLabel
            //
            usernameToolStripStatusLabel.BackColor = System.Drawing.Color.Transparent;
            usernameToolStripStatusLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            usernameToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            usernameToolStripStatusLabel.Name = "usernameToolStripStatusLabel";
            usernameToolStripStatusLabel.Size = new System.Drawing.Size(93, 15);
            usernameToolStripStatusLabel.Text = "Όνομα χρήστη: ";
            //
            // toolStripSeparator6
            //
            toolStripSeparator6.Name = "toolStripSeparator6";
            toolStripSeparator6.Size = new System.Drawing.Size(6, 23);
            //
            // ypolipoMonadonParochouStripSplitButton
            //
            ypolipoMonadonParochouStripSplitButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            ypolipoMonadonParochouStripSplitButton.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            ypolipoMonadonParochouStripSplitButton.Image = Properties.Resources.refresh_reload_update_icon_1320191166843452904_16;
            ypolipoMonadonParochouStripSplitButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            ypolipoMonadonParochouStripSplitButton.Name = "ypolipoMonadonParochouStripSplitButton";
            ypolipoMonadonParochouStripSplitButton.Size = new System.Drawing.Size(32, 20);
            ypolipoMonadonParochouStripSplitButton.Text = "toolStripSplitButton1";
            ypolipoMonadonParochouStripSplitButton.ButtonClick += toolStripSplitButton1_ButtonClick;
            //
            // ypolipoParochouToolStripStatusLabel
            //
            ypolipoParochouToolStripStatusLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(33)))), ((int)(((byte)(33)))), ((int)(((byte)(77)))));
            ypolipoParochouToolStripStatusLabel.Name = "ypolipoParochouToolStripStatusLabel";
            ypolipoParochouToolStripStatusLabel.Size = new System.Drawing.Size(0, 0);
            //
            // dataGridViewTextBoxColumn1
            //
            dataGridViewTextBoxColumn1.FillWeight = 50F;
            dataGridViewTextBoxColumn1.HeaderText = "Αριθμός";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            //
            // date
            //
            date.FillWeight = 50F;
            date.HeaderText = "Ημερομηνία";
            date.Name = "date";
            //
            // menuStrip1
            //
            menuStrip1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(250)))), ((int)(((byte)(250)))));
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            arxeioToolStripMenuItem,
            rythmisisVasisToolStripMenuItem,
            VoithitikaToolStripMenuItem});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1061, 24);
            menuStrip1.TabIndex = 1;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.ItemClicked += menuStrip1_ItemClicked;
            //
            // arxeioToolStripMenuItem
            //
            arxeioToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            syncToolStripMenuItem,
            exportToExcelToolStripMenuItem,
            StatistikatoolStripMenuItem,
            exodosToolStripMenuItem});
            arxeioToolStripMenuItem.Name = "arxeioToolStripMenuItem";
            arxeioToolStripMenuItem.Size = new System.Drawing.Size(55, 20);
            arxeioToolStripMenuItem.Text = "Αρχείο";
            //
            // syncToolStripMenuItem
            //
            syncToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            syncWithEdataToolStripMenuItem,
            syncWithMyDataToolStripMenuItem});
            syncToolStripMenuItem.Image = Properties.Resources.icons8_refresh_24;
            syncToolStripMenuItem.Name = "syncToolStripMenuItem";
            syncToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            syncToolStripMenuItem.Text = "Συχρονισμός ";
            //
            // syncWithEdataToolStripMenuItem
            //
            syncWithEdataToolStripMenuItem.Image = Properties.Resources.Mapping_16x16;
            syncWithEdataToolStripMenuItem.Name = "syncWithEdataToolStripMenuItem";
            syncWithEdataToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            syncWithEdataToolStripMenuItem.Text = "Συχρονισμός με eData";
            syncWithEdataToolStripMenuItem.Click += syncWithEdataToolStripMenuItem_Click;
            //
            // syncWithMyDataToolStripMenuItem
            //
            syncWithMyDataToolStripMenuItem.Image = Properties.Resources.changeWorkType_16x16;
            syncWithMyDataToolStripMenuItem.Name = "syncWithMyDataToolStripMenuItem";
            syncWithMyDataToolStripMenuItem.Size = new System.Drawing.Size(202, 22);
            syncWithMyDataToolStripMenuItem.Text = "Συχρονισμός με MyData";
            syncWithMyDataToolStripMenuItem.Click += syncWithMyDataToolStripMenuItem_Click;
            //
            // exportToExcelToolStripMenuItem
            //
            exportToExcelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            excelToolStripMenuItem,
            toolStripMenuItem3});
            exportToExcelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("exportToExcelToolStripMenuItem.Image")));
            exportToExcelToolStripMenuItem.Name = "exportToExcelToolStripMenuItem";
            exportToExcelToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            exportToExcelToolStripMenuItem.Text = "Εξαγωγή σε";
            //
            // excelToolStripMenuItem
            //
            excelToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("excelToolStripMenuItem.Image")));
            excelToolStripMenuItem.Name = "excelToolStripMenuItem";
            excelToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            excelToolStripMenuItem.Text = "Excel";
            excelToolStripMenuItem.Click += excelToolStripMenuItem_Click;
            //
            // toolStripMenuItem3
            //
            toolStripMenuItem3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripMenuItem3.Image")));
            toolStripMenuItem3.Name = "toolStripMenuItem3";
            toolStripMenuItem3.Size = new System.Drawing.Size(124, 22);
            toolStripMenuItem3.Text = "Excel όλα";
            toolStripMenuItem3.Click += toolStripMenuItem3_Click;
            //
            // StatistikatoolStripMenuItem
            //
            StatistikatoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("StatistikatoolStripMenuItem.Image")));
            StatistikatoolStripMenuItem.Name = "StatistikatoolStripMenuItem";
            StatistikatoolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            StatistikatoolStripMenuItem.Text = "Στατιστικά";
            StatistikatoolStripMenuItem.Click += StatistikatoolStripMenuItem_Click;
            //
            // exodosToolStripMenuItem
            //
            exodosToolStripMenuItem.Image = Properties.Resources.edit_delete_16x16_Διαγραφή_Όχι_;
            exodosToolStripMenuItem.Name = "exodosToolStripMenuItem";
            exodosToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            exodosToolStripMenuItem.Text = "Έξοδος";
            exodosToolStripMenuItem.Click += exodosToolStripMenuItem_Click;
            //
            // rythmisisVasisToolStripMenuItem
            //
            rythmisisVasisToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            rythmisisToolStripMenuItem,
            backupRestoreToolStripMenuItem,
            startupToolStripMenuItem});
            rythmisisVasisToolStripMenuItem.Name = "rythmisisVasisToolStripMenuItem";
            rythmisisVasisToolStripMenuItem.Size = new System.Drawing.Size(71, 20);
            rythmisisVasisToolStripMenuItem.Text = "Ρυθμίσεις";
            //
            // rythmisisToolStripMenuItem
            //
            rythmisisToolStripMenuItem.Image = Properties.Resources.settings_16x16;
            rythmisisToolStripMenuItem.Name = "rythmisisToolStripMenuItem";
            rythmisisToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            rythmisisToolStripMenuItem.Text = "Ρυθμίσεις Βάσης / TCP";
            rythmisisToolStripMenuItem.Click += rythmisisToolStripMenuItem_Click;
            //
            // backupRestoreToolStripMenuItem
            //
            backupRestoreToolStripMenuItem.Image = Properties.Resources.Backup16x16;
            backupRestoreToolStripMenuItem.Name = "backupRestoreToolStripMenuItem";
            backupRestoreToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            backupRestoreToolStripMenuItem.Text = "Backup/Restore";
            backupRestoreToolStripMenuItem.Click += backupRestoreToolStripMenuItem_Click;
            //
            // startupToolStripMenuItem
            //
            startupToolStripMenuItem.Checked = true;
            startupToolStripMenuItem.CheckOnClick = true;
            startupToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            startupToolStripMenuItem.Name = "startupToolStripMenuItem";
            startupToolStripMenuItem.Size = new System.Drawing.Size(292, 22);
            startupToolStripMenuItem.Text = "Έναρξη κατά την εκκίνηση των Windows";
            startupToolStripMenuItem.Click += startupToolStripMenuItem_Click;
            //
            // VoithitikaToolStripMenuItem
            //
            VoithitikaToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            AnavathimisiToolStripMenuItem,
            voithitikesEnergiesToolStripMenuItem});
            VoithitikaToolStripMenuItem.Name = "VoithitikaToolStripMenuItem";
            VoithitikaToolStripMenuItem.Size = new System.Drawing.Size(76, 20);
            VoithitikaToolStripMenuItem.Text = "Βοηθητικά";
            //
            // AnavathimisiToolStripMenuItem
            //
            AnavathimisiToolStripMenuItem.Image = Properties.Resources.refresh_reload_update_icon_1320191166843452904_16;
            AnavathimisiToolStripMenuItem.Name = "AnavathimisiToolStripMenuItem";
            AnavathimisiToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            AnavathimisiToolStripMenuItem.Text = "Αναβάθμιση";
            AnavathimisiToolStripMenuItem.Click += AnavathmisiToolStripMenuItem_Click;
            //
            // voithitikesEnergiesToolStripMenuItem
            //
            voithitikesEnergiesToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            DeleteManualToolStripMenuItem,
            DeleteLogEventsToolStripMenuItem,
            διαγράφηΔεδομένωνToolStripMenuItem});
            voithitikesEnergiesToolStripMenuItem.Image = Properties.Resources.Quesion_16x16;
            voithitikesEnergiesToolStripMenuItem.Name = "voithitikesEnergiesToolStripMenuItem";
            voithitikesEnergiesToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
            voithitikesEnergiesToolStripMenuItem.Text = "Βοηθητικές ενέργεις";
            //
            // DeleteManualToolStripMenuItem
            //
            DeleteManualToolStripMenuItem.Image = Properties.Resources.Cancel_16x161;
            DeleteManualToolStripMenuItem.Name = "DeleteManualToolStripMenuItem";
            DeleteManualToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            DeleteManualToolStripMenuItem.Text = "Χειροκίνητη ακύρωση";
            DeleteManualToolStripMenuItem.Click += DeleteManualToolStripMenuItem_Click;
            //
            // DeleteLogEventsToolStripMenuItem
            //
            DeleteLogEventsToolStripMenuItem.Name = "DeleteLogEventsToolStripMenuItem";
            DeleteLogEventsToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            DeleteLogEventsToolStripMenuItem.Text = "Διαγραφή Ιστορικού";
            DeleteLogEventsToolStripMenuItem.Visible = false;
            DeleteLogEventsToolStripMenuItem.Click += DeleteLogEventsToolStripMenuItem_Click;
            //
            // διαγράφηΔεδομένωνToolStripMenuItem
            //
            διαγράφηΔεδομένωνToolStripMenuItem.Image = Properties.Resources.database;
            διαγράφηΔεδομένωνToolStripMenuItem.Name = "διαγράφηΔεδομένωνToolStripMenuItem";
            διαγράφηΔεδομένωνToolStripMenuItem.Size = new System.Drawing.Size(239, 22);
            διαγράφηΔεδομένωνToolStripMenuItem.Text = "Εκκαθάριση Βάσης Δεδομένων";
            διαγράφηΔεδομένωνToolStripMenuItem.Click += διαγράφηΔεδομένωνToolStripMenuItem_Click;
            //
            // tableLayoutPanel6
            //
            tableLayoutPanel6.ColumnCount = 1;
            tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel6.Controls.Add(tableLayoutPanel7, 0, 1);
            tableLayoutPanel6.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel6.Name = "tableLayoutPanel6";
            tableLayoutPanel6.RowCount = 2;
            tableLayoutPanel6.Size = new System.Drawing.Size(200, HEADER_SIZE);
            tableLayoutPanel6.TabIndex = 0;
            //
            // tableLayoutPanel7
            //
            tableLayoutPanel7.ColumnCount = 2;
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.71144F));
            tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.28856F));
            tableLayoutPanel7.Controls.Add(tableLayoutPanel8, 0, 0);
            tableLayoutPanel7.Controls.Add(tableLayoutPanel9, 1, 0);
            tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel7.Name = "tableLayoutPanel7";
            tableLayoutPanel7.RowCount = 1;
            tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel7.Size = new System.Drawing.Size(200, 252);
            tableLayoutPanel7.TabIndex = 0;
            //
            // tableLayoutPanel8
            //
            tableLayoutPanel8.ColumnCount = 1;
            tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel8.Controls.Add(dataGridView3, 0, 1);
            tableLayoutPanel8.Controls.Add(panel14, 0, 0);
            tableLayoutPanel8.Controls.Add(panel16, 0, 2);
            tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel8.Name = "tableLayoutPanel8";
            tableLayoutPanel8.RowCount = 3;
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel8.Size = new System.Drawing.Size(143, 246);
            tableLayoutPanel8.TabIndex = 0;
            //
            // dataGridView3
            //
            dataGridView3.AllowUserToAddRows = false;
            dataGridView3.AllowUserToDeleteRows = false;
            dataGridView3.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView3.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView3.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn20,
            dataGridViewTextBoxColumn21,
            dataGridViewTextBoxColumn22,
            dataGridViewTextBoxColumn23,
            dataGridViewTextBoxColumn24,
            dataGridViewTextBoxColumn25,
            dataGridViewTextBoxColumn26,
            dataGridViewTextBoxColumn27,
            dataGridViewTextBoxColumn28});
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView3.DefaultCellStyle = dataGridViewCellStyle13;
            dataGridView3.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView3.Location = new System.Drawing.Point(0, 70);
            dataGridView3.Margin = new System.Windows.Forms.Padding(0);
            dataGridView3.Name = "dataGridView3";
            dataGridView3.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView3.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridView3.RowHeadersVisible = false;
            dataGridView3.Size = new System.Drawing.Size(143, 131);
            dataGridView3.TabIndex = 2;
            //
            // dataGridViewTextBoxColumn20
            //
            dataGridViewTextBoxColumn20.HeaderText = "Κωδικός";
            dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            dataGridViewTextBoxColumn20.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn21
            //
            dataGridViewTextBoxColumn21.HeaderText = "Ημ/νία παραλαβής";
            dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
            dataGridViewTextBoxColumn21.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn22
            //
            dataGridViewTextBoxColumn22.HeaderText = "Τύπος κίνησης";
            dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
            dataGridViewTextBoxColumn22.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn23
            //
            dataGridViewTextBoxColumn23.HeaderText = "Ημ/νία παραστατικού";
            dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
            dataGridViewTextBoxColumn23.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn24
            //
            dataGridViewTextBoxColumn24.HeaderText = "Σειρά";
            dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            dataGridViewTextBoxColumn24.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn25
            //
            dataGridViewTextBoxColumn25.HeaderText = "Αριθμός παραστατικού";
            dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            dataGridViewTextBoxColumn25.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn26
            //
            dataGridViewTextBoxColumn26.HeaderText = "Κίνηση MyData";
            dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            dataGridViewTextBoxColumn26.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn27
            //
            dataGridViewTextBoxColumn27.HeaderText = "Κατάσταση";
            dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            dataGridViewTextBoxColumn27.ReadOnly = true;
            //
            // dataGridViewTextBoxColumn28
            //
            dataGridViewTextBoxColumn28.HeaderText = "Σύνολο";
            dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            dataGridViewTextBoxColumn28.ReadOnly = true;
            //
            // panel14
            //
            panel14.Controls.Add(label6);
            panel14.Controls.Add(label7);
            panel14.Controls.Add(dateTimePicker3);
            panel14.Controls.Add(dateTimePicker4);
            panel14.Controls.Add(panel15);
            panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            panel14.Location = new System.Drawing.Point(0, 0);
            panel14.Margin = new System.Windows.Forms.Padding(0);
            panel14.Name = "panel14";
            panel14.Size = new System.Drawing.Size(143, 70);
            panel14.TabIndex = 0;
            //
            // label6
            //
            label6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label6.ForeColor = System.Drawing.Color.Navy;
            label6.Location = new System.Drawing.Point(320, 40);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(103, 15);
            label6.TabIndex = 6;
            label6.Text = "Έως ημερομηνία";
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label7.ForeColor = System.Drawing.Color.Navy;
            label7.Location = new System.Drawing.Point(12, 40);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(102, 15);
            label7.TabIndex = 5;
            label7.Text = "Από ημερομηνία";
            //
            // dateTimePicker3
            //
            dateTimePicker3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker3.Location = new System.Drawing.Point(429, 36);
            dateTimePicker3.Name = "dateTimePicker3";
            dateTimePicker3.Size = new System.Drawing.Size(200, 23);
            dateTimePicker3.TabIndex = 4;
            //
            // dateTimePicker4
            //
            dateTimePicker4.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            dateTimePicker4.Location = new System.Drawing.Point(120, 36);
            dateTimePicker4.Name = "dateTimePicker4";
            dateTimePicker4.Size = new System.Drawing.Size(200, 23);
            dateTimePicker4.TabIndex = 3;
            //
            // panel15
            //
            panel15.BackColor = System.Drawing.Color.LightSteelBlue;
            panel15.Controls.Add(label8);
            panel15.Dock = System.Windows.Forms.DockStyle.Top;
            panel15.Location = new System.Drawing.Point(0, 0);
            panel15.Margin = new System.Windows.Forms.Padding(0);
            panel15.Name = "panel15";
            panel15.Size = new System.Drawing.Size(143, 20);
            panel15.TabIndex = 2;
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            label8.ForeColor = System.Drawing.Color.Navy;
            label8.Location = new System.Drawing.Point(12, 2);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(250, 15);
            label8.TabIndex = 1;
            label8.Text = "Παραστατικά επιλεγμένης εγκατάστασης";
            //
            // panel16
            //
            panel16.Controls.Add(button6);
            panel16.Controls.Add(button7);
            panel16.Controls.Add(button8);
            panel16.Controls.Add(button9);
            panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            panel16.Location = new System.Drawing.Point(0, 201);
            panel16.Margin = new System.Windows.Forms.Padding(0);
            panel16.Name = "panel16";
            panel16.Size = new System.Drawing.Size(143, 45);
            panel16.TabIndex = 1;
            //
            // button6
            //
            button6.BackColor = System.Drawing.Color.White;
            button6.Image = Properties.Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
            button6.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button6.Location = new System.Drawing.Point(3, 6);
            button6.Name = "button6";
            button6.Size = new System.Drawing.Size(170, 32);
            button6.TabIndex = 3;
            button6.Text = "Προβολή παραστατικού";
            button6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button6.UseVisualStyleBackColor = false;
            //
            // button7
            //
            button7.BackColor = System.Drawing.Color.White;
            button7.Image = Properties.Resources.Mapping_16x16;
            button7.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button7.Location = new System.Drawing.Point(179, 6);
            button7.Name = "button7";
            button7.Size = new System.Drawing.Size(170, 32);
            button7.TabIndex = 2;
            button7.Text = "Συγχρονισμός";
            button7.UseVisualStyleBackColor = false;
            //
            // button8
            //
            button8.BackColor = System.Drawing.Color.White;
            button8.Font = new System.Drawing.Font("Segoe UI", 9F);
            button8.Image = Properties.Resources.Refresh_16x16;
            button8.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button8.Location = new System.Drawing.Point(533, 6);
            button8.Name = "button8";
            button8.Size = new System.Drawing.Size(170, 32);
            button8.TabIndex = 1;
            button8.Text = "Επαναποστολή στο eData";
            button8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            button8.UseVisualStyleBackColor = false;
            //
            // button9
            //
            button9.BackColor = System.Drawing.Color.White;
            button9.Image = Properties.Resources.Cancel_16x16;
            button9.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button9.Location = new System.Drawing.Point(357, 6);
            button9.Name = "button9";
            button9.Size = new System.Drawing.Size(170, 32);
            button9.TabIndex = 0;
            button9.Text = "Αποστολή ακυρωτικού";
            button9.UseVisualStyleBackColor = false;
            //
            // tableLayoutPanel9
            //
            tableLayoutPanel9.ColumnCount = 1;
            tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel9.Controls.Add(panel17, 0, 1);
            tableLayoutPanel9.Controls.Add(panel18, 0, 0);
            tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel9.Location = new System.Drawing.Point(152, 3);
            tableLayoutPanel9.Name = "tableLayoutPanel9";
            tableLayoutPanel9.RowCount = 2;
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            tableLayoutPanel9.Size = new System.Drawing.Size(45, 246);
            tableLayoutPanel9.TabIndex = 1;
            //
            // panel17
            //
            panel17.Controls.Add(button10);
            panel17.Dock = System.Windows.Forms.DockStyle.Fill;
            panel17.Location = new System.Drawing.Point(0, 201);
            panel17.Margin = new System.Windows.Forms.Padding(0);
            panel17.Name = "panel17";
            panel17.Size = new System.Drawing.Size(45, 45);
            panel17.TabIndex = 0;
            //
            // button10
            //
            button10.Anchor = System.Windows.Forms.AnchorStyles.Right;
            button10.BackColor = System.Drawing.Color.White;
            button10.Image = Properties.Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
            button10.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            button10.Location = new System.Drawing.Point(-92, -22);
            button10.Name = "button10";
            button10.Size = new System.Drawing.Size(170, 32);
            button10.TabIndex = 1;
            button10.Text = "Προβολή καταγραφής";
            button10.UseVisualStyleBackColor = false;
            //
            // panel18
            //
            panel18.Controls.Add(dataGridView4);
            panel18.Controls.Add(panel19);
            panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            panel18.Location = new System.Drawing.Point(0, 0);
            panel18.Margin = new System.Windows.Forms.Padding(0);
            panel18.Name = "panel18";
            panel18.Size = new System.Drawing.Size(45, 201);
            panel18.TabIndex = 1;
            //
            // dataGridView4
            //
            dataGridView4.AllowUserToAddRows = false;
            dataGridView4.AllowUserToDeleteRows = false;
            dataGridView4.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            dataGridView4.BackgroundColor = System.Drawing.Color.Gainsboro;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView4.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            dataGridView4.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridView4.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            dataGridViewTextBoxColumn29,
            dataGridViewTextBoxColumn30,
            dataGridViewTextBoxColumn31});
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView4.DefaultCellStyle = dataGridViewCellStyle16;
            dataGridView4.Dock = System.Windows.Forms.DockStyle.Fill;
            dataGridView4.Location = new System.Drawing.Point(0, 20);
            dataGridView4.Name = "dataGridView4";
            dataGridView4.ReadOnly = true;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("Segoe UI", 20.25F);
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            dataGridView4.RowHeadersDefaultCellStyle = dataGridViewCellStyle17;
            dataGridView4.RowHeadersVisible = false;
            dataGridView4.Size = new System.Drawing.Size(45, 181);
            dataGridView4.TabIndex = 4;
            //
            // dataGridViewTextBoxColumn29
            //
            dataGridViewTextBoxColumn29.HeaderText = "Κωδικός";
            dataGridViewTextBoxColumn29.Name = "dataGridViewTextBoxColumn29";
            dataGridViewTextBoxColumn29.ReadOnly = true;
            dataGridViewTextBoxColumn29.Visible = false;
            //
            // dataGridViewTextBoxColumn30
            //
            dataGridViewTextBoxColumn30.FillWeight = 30F;
            dataGridViewTextBoxColumn30.HeaderText = "Ημερομηνία";
            dataGridViewTextBoxColumn30.Name = "dataGridViewTextBoxColumn30";
            dataGridViewTextBoxColumn30.ReadOnly = true;
            dataGridViewTextBoxColumn30.Width = 191;
            //
            // dataGridViewTextBoxColumn31
            //
            dataGridViewTextBoxColumn31.HeaderText = "Καταχώρηση";
            dataGridViewTextBoxColumn31.Name = "dataGridViewTextBoxColumn31";
            dataGridViewTextBoxColumn31.ReadOnly = true;
            dataGridViewTextBoxColumn31.Width = 206;
            //
            // panel19
            //
            panel19.BackColor = System.Drawing.Color.LightSteelBlue;
            panel19.Controls.Add(label9);
            panel19.Dock = System.Windows.Forms.DockStyle.Top;
            panel19.Location = new System.Drawing.Point(0, 0);
            panel19.Margin = new System.Windows.Forms.Padding(0);
            panel19.Name = "panel19";
        }
        #endregion
    }
}
