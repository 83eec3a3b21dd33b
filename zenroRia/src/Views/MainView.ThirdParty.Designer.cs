using QRCoder;
using System.Drawing;
using System.ServiceProcess;
using System.Windows.Forms;
using zenroRia.Services;
using ClosedXML.Excel;

namespace zenroRia.Views
{
    public partial class MainView : System.Windows.Forms.Form
    {

		/// <summary>
		/// Lays out the third-party invoices tab and its history grid; every control field used
		/// here must already be constructed.
		/// </summary>
		void InitializeComponentPart3()
		{
			DataGridViewCellStyle dataGridViewCellStyle37 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle38 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle39 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle40 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle41 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle42 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle43 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle44 = new DataGridViewCellStyle();
			DataGridViewCellStyle dataGridViewCellStyle45 = new DataGridViewCellStyle();

			this.dataGridViewTextBoxColumn7.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.dataGridViewTextBoxColumn7.DataPropertyName = "WhatEvent";
			this.dataGridViewTextBoxColumn7.FillWeight = 85.7868F;
			this.dataGridViewTextBoxColumn7.HeaderText = "Καταχώρηση";
			this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
			this.dataGridViewTextBoxColumn7.ReadOnly = true;
			this.dataGridViewTextBoxColumn7.Resizable = System.Windows.Forms.DataGridViewTriState.False;
			this.dataGridViewTextBoxColumn7.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// cartesianChart1
			// 
			this.cartesianChart1.BackColor = Color.FromArgb(241, 241, 243);
			this.cartesianChart1.Dock = System.Windows.Forms.DockStyle.Top;
			this.cartesianChart1.Location = new System.Drawing.Point(0, 20);
			this.cartesianChart1.Name = "cartesianChart1";
			this.cartesianChart1.Size = new Size(265, 49);
			this.cartesianChart1.TabIndex = 9;
			this.cartesianChart1.Text = "cartesianChart1";
			// 
			// panel5
			// 
			this.panel5.BackColor = Color.FromArgb(167, 198, 219);
			this.panel5.Controls.Add(this.label1);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel5.Location = new System.Drawing.Point(0, 0);
			this.panel5.Margin = new System.Windows.Forms.Padding(0);
			this.panel5.Name = "panel5";
			this.panel5.Size = new Size(265, 20);
			this.panel5.TabIndex = 3;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label1.ForeColor = Color.FromArgb(33, 33, 77);
			this.label1.Location = new System.Drawing.Point(12, 2);
			this.label1.Name = "label1";
			this.label1.Size = new Size(145, 15);
			this.label1.TabIndex = 1;
			this.label1.Text = "Ιστορικό παραστατικού";

			// 
			// panel6
			// 
			this.panel6.BackColor = Color.FromArgb(247, 250, 252);
			this.panel6.Controls.Add(progressPanel);
			this.panel6.Controls.Add(sendOurButton);
			this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel6.Location = new System.Drawing.Point(3, 3);
			this.panel6.Name = "panel6";
			this.panel6.Size = new Size(1035, 38);
			this.panel6.TabIndex = 1;
			// 
			// progressPanel
			// 
			this.progressPanel.Controls.Add(progressBar1);
			this.progressPanel.Controls.Add(waitLabel);
			this.progressPanel.Location = new System.Drawing.Point(394, 6);
			this.progressPanel.Name = "progressPanel";
			this.progressPanel.Size = new Size(255, 29);
			this.progressPanel.TabIndex = 8;
			// 
			// progressBar1
			// 
			this.progressBar1.BackColor = System.Drawing.Color.White;
			this.progressBar1.Location = new System.Drawing.Point(3, 3);
			this.progressBar1.MarqueeAnimationSpeed = 5;
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new Size(250, 10);
			this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
			this.progressBar1.TabIndex = 3;
			// 
			// waitLabel
			// 
			this.waitLabel.AutoSize = true;
			this.waitLabel.Font = new Font("Segoe UI", 7.5F);
			this.waitLabel.Location = new System.Drawing.Point(1, 13);
			this.waitLabel.Name = "waitLabel";
			this.waitLabel.Size = new Size(110, 12);
			this.waitLabel.TabIndex = 7;
			this.waitLabel.Text = "Παρακαλώ περιμένετε...";
			// 
			// sendOurButton
			// 
			this.sendOurButton.BackColor = Color.White;
			this.sendOurButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.sendOurButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.sendOurButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.sendOurButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.sendOurButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.sendOurButton.ForeColor = Color.FromArgb(33, 33, 77);
			this.sendOurButton.Image = zenroRia.Properties.Resources.go_up_16x16_ΑρχήOld;
			this.sendOurButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.sendOurButton.Location = new System.Drawing.Point(3, 4);
			this.sendOurButton.Name = "sendOurButton";
			this.sendOurButton.Size = new Size(170, 32);
			this.sendOurButton.TabIndex = 2;
			this.sendOurButton.Text = "Αποστολή στο MyData";
			this.sendOurButton.UseVisualStyleBackColor = false;
			this.sendOurButton.Click += new System.EventHandler(this.sendOurButton_Click);
			// 
			// tabInvoicesTriton
			// 
			this.tabInvoicesTriton.BackColor = Color.FromArgb(247, 250, 252);
			this.tabInvoicesTriton.Controls.Add(this.tableLayoutPanel22);
			this.tabInvoicesTriton.Location = new System.Drawing.Point(4, 34);
			this.tabInvoicesTriton.Name = "tabInvoicesTriton";
			this.tabInvoicesTriton.Size = new Size(1047, 480);
			this.tabInvoicesTriton.TabIndex = 2;
			this.tabInvoicesTriton.Text = "Παραστατικά τρίτων";
			// 
			// tableLayoutPanel22
			// 
			this.tableLayoutPanel22.ColumnCount = 1;
			this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel22.Controls.Add(this.tableLayoutPanel31, 0, 0);
			this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel22.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel22.Name = "tableLayoutPanel22";
			this.tableLayoutPanel22.RowCount = 1;
			this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 465F));
			this.tableLayoutPanel22.Size = new Size(1047, 480);
			this.tableLayoutPanel22.TabIndex = 0;
			// 
			// tableLayoutPanel31
			// 
			this.tableLayoutPanel31.ColumnCount = 1;
			this.tableLayoutPanel31.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel31.Controls.Add(this.tableLayoutPanel32, 0, 1);
			this.tableLayoutPanel31.Controls.Add(this.panel62, 0, 0);
			this.tableLayoutPanel31.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel31.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel31.Name = "tableLayoutPanel31";
			this.tableLayoutPanel31.RowCount = 2;
			this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel31.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel31.Size = new Size(1041, 474);
			this.tableLayoutPanel31.TabIndex = 2;
			// 
			// tableLayoutPanel32
			// 
			this.tableLayoutPanel32.ColumnCount = 2;
			this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 74.0634F));
			this.tableLayoutPanel32.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25.9366F));
			this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel33, 0, 0);
			this.tableLayoutPanel32.Controls.Add(this.tableLayoutPanel34, 1, 0);
			this.tableLayoutPanel32.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel32.Location = new System.Drawing.Point(0, 45);
			this.tableLayoutPanel32.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel32.Name = "tableLayoutPanel32";
			this.tableLayoutPanel32.RowCount = 1;
			this.tableLayoutPanel32.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel32.Size = new Size(1041, 429);
			this.tableLayoutPanel32.TabIndex = 0;
			// 
			// tableLayoutPanel33
			// 
			this.tableLayoutPanel33.ColumnCount = 1;
			this.tableLayoutPanel33.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel33.Controls.Add(this.panel58, 0, 2);
			this.tableLayoutPanel33.Controls.Add(this.panel64, 0, 3);
			this.tableLayoutPanel33.Controls.Add(this.invoiceTritonDataGridView, 0, 1);
			this.tableLayoutPanel33.Controls.Add(this.panel56, 0, 0);
			this.tableLayoutPanel33.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel33.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel33.Name = "tableLayoutPanel33";
			this.tableLayoutPanel33.RowCount = 4;
			this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
			this.tableLayoutPanel33.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel33.Size = new Size(765, 423);
			this.tableLayoutPanel33.TabIndex = 0;
			// 
			// panel58
			// 
			this.panel58.Controls.Add(this.labelTotalInvoicesTriton);
			this.panel58.Controls.Add(this.checkBoxAllTriton);
			this.panel58.Controls.Add(this.totalIncomingTextBox);
			this.panel58.Controls.Add(this.nextPageIncButton);
			this.panel58.Controls.Add(this.prePageIncButton);
			this.panel58.Controls.Add(this.totalIncPagesLabel);
			this.panel58.Controls.Add(this.currentIncPageTextBox);
			this.panel58.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel58.Location = new System.Drawing.Point(0, 328);
			this.panel58.Margin = new System.Windows.Forms.Padding(0);
			this.panel58.Name = "panel58";
			this.panel58.Size = new Size(765, 45);
			this.panel58.TabIndex = 24;
			// 
			// labelTotalInvoicesTriton
			// 
			this.labelTotalInvoicesTriton.Dock = System.Windows.Forms.DockStyle.Right;
			this.labelTotalInvoicesTriton.ForeColor = Color.FromArgb(33, 33, 77);
			this.labelTotalInvoicesTriton.Location = new System.Drawing.Point(589, 0);
			this.labelTotalInvoicesTriton.Name = "labelTotalInvoicesTriton";
			this.labelTotalInvoicesTriton.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelTotalInvoicesTriton.Size = new Size(176, 45);
			this.labelTotalInvoicesTriton.TabIndex = 13;
			this.labelTotalInvoicesTriton.Text = "Σύνολο Παραστατικών: 0";
			this.labelTotalInvoicesTriton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// checkBoxAllTriton
			// 
			this.checkBoxAllTriton.AutoSize = true;
			this.checkBoxAllTriton.ForeColor = Color.FromArgb(33, 33, 77);
			this.checkBoxAllTriton.Location = new System.Drawing.Point(14, 13);
			this.checkBoxAllTriton.Name = "checkBoxAllTriton";
			this.checkBoxAllTriton.Size = new Size(102, 19);
			this.checkBoxAllTriton.TabIndex = 10;
			this.checkBoxAllTriton.Text = "Επιλογή όλων";
			this.checkBoxAllTriton.UseVisualStyleBackColor = true;
			this.checkBoxAllTriton.CheckedChanged += new System.EventHandler(this.checkBoxAllTriton_CheckedChanged);
			// 
			// totalIncomingTextBox
			// 
			this.totalIncomingTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.totalIncomingTextBox.Enabled = false;
			this.totalIncomingTextBox.Location = new System.Drawing.Point(403, 11);
			this.totalIncomingTextBox.Name = "totalIncomingTextBox";
			this.totalIncomingTextBox.Size = new Size(40, 23);
			this.totalIncomingTextBox.TabIndex = 9;
			// 
			// nextPageIncButton
			// 
			this.nextPageIncButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.nextPageIncButton.BackColor = Color.White;
			this.nextPageIncButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.nextPageIncButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.nextPageIncButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.nextPageIncButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.nextPageIncButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.nextPageIncButton.ForeColor = Color.FromArgb(33, 33, 77);
			this.nextPageIncButton.Image = zenroRia.Properties.Resources.go_next_16x16_Επόμενο;
			this.nextPageIncButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.nextPageIncButton.Location = new System.Drawing.Point(450, 10);
			this.nextPageIncButton.Name = "nextPageIncButton";
			this.nextPageIncButton.Size = new Size(125, 25);
			this.nextPageIncButton.TabIndex = 8;
			this.nextPageIncButton.Text = "Επόμενη";
			this.nextPageIncButton.UseVisualStyleBackColor = false;
			this.nextPageIncButton.Click += new System.EventHandler(this.nextPageIncButton_Click);
			// 
			// prePageIncButton
			// 
			this.prePageIncButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.prePageIncButton.BackColor = Color.White;
			this.prePageIncButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.prePageIncButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.prePageIncButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.prePageIncButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.prePageIncButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.prePageIncButton.ForeColor = Color.FromArgb(33, 33, 77);
			this.prePageIncButton.Image = zenroRia.Properties.Resources.go_previous_16x16_Προηγούμενο;
			this.prePageIncButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.prePageIncButton.Location = new System.Drawing.Point(191, 10);
			this.prePageIncButton.Name = "prePageIncButton";
			this.prePageIncButton.Size = new Size(125, 25);
			this.prePageIncButton.TabIndex = 7;
			this.prePageIncButton.Text = "Προηγούμενη";
			this.prePageIncButton.UseVisualStyleBackColor = false;
			this.prePageIncButton.Click += new System.EventHandler(this.prePageIncButton_Click);
			// 
			// totalIncPagesLabel
			// 
			this.totalIncPagesLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.totalIncPagesLabel.AutoSize = true;
			this.totalIncPagesLabel.Location = new System.Drawing.Point(368, 15);
			this.totalIncPagesLabel.Name = "totalIncPagesLabel";
			this.totalIncPagesLabel.Size = new Size(29, 15);
			this.totalIncPagesLabel.TabIndex = 6;
			this.totalIncPagesLabel.Text = "από";
			// 
			// currentIncPageTextBox
			// 
			this.currentIncPageTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.currentIncPageTextBox.Location = new System.Drawing.Point(322, 11);
			this.currentIncPageTextBox.Name = "currentIncPageTextBox";
			this.currentIncPageTextBox.Size = new Size(40, 23);
			this.currentIncPageTextBox.TabIndex = 5;
			this.currentIncPageTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.currentIncPageTextBox_KeyDown);
			// 
			// panel64
			// 
			this.panel64.Controls.Add(this.incomingToLegacyButton);
			this.panel64.Controls.Add(this.ShowInvoiceTritonButton);
			this.panel64.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel64.Location = new System.Drawing.Point(3, 376);
			this.panel64.Name = "panel64";
			this.panel64.Size = new Size(759, 44);
			this.panel64.TabIndex = 25;
			// 
			// incomingToLegacyButton
			// 
			this.incomingToLegacyButton.BackColor = Color.White;
			this.incomingToLegacyButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.incomingToLegacyButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.incomingToLegacyButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.incomingToLegacyButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.incomingToLegacyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.incomingToLegacyButton.Image = zenroRia.Properties.Resources.go_up_16x16_ΑρχήOld;
			this.incomingToLegacyButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.incomingToLegacyButton.Location = new System.Drawing.Point(179, 5);
			this.incomingToLegacyButton.Name = "incomingToLegacyButton";
			this.incomingToLegacyButton.Size = new Size(170, 32);
			this.incomingToLegacyButton.TabIndex = 26;
			this.incomingToLegacyButton.Text = "Αποστολή στο eData";
			this.incomingToLegacyButton.UseVisualStyleBackColor = false;
			this.incomingToLegacyButton.Click += new System.EventHandler(this.incomingToLegacyButton_Click);
			// 
			// ShowInvoiceTritonButton
			// 
			this.ShowInvoiceTritonButton.BackColor = Color.White;
			this.ShowInvoiceTritonButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.ShowInvoiceTritonButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.ShowInvoiceTritonButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.ShowInvoiceTritonButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.ShowInvoiceTritonButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.ShowInvoiceTritonButton.Image = zenroRia.Properties.Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
			this.ShowInvoiceTritonButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ShowInvoiceTritonButton.Location = new System.Drawing.Point(3, 5);
			this.ShowInvoiceTritonButton.Name = "ShowInvoiceTritonButton";
			this.ShowInvoiceTritonButton.Size = new Size(170, 32);
			this.ShowInvoiceTritonButton.TabIndex = 25;
			this.ShowInvoiceTritonButton.Text = "Προβολή παραστατικού";
			this.ShowInvoiceTritonButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.ShowInvoiceTritonButton.UseVisualStyleBackColor = false;
			this.ShowInvoiceTritonButton.Click += new System.EventHandler(this.ShowInvoiceTritonButton_Click);
			// 
			// invoiceTritonDataGridView
			// 
			this.invoiceTritonDataGridView.AllowUserToAddRows = false;
			this.invoiceTritonDataGridView.AllowUserToDeleteRows = false;
			this.invoiceTritonDataGridView.AllowUserToResizeRows = false;
			this.invoiceTritonDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.invoiceTritonDataGridView.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.invoiceTritonDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
			dataGridViewCellStyle37.Font = new Font("Segoe UI", 9F);
			dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle37.SelectionBackColor = Color.FromArgb(200, 219, 233);
			dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.invoiceTritonDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
			this.invoiceTritonDataGridView.ColumnHeadersHeight = 40;
			this.invoiceTritonDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.invoiceTritonDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.idTriton, this.receiveDateTriton, this.kinisiTriton, this.dateTriton, this.invoiceSeriesTriton, this.invoiceNumberTriton, this.invoiceTypeTriton, this.afmTriton, this.statusTriton, this.cancelledByMarkTriton, this.totalGrossValueTriton });
			dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new Font("Segoe UI", 9F);
			dataGridViewCellStyle38.ForeColor = Color.FromArgb(33, 33, 77);
			dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.invoiceTritonDataGridView.DefaultCellStyle = dataGridViewCellStyle38;
			this.invoiceTritonDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoiceTritonDataGridView.EnableHeadersVisualStyles = false;
			this.invoiceTritonDataGridView.Location = new System.Drawing.Point(0, 70);
			this.invoiceTritonDataGridView.Margin = new System.Windows.Forms.Padding(0);
			this.invoiceTritonDataGridView.Name = "invoiceTritonDataGridView";
			this.invoiceTritonDataGridView.ReadOnly = true;
			dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.invoiceTritonDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
			this.invoiceTritonDataGridView.RowHeadersVisible = false;
			this.invoiceTritonDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.invoiceTritonDataGridView.Size = new Size(765, 258);
			this.invoiceTritonDataGridView.TabIndex = 23;
			this.invoiceTritonDataGridView.VirtualMode = true;
			this.invoiceTritonDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.invoiceTritonDataGridView_CellDoubleClick);
			this.invoiceTritonDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.invoiceTritonDataGridView_CellFormatting);
			this.invoiceTritonDataGridView.SelectionChanged += new System.EventHandler(this.invoiceTritonDataGridView_SelectionChanged);
			this.invoiceTritonDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.invoiceTritonDataGridView_KeyDown);
			// 
			// idTriton
			// 
			this.idTriton.DataPropertyName = "Id";
			this.idTriton.HeaderText = "Κωδικός";
			this.idTriton.Name = "idTriton";
			this.idTriton.ReadOnly = true;
			// 
			// receiveDateTriton
			// 
			this.receiveDateTriton.DataPropertyName = "ReceivedDate";
			dataGridViewCellStyle40.Format = "G";
			dataGridViewCellStyle40.NullValue = null;
			this.receiveDateTriton.DefaultCellStyle = dataGridViewCellStyle40;
			this.receiveDateTriton.HeaderText = "Ημ/νία παραλαβής";
			this.receiveDateTriton.Name = "receiveDateTriton";
			this.receiveDateTriton.ReadOnly = true;
			// 
			// kinisiTriton
			// 
			this.kinisiTriton.DataPropertyName = "Kinisi";
			this.kinisiTriton.HeaderText = "Τύπος κίνησης";
			this.kinisiTriton.Name = "kinisiTriton";
			this.kinisiTriton.ReadOnly = true;
			// 
			// dateTriton
			// 
			this.dateTriton.DataPropertyName = "Date";
			dataGridViewCellStyle41.Format = "G";
			dataGridViewCellStyle41.NullValue = null;
			this.dateTriton.DefaultCellStyle = dataGridViewCellStyle41;
			this.dateTriton.HeaderText = "Ημ/νία παραστατικού";
			this.dateTriton.Name = "dateTriton";
			this.dateTriton.ReadOnly = true;
			// 
			// invoiceSeriesTriton
			// 
			this.invoiceSeriesTriton.DataPropertyName = "InvoiceSeries";
			this.invoiceSeriesTriton.HeaderText = "Σειρά";
			this.invoiceSeriesTriton.Name = "invoiceSeriesTriton";
			this.invoiceSeriesTriton.ReadOnly = true;
			// 
			// invoiceNumberTriton
			// 
			this.invoiceNumberTriton.DataPropertyName = "InvoiceNumber";
			this.invoiceNumberTriton.HeaderText = "Αριθμός παραστατικού";
			this.invoiceNumberTriton.Name = "invoiceNumberTriton";
			this.invoiceNumberTriton.ReadOnly = true;
			// 
			// invoiceTypeTriton
			// 
			this.invoiceTypeTriton.DataPropertyName = "InvoiceType";
			this.invoiceTypeTriton.HeaderText = "Κίνηση MyData";
			this.invoiceTypeTriton.Name = "invoiceTypeTriton";
			this.invoiceTypeTriton.ReadOnly = true;
			// 
			// afmTriton
			// 
			this.afmTriton.DataPropertyName = "IssuerVat";
			this.afmTriton.HeaderText = "Α.Φ.Μ.";
			this.afmTriton.Name = "afmTriton";
			this.afmTriton.ReadOnly = true;
			// 
			// statusTriton
			// 
			this.statusTriton.DataPropertyName = "Status";
			this.statusTriton.HeaderText = "Κατάσταση";
			this.statusTriton.Name = "statusTriton";
			this.statusTriton.ReadOnly = true;
			// 
			// cancelledByMarkTriton
			// 
			this.cancelledByMarkTriton.DataPropertyName = "CancelledByMark";
			this.cancelledByMarkTriton.HeaderText = "Ακυρώθηκε από Μαρκ";
			this.cancelledByMarkTriton.Name = "cancelledByMarkTriton";
			this.cancelledByMarkTriton.ReadOnly = true;
			// 
			// totalGrossValueTriton
			// 
			this.totalGrossValueTriton.DataPropertyName = "InvoiceSum";
			this.totalGrossValueTriton.HeaderText = "Σύνολο";
			this.totalGrossValueTriton.Name = "totalGrossValueTriton";
			this.totalGrossValueTriton.ReadOnly = true;
			// 
			// panel56
			// 
			this.panel56.Controls.Add(this.fromDateTimeTritonPicker);
			this.panel56.Controls.Add(this.tillDateTimeTritonPicker);
			this.panel56.Controls.Add(this.tillTritonbutton);
			this.panel56.Controls.Add(this.fromTritonbutton);
			this.panel56.Controls.Add(this.tillTriton);
			this.panel56.Controls.Add(this.label30);
			this.panel56.Controls.Add(this.fromTriton);
			this.panel56.Controls.Add(this.panel57);
			this.panel56.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel56.Location = new System.Drawing.Point(0, 0);
			this.panel56.Margin = new System.Windows.Forms.Padding(0);
			this.panel56.Name = "panel56";
			this.panel56.Size = new Size(765, 70);
			this.panel56.TabIndex = 18;
			// 
			// fromDateTimeTritonPicker
			// 
			this.fromDateTimeTritonPicker.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.fromDateTimeTritonPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.fromDateTimeTritonPicker.Location = new System.Drawing.Point(120, 36);
			this.fromDateTimeTritonPicker.Name = "fromDateTimeTritonPicker";
			this.fromDateTimeTritonPicker.Size = new System.Drawing.Size(HEADER_SIZE, 23);
			this.fromDateTimeTritonPicker.TabIndex = 19;
			this.fromDateTimeTritonPicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.fromDateTimeTritonPicker_KeyPress);
			// 
			// tillDateTimeTritonPicker
			// 
			this.tillDateTimeTritonPicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tillDateTimeTritonPicker.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.tillDateTimeTritonPicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.tillDateTimeTritonPicker.Location = new System.Drawing.Point(632, 36);
			this.tillDateTimeTritonPicker.Name = "tillDateTimeTritonPicker";
			this.tillDateTimeTritonPicker.Size = new System.Drawing.Size(HEADER_SIZE, 23);
			this.tillDateTimeTritonPicker.TabIndex = 21;
			this.tillDateTimeTritonPicker.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tillDateTimeTritonPicker_KeyPress);
			// 
			// tillTritonbutton
			// 
			this.tillTritonbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tillTritonbutton.BackColor = Color.White;
			this.tillTritonbutton.BackgroundImage = zenroRia.Properties.Resources.refresh_reload_update_icon_1320191166843452904_16;
			this.tillTritonbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.tillTritonbutton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.tillTritonbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.tillTritonbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.tillTritonbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.tillTritonbutton.Location = new System.Drawing.Point(738, 36);
			this.tillTritonbutton.Name = "tillTritonbutton";
			this.tillTritonbutton.Size = new System.Drawing.Size(23, 23);
			this.tillTritonbutton.TabIndex = 22;
			this.tillTritonbutton.UseVisualStyleBackColor = false;
			this.tillTritonbutton.Click += new System.EventHandler(this.tillTritonbutton_Click);
			// 
			// fromTritonbutton
			// 
			this.fromTritonbutton.BackColor = Color.White;
			this.fromTritonbutton.BackgroundImage = zenroRia.Properties.Resources.refresh_reload_update_icon_1320191166843452904_16;
			this.fromTritonbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
			this.fromTritonbutton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.fromTritonbutton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.fromTritonbutton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.fromTritonbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fromTritonbutton.Location = new System.Drawing.Point(226, 36);
			this.fromTritonbutton.Name = "fromTritonbutton";
			this.fromTritonbutton.Size = new System.Drawing.Size(23, 23);
			this.fromTritonbutton.TabIndex = 20;
			this.fromTritonbutton.UseVisualStyleBackColor = false;
			this.fromTritonbutton.Click += new System.EventHandler(this.fromTritonbutton_Click);
			// 
			// tillTriton
			// 
			this.tillTriton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.tillTriton.AutoSize = true;
			this.tillTriton.Font = new Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.tillTriton.ForeColor = Color.FromArgb(33, 33, 77);
			this.tillTriton.Location = new System.Drawing.Point(523, 40);
			this.tillTriton.Name = "tillTriton";
			this.tillTriton.Size = new Size(97, 15);
			this.tillTriton.TabIndex = 8;
			this.tillTriton.Text = "Έως ημερομηνία";
			// 
			// label30
			// 
			this.label30.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.label30.AutoSize = true;
			this.label30.Font = new Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label30.ForeColor = System.Drawing.Color.Navy;
			this.label30.Location = new System.Drawing.Point(1305, 40);
			this.label30.Name = "label30";
			this.label30.Size = new Size(103, 15);
			this.label30.TabIndex = 6;
			this.label30.Text = "Έως ημερομηνία";
			// 
			// fromTriton
			// 
			this.fromTriton.AutoSize = true;
			this.fromTriton.Font = new Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
			this.fromTriton.ForeColor = Color.FromArgb(33, 33, 77);
			this.fromTriton.Location = new System.Drawing.Point(12, 40);
			this.fromTriton.Name = "fromTriton";
			this.fromTriton.Size = new Size(96, 15);
			this.fromTriton.TabIndex = 5;
			this.fromTriton.Text = "Από ημερομηνία";
			// 
			// panel57
			// 
			this.panel57.BackColor = Color.FromArgb(167, 198, 219);
			this.panel57.Controls.Add(this.label32);
			this.panel57.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel57.Location = new System.Drawing.Point(0, 0);
			this.panel57.Margin = new System.Windows.Forms.Padding(0);
			this.panel57.Name = "panel57";
			this.panel57.Size = new Size(765, 20);
			this.panel57.TabIndex = 2;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Font = new Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label32.ForeColor = Color.FromArgb(33, 33, 77);
			this.label32.Location = new System.Drawing.Point(12, 2);
			this.label32.Name = "label32";
			this.label32.Size = new Size(250, 15);
			this.label32.TabIndex = 1;
			this.label32.Text = "Παραστατικά επιλεγμένης εγκατάστασης";
			// 
			// tableLayoutPanel34
			// 
			this.tableLayoutPanel34.ColumnCount = 1;
			this.tableLayoutPanel34.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel34.Controls.Add(this.panel59, 0, 1);
			this.tableLayoutPanel34.Controls.Add(this.panel60, 0, 0);
			this.tableLayoutPanel34.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel34.Location = new System.Drawing.Point(774, 3);
			this.tableLayoutPanel34.Name = "tableLayoutPanel34";
			this.tableLayoutPanel34.RowCount = 2;
			this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel34.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
			this.tableLayoutPanel34.Size = new Size(264, 423);
			this.tableLayoutPanel34.TabIndex = 1;
			// 
			// panel59
			// 
			this.panel59.Controls.Add(this.showLogTritonButton);
			this.panel59.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel59.Location = new System.Drawing.Point(0, 378);
			this.panel59.Margin = new System.Windows.Forms.Padding(0);
			this.panel59.Name = "panel59";
			this.panel59.Size = new Size(264, 45);
			this.panel59.TabIndex = 27;
			// 
			// showLogTritonButton
			// 
			this.showLogTritonButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.showLogTritonButton.BackColor = Color.White;
			this.showLogTritonButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.showLogTritonButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.showLogTritonButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.showLogTritonButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.showLogTritonButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.showLogTritonButton.Image = zenroRia.Properties.Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
			this.showLogTritonButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.showLogTritonButton.Location = new System.Drawing.Point(64, 5);
			this.showLogTritonButton.Name = "showLogTritonButton";
			this.showLogTritonButton.Size = new Size(170, 32);
			this.showLogTritonButton.TabIndex = 28;
			this.showLogTritonButton.Text = "Προβολή καταγραφής";
			this.showLogTritonButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.showLogTritonButton.UseVisualStyleBackColor = false;
			this.showLogTritonButton.Click += new System.EventHandler(this.showLogTritonButton_Click);
			// 
			// panel60
			// 
			this.panel60.Controls.Add(this.invoiceTritonLogDataGridView);
			this.panel60.Controls.Add(this.panel61);
			this.panel60.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel60.Location = new System.Drawing.Point(0, 0);
			this.panel60.Margin = new System.Windows.Forms.Padding(0);
			this.panel60.Name = "panel60";
			this.panel60.Size = new Size(264, 378);
			this.panel60.TabIndex = 1;
			// 
			// invoiceTritonLogDataGridView
			// 
			this.invoiceTritonLogDataGridView.AllowUserToAddRows = false;
			this.invoiceTritonLogDataGridView.AllowUserToDeleteRows = false;
			this.invoiceTritonLogDataGridView.AllowUserToResizeRows = false;
			this.invoiceTritonLogDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			this.invoiceTritonLogDataGridView.BackgroundColor = System.Drawing.Color.Gainsboro;
			this.invoiceTritonLogDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
			dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle42.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
			dataGridViewCellStyle42.Font = new System.Drawing.Font("Segoe UI", 9F);
			dataGridViewCellStyle42.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle42.SelectionBackColor = System.Drawing.Color.FromArgb(200, 219, 233);
			dataGridViewCellStyle42.SelectionForeColor = System.Drawing.Color.Black;
			dataGridViewCellStyle42.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.invoiceTritonLogDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle42;
			this.invoiceTritonLogDataGridView.ColumnHeadersHeight = 40;
			this.invoiceTritonLogDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			this.invoiceTritonLogDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dataGridViewTextBoxColumn101, this.dataGridViewTextBoxColumn102, this.dataGridViewTextBoxColumn103 });
			dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle43.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle43.Font = new Font("Segoe UI", 9F);
			dataGridViewCellStyle43.ForeColor = Color.FromArgb(33, 33, 77);
			dataGridViewCellStyle43.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle43.SelectionForeColor = System.Drawing.Color.White;
			dataGridViewCellStyle43.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this.invoiceTritonLogDataGridView.DefaultCellStyle = dataGridViewCellStyle43;
			this.invoiceTritonLogDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.invoiceTritonLogDataGridView.EnableHeadersVisualStyles = false;
			this.invoiceTritonLogDataGridView.Location = new System.Drawing.Point(0, 20);
			this.invoiceTritonLogDataGridView.Name = "invoiceTritonLogDataGridView";
			this.invoiceTritonLogDataGridView.ReadOnly = true;
			dataGridViewCellStyle44.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle44.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle44.Font = new Font("Segoe UI", 9F);
			dataGridViewCellStyle44.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle44.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle44.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle44.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.invoiceTritonLogDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle44;
			this.invoiceTritonLogDataGridView.RowHeadersVisible = false;
			this.invoiceTritonLogDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this.invoiceTritonLogDataGridView.Size = new Size(264, 358);
			this.invoiceTritonLogDataGridView.TabIndex = 26;
			this.invoiceTritonLogDataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.invoiceTritonLogDataGridView_CellDoubleClick);

			// 
			// dataGridViewTextBoxColumn101
			// 
			this.dataGridViewTextBoxColumn101.DataPropertyName = "Id";
			this.dataGridViewTextBoxColumn101.HeaderText = "Κωδικός";
			this.dataGridViewTextBoxColumn101.Name = "dataGridViewTextBoxColumn101";
			this.dataGridViewTextBoxColumn101.ReadOnly = true;
			this.dataGridViewTextBoxColumn101.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn101.Visible = false;
			// 
			// dataGridViewTextBoxColumn102
			// 
			this.dataGridViewTextBoxColumn102.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewTextBoxColumn102.DataPropertyName = "Date";
			dataGridViewCellStyle45.Format = "G";
			dataGridViewCellStyle45.NullValue = null;
			this.dataGridViewTextBoxColumn102.DefaultCellStyle = dataGridViewCellStyle45;
			this.dataGridViewTextBoxColumn102.FillWeight = 64.01015F;
			this.dataGridViewTextBoxColumn102.HeaderText = "Ημερομηνία";
			this.dataGridViewTextBoxColumn102.Name = "dataGridViewTextBoxColumn102";
			this.dataGridViewTextBoxColumn102.ReadOnly = true;
			this.dataGridViewTextBoxColumn102.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn102.Width = 80;
			// 
			// dataGridViewTextBoxColumn103
			// 
			this.dataGridViewTextBoxColumn103.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.dataGridViewTextBoxColumn103.DataPropertyName = "WhatEvent";
			this.dataGridViewTextBoxColumn103.FillWeight = 65.98985F;
			this.dataGridViewTextBoxColumn103.HeaderText = "Καταχώρηση";
			this.dataGridViewTextBoxColumn103.Name = "dataGridViewTextBoxColumn103";
			this.dataGridViewTextBoxColumn103.ReadOnly = true;
			this.dataGridViewTextBoxColumn103.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.dataGridViewTextBoxColumn103.Width = 182;
			// 
			// panel61
			// 
			this.panel61.BackColor = Color.FromArgb(167, 198, 219);
			this.panel61.Controls.Add(this.label33);
			this.panel61.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel61.Location = new System.Drawing.Point(0, 0);
			this.panel61.Margin = new System.Windows.Forms.Padding(0);
			this.panel61.Name = "panel61";
			this.panel61.Size = new Size(264, 20);
			this.panel61.TabIndex = 3;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Font = new Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
			this.label33.ForeColor = Color.FromArgb(33, 33, 77);
			this.label33.Location = new System.Drawing.Point(12, 2);
			this.label33.Name = "label33";
			this.label33.Size = new Size(145, 15);
			this.label33.TabIndex = 1;
			this.label33.Text = "Ιστορικό παραστατικού";
			//
			// panel62
			//
			this.panel62.Controls.Add(this.receiveFromOthersButton);
			this.panel62.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel62.Location = new System.Drawing.Point(3, 3);
			this.panel62.Name = "panel62";
			this.panel62.Size = new Size(1035, 39);
			this.panel62.TabIndex = 16;
			//
			// receiveFromOthersButton
			//
			this.receiveFromOthersButton.BackColor = Color.White;
			this.receiveFromOthersButton.Cursor = System.Windows.Forms.Cursors.Hand;
			this.receiveFromOthersButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
			this.receiveFromOthersButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
			this.receiveFromOthersButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
			this.receiveFromOthersButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.receiveFromOthersButton.ForeColor = Color.FromArgb(33, 33, 77);
			this.receiveFromOthersButton.Image = zenroRia.Properties.Resources.go_down_16x16_ΤέλοςOld;
			this.receiveFromOthersButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.receiveFromOthersButton.Location = new System.Drawing.Point(3, 4);
			this.receiveFromOthersButton.Name = "receiveFromOthersButton";
			this.receiveFromOthersButton.Size = new Size(170, 32);
			this.receiveFromOthersButton.TabIndex = 17;
			this.receiveFromOthersButton.Text = "Λήψη από τρίτους";
			this.receiveFromOthersButton.UseVisualStyleBackColor = false;
			this.receiveFromOthersButton.Click += new System.EventHandler(this.receiveFromOthersButton_Click);
			// 
			// tabIstoriko
			// 

			this.tabIstoriko.BackColor = Color.FromArgb(247, 250, 252);
			this.tabIstoriko.Controls.Add(this.logTableLayoutPanel);
		}
	}
}
