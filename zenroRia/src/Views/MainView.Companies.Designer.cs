namespace zenroRia.Views
{
    public partial class MainView
    {
        private void InitializeComponentPart2()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();

            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            CompanyDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            CompanyDataGridView.ColumnHeadersHeight = 20;
            CompanyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            CompanyDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { id, description, isActive, environment, legacyId, Default });
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle30.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            CompanyDataGridView.DefaultCellStyle = dataGridViewCellStyle30;
            CompanyDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            CompanyDataGridView.EnableHeadersVisualStyles = false;
            CompanyDataGridView.Location = new System.Drawing.Point(0, 20);
            CompanyDataGridView.MultiSelect = false;
            CompanyDataGridView.Name = "CompanyDataGridView";
            CompanyDataGridView.ReadOnly = true;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            CompanyDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            CompanyDataGridView.RowHeadersVisible = false;
            CompanyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            CompanyDataGridView.Size = new System.Drawing.Size(771, 118);
            CompanyDataGridView.TabIndex = 1;
            CompanyDataGridView.VirtualMode = true;
            CompanyDataGridView.CellClick += CompanyDataGridView_CellClick;
            CompanyDataGridView.CellFormatting += CompanyDataGridView_CellFormatting;
            CompanyDataGridView.SelectionChanged += CompanyDataGridView_SelectionChanged;
            CompanyDataGridView.MouseDoubleClick += CompanyDataGridView_MouseDoubleClick;
            // 
            // id
            // 
            id.DataPropertyName = "Id";
            id.HeaderText = "Κωδικός";
            id.Name = "id";
            id.ReadOnly = true;
            
            // 
            // description
            // 
            description.DataPropertyName = "Name";
            description.HeaderText = "Επωνυμία";
            description.Name = "description";
            description.ReadOnly = true;
            // 
            // isActive
            // 
            isActive.DataPropertyName = "Active";
            isActive.HeaderText = "Ενεργή εγκατάσταση";
            isActive.Name = "isActive";
            isActive.ReadOnly = true;
            // 
            // environment
            // 
            environment.DataPropertyName = "AppEnvironment";
            environment.HeaderText = "Περιβάλλον";
            environment.Name = "environment";
            environment.ReadOnly = true;
            // 
            // legacyId
            // 
            legacyId.DataPropertyName = "LegacyId";
            legacyId.HeaderText = "Κωδικός eData";
            legacyId.Name = "legacyId";
            legacyId.ReadOnly = true;
            // 
            // Default
            // 
            Default.DataPropertyName = "Default";
            Default.HeaderText = "Προεπιλογή";
            Default.Name = "Default";
            Default.ReadOnly = true;
            Default.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Default.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            Default.Visible = false;

            titlePanel1.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            titlePanel1.Controls.Add(titleLabel1);
            titlePanel1.Dock = System.Windows.Forms.DockStyle.Top;
            titlePanel1.Location = new System.Drawing.Point(0, 0);
            titlePanel1.Margin = new System.Windows.Forms.Padding(0);
            titlePanel1.Name = "titlePanel1";
            titlePanel1.Size = new System.Drawing.Size(771, 20);
            titlePanel1.TabIndex = 2;
            // 
            // titleLabel1
            // 
            titleLabel1.AutoSize = true;
            titleLabel1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            titleLabel1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            titleLabel1.Location = new System.Drawing.Point(9, 2);
            titleLabel1.Name = "titleLabel1";
            titleLabel1.Size = new System.Drawing.Size(95, 15);
            titleLabel1.TabIndex = 0;
            titleLabel1.Text = "Εγκαταστάσεις";

            tabControl1.Controls.Add(tabInvoices);
            tabControl1.Controls.Add(tabInvoicesTriton);
            tabControl1.Controls.Add(tabIstoriko);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Font = new System.Drawing.Font("Segoe UI", 9F);
            tabControl1.ItemSize = new System.Drawing.Size(145, 30);
            tabControl1.Location = new System.Drawing.Point(3, 153);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(1055, 518);
            tabControl1.TabIndex = 1;
            tabControl1.TabStop = false;
            tabControl1.SelectedIndexChanged += TabControl_SelectedIndexChanged;

            tabInvoices.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            tabInvoices.Controls.Add(tableLayoutPanel1);
            tabInvoices.Location = new System.Drawing.Point(4, 34);
            tabInvoices.Name = "tabInvoices";
            tabInvoices.Padding = new System.Windows.Forms.Padding(3);
            tabInvoices.Size = new System.Drawing.Size(1047, 480);
            tabInvoices.TabIndex = 1;
            tabInvoices.Text = "Παραστατικά";

            tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            tableLayoutPanel1.ColumnCount = 1;
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(invoiceTableLayoutPanel, 0, 1);
            tableLayoutPanel1.Controls.Add(panel6, 0, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 2;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 44F));
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Size = new System.Drawing.Size(1041, 474);
            tableLayoutPanel1.TabIndex = 1;

            invoiceTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            invoiceTableLayoutPanel.ColumnCount = 2;
            invoiceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 73.96734F));
            invoiceTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 26.03266F));
            invoiceTableLayoutPanel.Controls.Add(invoiceInnerTableLayoutPanel, 0, 0);
            invoiceTableLayoutPanel.Controls.Add(invoiceLogTableLayoutPanel, 1, 0);
            invoiceTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            invoiceTableLayoutPanel.Location = new System.Drawing.Point(0, 44);
            invoiceTableLayoutPanel.Margin = new System.Windows.Forms.Padding(0);
            invoiceTableLayoutPanel.Name = "invoiceTableLayoutPanel";
            invoiceTableLayoutPanel.RowCount = 1;
            invoiceTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            invoiceTableLayoutPanel.Size = new System.Drawing.Size(1041, 430);
            invoiceTableLayoutPanel.TabIndex = 0;

            invoiceInnerTableLayoutPanel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            invoiceInnerTableLayoutPanel.ColumnCount = 1;
            invoiceInnerTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            invoiceInnerTableLayoutPanel.Controls.Add(invoiceDataGridView, 0, 1);
            invoiceInnerTableLayoutPanel.Controls.Add(filterPanel, 0, 0);
            invoiceInnerTableLayoutPanel.Controls.Add(panel2, 0, 2);
            invoiceInnerTableLayoutPanel.Controls.Add(panel63, 0, 3);
            invoiceInnerTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            invoiceInnerTableLayoutPanel.Location = new System.Drawing.Point(3, 3);
            invoiceInnerTableLayoutPanel.Name = "invoiceInnerTableLayoutPanel";
            invoiceInnerTableLayoutPanel.RowCount = 4;
            invoiceInnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            invoiceInnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            invoiceInnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            invoiceInnerTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            invoiceInnerTableLayoutPanel.Size = new System.Drawing.Size(764, 424);
            invoiceInnerTableLayoutPanel.TabIndex = 0;

            invoiceDataGridView.AllowUserToAddRows = false;
            invoiceDataGridView.AllowUserToDeleteRows = false;
            invoiceDataGridView.AllowUserToResizeRows = false;
            invoiceDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            invoiceDataGridView.BackgroundColor = System.Drawing.Color.White;
            invoiceDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.FromArgb(200,219,233);
            dataGridViewCellStyle32.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle32.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle32.SelectionBackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle32.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle32.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            invoiceDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle32;
            invoiceDataGridView.ColumnHeadersHeight = 40;
            invoiceDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn4, receivedDate, legacyType, invoiceDate, series, invoiceNumber, myDataType, Type, status, correlated, ΙsProvider, sum });
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle33.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle33.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle33.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            dataGridViewCellStyle33.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle33.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle33.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            invoiceDataGridView.DefaultCellStyle = dataGridViewCellStyle33;
            invoiceDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            invoiceDataGridView.EnableHeadersVisualStyles = false;
            invoiceDataGridView.Location = new System.Drawing.Point(0, 70);
            invoiceDataGridView.Margin = new System.Windows.Forms.Padding(0);
            invoiceDataGridView.Name = "invoiceDataGridView";
            invoiceDataGridView.ReadOnly = true;
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle34.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle34.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle34.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle34.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle34.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle34.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            invoiceDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle34;
            invoiceDataGridView.RowHeadersVisible = false;
            invoiceDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            invoiceDataGridView.Size = new System.Drawing.Size(764, 259);
            invoiceDataGridView.TabIndex = 7;
            invoiceDataGridView.CellContentClick += invoiceDataGridView_CellContentClick;
            invoiceDataGridView.CellDoubleClick += invoiceDataGridView_CellDoubleClick;
            invoiceDataGridView.CellFormatting += invoiceDataGridView_CellFormatting;
            invoiceDataGridView.SelectionChanged += invoiceDataGridView_SelectionChanged;
            invoiceDataGridView.KeyDown += invoiceDataGridView_KeyDown;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn4.DataPropertyName = "Id";
            dataGridViewTextBoxColumn4.HeaderText = "Κωδικός";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn4.Width = 60;
            // 
            // receivedDate
            // 
            receivedDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            receivedDate.DataPropertyName = "ReceivedDate";
            dataGridViewCellStyle35.Format = "G";
            dataGridViewCellStyle35.NullValue = null;
            receivedDate.DefaultCellStyle = dataGridViewCellStyle35;
            receivedDate.HeaderText = "Ημ/νία παραλαβής";
            receivedDate.Name = "receivedDate";
            receivedDate.ReadOnly = true;
            receivedDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // legacyType
            // 
            legacyType.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            legacyType.DataPropertyName = "Kinisi";
            legacyType.HeaderText = "Τύπος κίνησης";
            legacyType.Name = "legacyType";
            legacyType.ReadOnly = true;
            legacyType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            legacyType.Width = 51;
            // 
            // invoiceDate
            // 
            invoiceDate.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            invoiceDate.DataPropertyName = "Date";
            dataGridViewCellStyle36.Format = "G";
            dataGridViewCellStyle36.NullValue = null;
            invoiceDate.DefaultCellStyle = dataGridViewCellStyle36;
            invoiceDate.HeaderText = "Ημ/νία παραστατικού";
            invoiceDate.Name = "invoiceDate";
            invoiceDate.ReadOnly = true;
            invoiceDate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // series
            // 
            series.DataPropertyName = "InvoiceSeries";
            series.HeaderText = "Σειρά";
            series.Name = "series";
            series.ReadOnly = true;
            series.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // invoiceNumber
            // 
            invoiceNumber.DataPropertyName = "InvoiceNumber";
            invoiceNumber.HeaderText = "Αριθμός παραστατικού";
            invoiceNumber.Name = "invoiceNumber";
            invoiceNumber.ReadOnly = true;
            invoiceNumber.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // myDataType
            // 
            myDataType.DataPropertyName = "InvoiceType";
            myDataType.HeaderText = "Κίνηση MyData";
            myDataType.Name = "myDataType";
            myDataType.ReadOnly = true;
            myDataType.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // Type
            // 
            Type.DataPropertyName = "Expence";
            Type.HeaderText = "Τύπος";
            Type.Name = "Type";
            Type.ReadOnly = true;
            // 
            // status
            // 
            status.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            status.DataPropertyName = "Status";
            status.HeaderText = "Κατάσταση";
            status.Name = "status";
            status.ReadOnly = true;
            status.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            status.Width = 80;
            // 
            // correlated
            // 
            correlated.DataPropertyName = "CorrelatedMark";
            correlated.HeaderText = "Συσχετιζόμενο";
            correlated.Name = "correlated";
            correlated.ReadOnly = true;
            correlated.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // ΙsProvider
            // 
            ΙsProvider.DataPropertyName = "isProvider";
            ΙsProvider.HeaderText = "Πάροχο";
            ΙsProvider.Name = "ΙsProvider";
            ΙsProvider.ReadOnly = true;
            ΙsProvider.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // sum
            // 
            sum.DataPropertyName = "InvoiceSum";
            sum.HeaderText = "Σύνολο";
            sum.Name = "sum";
            sum.ReadOnly = true;
            sum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            filterPanel.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            filterPanel.Controls.Add(tillDateTimePicker);
            filterPanel.Controls.Add(fromDateTimePicker);
            filterPanel.Controls.Add(tillbutton);
            filterPanel.Controls.Add(frombutton);
            filterPanel.Controls.Add(tillDateLabel);
            filterPanel.Controls.Add(fromDateLabel);
            filterPanel.Controls.Add(titlePanel5);
            filterPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            filterPanel.Location = new System.Drawing.Point(0, 0);
            filterPanel.Margin = new System.Windows.Forms.Padding(0);
            filterPanel.Name = "filterPanel";
            filterPanel.Size = new System.Drawing.Size(764, 70);
            filterPanel.TabIndex = 0;
            // 
            // tillDateTimePicker
            // 
            tillDateTimePicker.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tillDateTimePicker.Cursor = System.Windows.Forms.Cursors.IBeam;
            tillDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            tillDateTimePicker.Location = new System.Drawing.Point(631, 36);
            tillDateTimePicker.Name = "tillDateTimePicker";
            tillDateTimePicker.Size = new System.Drawing.Size(HEADER_SIZE, 23);
            tillDateTimePicker.TabIndex = 5;
            tillDateTimePicker.KeyPress += tillDateTimePicker_KeyPress;
            // 
            // fromDateTimePicker
            // 
            fromDateTimePicker.Cursor = System.Windows.Forms.Cursors.IBeam;
            fromDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            fromDateTimePicker.Location = new System.Drawing.Point(120, 36);
            fromDateTimePicker.Name = "fromDateTimePicker";
            fromDateTimePicker.Size = new System.Drawing.Size(HEADER_SIZE, 23);
            fromDateTimePicker.TabIndex = 3;
            fromDateTimePicker.KeyPress += fromDateTimePicker_KeyPress;
            // 
            // tillbutton
            // 
            tillbutton.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tillbutton.BackColor = System.Drawing.Color.White;
            tillbutton.BackgroundImage = Properties.Resources.refresh_reload_update_icon_1320191166843452904_16;
            tillbutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tillbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            tillbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            tillbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            tillbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            tillbutton.Location = new System.Drawing.Point(737, 36);
            tillbutton.Name = "tillbutton";
            tillbutton.Size = new System.Drawing.Size(23, 23);
            tillbutton.TabIndex = 6;
            tillbutton.UseVisualStyleBackColor = false;
            tillbutton.Click += tillbutton_Click;
            // 
            // frombutton
            // 
            frombutton.BackColor = System.Drawing.Color.White;
            frombutton.BackgroundImage = Properties.Resources.refresh_reload_update_icon_1320191166843452904_16;
            frombutton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            frombutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            frombutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            frombutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            frombutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            frombutton.Location = new System.Drawing.Point(226, 36);
            frombutton.Name = "frombutton";
            frombutton.Size = new System.Drawing.Size(23, 23);
            frombutton.TabIndex = 4;
            frombutton.UseVisualStyleBackColor = false;
            frombutton.Click += frombutton_Click;
            // 
            // tillDateLabel
            // 
            tillDateLabel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            tillDateLabel.AutoSize = true;
            tillDateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            tillDateLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            tillDateLabel.Location = new System.Drawing.Point(522, 40);
            tillDateLabel.Name = "tillDateLabel";
            tillDateLabel.Size = new System.Drawing.Size(97, 15);
            tillDateLabel.TabIndex = 6;
            tillDateLabel.Text = "Έως ημερομηνία";
            // 
            // fromDateLabel
            // 
            fromDateLabel.AutoSize = true;
            fromDateLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 161);
            fromDateLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            fromDateLabel.Location = new System.Drawing.Point(12, 40);
            fromDateLabel.Name = "fromDateLabel";
            fromDateLabel.Size = new System.Drawing.Size(96, 15);
            fromDateLabel.TabIndex = 5;
            fromDateLabel.Text = "Από ημερομηνία";
            // 
            // titlePanel5
            // 
            titlePanel5.BackColor = System.Drawing.Color.FromArgb(167, 198, 219);
            titlePanel5.Controls.Add(invoiceLabel);
            titlePanel5.Dock = System.Windows.Forms.DockStyle.Top;
            titlePanel5.Location = new System.Drawing.Point(0, 0);
            titlePanel5.Margin = new System.Windows.Forms.Padding(0);
            titlePanel5.Name = "titlePanel5";
            titlePanel5.Size = new System.Drawing.Size(764, 20);
            titlePanel5.TabIndex = 2;
            // 
            // invoiceLabel
            // 
            invoiceLabel.AutoSize = true;
            invoiceLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            invoiceLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            invoiceLabel.Location = new System.Drawing.Point(12, 2);
            invoiceLabel.Name = "invoiceLabel";
            invoiceLabel.Size = new System.Drawing.Size(250, 15);
            invoiceLabel.TabIndex = 1;
            invoiceLabel.Text = "Παραστατικά επιλεγμένης εγκατάστασης";
            
            panel2.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            panel2.Controls.Add(nextPageInvButton);
            panel2.Controls.Add(labelTotalInvoices);
            panel2.Controls.Add(checkBoxAll);
            panel2.Controls.Add(totalInvoicesTextBox);
            panel2.Controls.Add(prePageInvButton);
            panel2.Controls.Add(totalPagesLabel);
            panel2.Controls.Add(curentInvPageTextBox);
            panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 329);
            panel2.Margin = new System.Windows.Forms.Padding(0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(764, 45);
            panel2.TabIndex = 8;
            // 
            // nextPageInvButton
            // 
            nextPageInvButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            nextPageInvButton.BackColor = System.Drawing.Color.White;
            nextPageInvButton.Cursor = System.Windows.Forms.Cursors.Hand;
            nextPageInvButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            nextPageInvButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            nextPageInvButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            nextPageInvButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            nextPageInvButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            nextPageInvButton.Image = Properties.Resources.go_next_16x16_Επόμενο;
            nextPageInvButton.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            nextPageInvButton.Location = new System.Drawing.Point(450, 10);
            nextPageInvButton.Name = "nextPageInvButton";
            nextPageInvButton.Size = new System.Drawing.Size(125, 25);
            nextPageInvButton.TabIndex = 3;
            nextPageInvButton.Text = "Επόμενη";
            nextPageInvButton.UseVisualStyleBackColor = false;
            nextPageInvButton.Click += nextPageInvButton_Click;
            // 
            // labelTotalInvoices
            // 
            labelTotalInvoices.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            labelTotalInvoices.Dock = System.Windows.Forms.DockStyle.Right;
            labelTotalInvoices.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            labelTotalInvoices.Location = new System.Drawing.Point(588, 0);
            labelTotalInvoices.Name = "labelTotalInvoices";
            labelTotalInvoices.RightToLeft = System.Windows.Forms.RightToLeft.No;
            labelTotalInvoices.Size = new System.Drawing.Size(176, 45);
            labelTotalInvoices.TabIndex = 12;
            labelTotalInvoices.Text = "Σύνολο Παραστατικών: 0";
            labelTotalInvoices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // checkBoxAll
            // 
            checkBoxAll.AutoSize = true;
            checkBoxAll.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            checkBoxAll.Location = new System.Drawing.Point(14, 13);
            checkBoxAll.Name = "checkBoxAll";
            checkBoxAll.Size = new System.Drawing.Size(102, 19);
            checkBoxAll.TabIndex = 11;
            checkBoxAll.Text = "Επιλογή όλων";
            checkBoxAll.UseVisualStyleBackColor = true;
            checkBoxAll.CheckedChanged += checkBoxAll_CheckedChanged;
            // 
            // totalInvoicesTextBox
            // 
            totalInvoicesTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            totalInvoicesTextBox.Enabled = false;
            totalInvoicesTextBox.Location = new System.Drawing.Point(403, 11);
            totalInvoicesTextBox.Name = "totalInvoicesTextBox";
            totalInvoicesTextBox.Size = new System.Drawing.Size(40, 23);
            totalInvoicesTextBox.TabIndex = 4;
            // 
            // prePageInvButton
            // 
            prePageInvButton.Anchor = System.Windows.Forms.AnchorStyles.Top;
            prePageInvButton.BackColor = System.Drawing.Color.White;
            prePageInvButton.Cursor = System.Windows.Forms.Cursors.Hand;
            prePageInvButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            prePageInvButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            prePageInvButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            prePageInvButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            prePageInvButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            prePageInvButton.Image = Properties.Resources.go_previous_16x16_Προηγούμενο;
            prePageInvButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            prePageInvButton.Location = new System.Drawing.Point(191, 10);
            prePageInvButton.Name = "prePageInvButton";
            prePageInvButton.Size = new System.Drawing.Size(125, 25);
            prePageInvButton.TabIndex = 2;
            prePageInvButton.Text = "Προηγούμενη";
            prePageInvButton.UseVisualStyleBackColor = false;
            prePageInvButton.Click += prePageInvButton_Click;
            // 
            // totalPagesLabel
            // 
            totalPagesLabel.Anchor = System.Windows.Forms.AnchorStyles.Top;
            totalPagesLabel.AutoSize = true;
            totalPagesLabel.Location = new System.Drawing.Point(368, 15);
            totalPagesLabel.Name = "totalPagesLabel";
            totalPagesLabel.Size = new System.Drawing.Size(29, 15);
            totalPagesLabel.TabIndex = 1;
            totalPagesLabel.Text = "από";
            // 
            // curentInvPageTextBox
            // 
            curentInvPageTextBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            curentInvPageTextBox.Location = new System.Drawing.Point(322, 11);
            curentInvPageTextBox.Name = "curentInvPageTextBox";
            curentInvPageTextBox.Size = new System.Drawing.Size(40, 23);
            curentInvPageTextBox.TabIndex = 0;
            curentInvPageTextBox.KeyDown += curentInvPageTextBox_KeyDown;
            // 
            // panel63
            // 
            panel63.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            panel63.Controls.Add(ResendButton);
            panel63.Controls.Add(ShowInvoiceButton);
            panel63.Controls.Add(cancelInvoiceButton);
            panel63.Dock = System.Windows.Forms.DockStyle.Fill;
            panel63.Location = new System.Drawing.Point(3, 377);
            panel63.Name = "panel63";
            panel63.Size = new System.Drawing.Size(758, 44);
            panel63.TabIndex = 9;
            // 
            // ResendButton
            // 
            ResendButton.BackColor = System.Drawing.Color.White;
            ResendButton.Cursor = System.Windows.Forms.Cursors.Hand;
            ResendButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            ResendButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            ResendButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            ResendButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ResendButton.Font = new System.Drawing.Font("Segoe UI", 9F);
            ResendButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            ResendButton.Image = Properties.Resources.Refresh_16x16;
            ResendButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ResendButton.Location = new System.Drawing.Point(535, 5);
            ResendButton.Name = "ResendButton";
            ResendButton.Size = new System.Drawing.Size(170, 32);
            ResendButton.TabIndex = 12;
            ResendButton.Text = "Επαναποστολή στο eData";
            ResendButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ResendButton.UseVisualStyleBackColor = false;
            ResendButton.Click += ResendButton_Click;
            // 
            // ShowInvoiceButton
            // 
            ShowInvoiceButton.BackColor = System.Drawing.Color.White;
            ShowInvoiceButton.Cursor = System.Windows.Forms.Cursors.Hand;
            ShowInvoiceButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            ShowInvoiceButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            ShowInvoiceButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            ShowInvoiceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ShowInvoiceButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            ShowInvoiceButton.Image = Properties.Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
            ShowInvoiceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ShowInvoiceButton.Location = new System.Drawing.Point(3, 5);
            ShowInvoiceButton.Name = "ShowInvoiceButton";
            ShowInvoiceButton.Size = new System.Drawing.Size(170, 32);
            ShowInvoiceButton.TabIndex = 9;
            ShowInvoiceButton.Text = "Προβολή παραστατικού";
            ShowInvoiceButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            ShowInvoiceButton.UseVisualStyleBackColor = false;
            ShowInvoiceButton.Click += ShowInvoiceButton_Click;
            // 
            // cancelInvoiceButton
            // 
            cancelInvoiceButton.BackColor = System.Drawing.Color.White;
            cancelInvoiceButton.Cursor = System.Windows.Forms.Cursors.Hand;
            cancelInvoiceButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            cancelInvoiceButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            cancelInvoiceButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            cancelInvoiceButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            cancelInvoiceButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            cancelInvoiceButton.Image = Properties.Resources.Cancel_16x16;
            cancelInvoiceButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            cancelInvoiceButton.Location = new System.Drawing.Point(272, 5);
            cancelInvoiceButton.Name = "cancelInvoiceButton";
            cancelInvoiceButton.Size = new System.Drawing.Size(170, 32);
            cancelInvoiceButton.TabIndex = 11;
            cancelInvoiceButton.Text = "Αποστολή ακυρωτικού";
            cancelInvoiceButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            cancelInvoiceButton.UseVisualStyleBackColor = false;
            cancelInvoiceButton.Click += cancelInvoiceButton_Click;
            // 
            // invoiceLogTableLayoutPanel
            // 
            invoiceLogTableLayoutPanel.ColumnCount = 1;
            invoiceLogTableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            invoiceLogTableLayoutPanel.Controls.Add(panel3, 0, 1);
            invoiceLogTableLayoutPanel.Controls.Add(panel4, 0, 0);
            invoiceLogTableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            invoiceLogTableLayoutPanel.Location = new System.Drawing.Point(773, 3);
            invoiceLogTableLayoutPanel.Name = "invoiceLogTableLayoutPanel";
            invoiceLogTableLayoutPanel.RowCount = 2;
            invoiceLogTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            invoiceLogTableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            invoiceLogTableLayoutPanel.Size = new System.Drawing.Size(265, 424);
            invoiceLogTableLayoutPanel.TabIndex = 1;
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            panel3.Controls.Add(showLogButton);
            panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            panel3.Location = new System.Drawing.Point(0, 379);
            panel3.Margin = new System.Windows.Forms.Padding(0);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(265, 45);
            panel3.TabIndex = 14;
            // 
            // showLogButton
            // 
            showLogButton.Anchor = System.Windows.Forms.AnchorStyles.Right;
            showLogButton.BackColor = System.Drawing.Color.White;
            showLogButton.Cursor = System.Windows.Forms.Cursors.Hand;
            showLogButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            showLogButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            showLogButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            showLogButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            showLogButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            showLogButton.Image = Properties.Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
            showLogButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            showLogButton.Location = new System.Drawing.Point(49, 6);
            showLogButton.Name = "showLogButton";
            showLogButton.Size = new System.Drawing.Size(170, 32);
            showLogButton.TabIndex = 15;
            showLogButton.Text = "Προβολή καταγραφής";
            showLogButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            showLogButton.UseVisualStyleBackColor = false;
            showLogButton.Click += showLogButton_Click;
            // 
            // panel4
            // 
            panel4.Controls.Add(invoiceLogDataGridView);
            panel4.Controls.Add(cartesianChart1);
            panel4.Controls.Add(panel5);
            panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Margin = new System.Windows.Forms.Padding(0);
            panel4.Name = "panel4";
            panel4.Size = new System.Drawing.Size(265, 379);
            panel4.TabIndex = 1;
            // 
            // invoiceLogDataGridView
            // 
            invoiceLogDataGridView.AllowUserToAddRows = false;
            invoiceLogDataGridView.AllowUserToDeleteRows = false;
            invoiceLogDataGridView.AllowUserToResizeRows = false;
            invoiceLogDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            invoiceLogDataGridView.BackgroundColor = System.Drawing.Color.Gainsboro;
            invoiceLogDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle37.BackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle37.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle37.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle37.SelectionBackColor = System.Drawing.Color.FromArgb(200, 219, 233);
            dataGridViewCellStyle37.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle37.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            invoiceLogDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle37;
            invoiceLogDataGridView.ColumnHeadersHeight = 40;
            invoiceLogDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            invoiceLogDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn6, dataGridViewTextBoxColumn7 });
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle38.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle38.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle38.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            invoiceLogDataGridView.DefaultCellStyle = dataGridViewCellStyle38;
            invoiceLogDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            invoiceLogDataGridView.EnableHeadersVisualStyles = false;
            invoiceLogDataGridView.Location = new System.Drawing.Point(0, 69);
            invoiceLogDataGridView.Name = "invoiceLogDataGridView";
            invoiceLogDataGridView.ReadOnly = true;
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle39.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle39.Font = new System.Drawing.Font("Segoe UI", 9F);
            dataGridViewCellStyle39.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle39.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle39.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle39.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            invoiceLogDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle39;
            invoiceLogDataGridView.RowHeadersVisible = false;
            invoiceLogDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            invoiceLogDataGridView.Size = new System.Drawing.Size(265, 310);
            invoiceLogDataGridView.TabIndex = 13;
            invoiceLogDataGridView.VirtualMode = true;
            
            invoiceLogDataGridView.CellFormatting += invoiceLogDataGridView_CellFormatting;
            invoiceLogDataGridView.CellMouseDoubleClick += invoiceLogDataGridView_CellMouseDoubleClick;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.DataPropertyName = "Id";
            dataGridViewTextBoxColumn5.HeaderText = "Κωδικός";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn5.Visible = false;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewTextBoxColumn6.DataPropertyName = "Date";
            dataGridViewCellStyle40.Format = "G";
            dataGridViewCellStyle40.NullValue = null;
            dataGridViewTextBoxColumn6.DefaultCellStyle = dataGridViewCellStyle40;
            dataGridViewTextBoxColumn6.FillWeight = 44.213196F;
            dataGridViewTextBoxColumn6.HeaderText = "Ημερομηνία";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            dataGridViewTextBoxColumn6.Width = 80;
        }
    }
}
