namespace zenroRia.Views
{
    partial class BackupView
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BackupView));
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.SelectBackUpButton = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.yearNumericUpDownSQL = new System.Windows.Forms.NumericUpDown();
            this.yearSelectCheckBoxSQL = new System.Windows.Forms.CheckBox();
            this.companyDataGridViewSQL = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compSelectCheckBoxSQL = new System.Windows.Forms.CheckBox();
            this.checkBoxZipSQL = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.backupButtonSQL = new System.Windows.Forms.Button();
            this.fileNameTextBoxSQL = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.backupFolderButtonSQL = new System.Windows.Forms.Button();
            this.backupPathTextBoxSQL = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBoxZip = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.backupButton = new System.Windows.Forms.Button();
            this.fileNameTextBox = new System.Windows.Forms.TextBox();
            this.backupFileNaneLabel = new System.Windows.Forms.Label();
            this.backupFolderButton = new System.Windows.Forms.Button();
            this.backupPathTextBox = new System.Windows.Forms.TextBox();
            this.backupFolderLabel = new System.Windows.Forms.Label();
            this.yearNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.yearSelectCheckBox = new System.Windows.Forms.CheckBox();
            this.companyDataGridView = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.compSelectCheckBox = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.restoreButton = new System.Windows.Forms.Button();
            this.restoreFileTextBox = new System.Windows.Forms.TextBox();
            this.BackupFileLabel = new System.Windows.Forms.Label();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.meraGroupBox = new System.Windows.Forms.GroupBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.imera1CheckBox = new System.Windows.Forms.CheckBox();
            this.imera2CheckBox = new System.Windows.Forms.CheckBox();
            this.imera3CheckBox = new System.Windows.Forms.CheckBox();
            this.imera4CheckBox = new System.Windows.Forms.CheckBox();
            this.imera5CheckBox = new System.Windows.Forms.CheckBox();
            this.imera6CheckBox = new System.Windows.Forms.CheckBox();
            this.imera7CheckBox = new System.Windows.Forms.CheckBox();
            this.imera8CheckBox = new System.Windows.Forms.CheckBox();
            this.imera9CheckBox = new System.Windows.Forms.CheckBox();
            this.imera10CheckBox = new System.Windows.Forms.CheckBox();
            this.imera11CheckBox = new System.Windows.Forms.CheckBox();
            this.imera12CheckBox = new System.Windows.Forms.CheckBox();
            this.imera13CheckBox = new System.Windows.Forms.CheckBox();
            this.imera14CheckBox = new System.Windows.Forms.CheckBox();
            this.imera15CheckBox = new System.Windows.Forms.CheckBox();
            this.imera16CheckBox = new System.Windows.Forms.CheckBox();
            this.imera17CheckBox = new System.Windows.Forms.CheckBox();
            this.imera18CheckBox = new System.Windows.Forms.CheckBox();
            this.imera19CheckBox = new System.Windows.Forms.CheckBox();
            this.imera20CheckBox = new System.Windows.Forms.CheckBox();
            this.imera21CheckBox = new System.Windows.Forms.CheckBox();
            this.imera22CheckBox = new System.Windows.Forms.CheckBox();
            this.imera23CheckBox = new System.Windows.Forms.CheckBox();
            this.imera24CheckBox = new System.Windows.Forms.CheckBox();
            this.imera25CheckBox = new System.Windows.Forms.CheckBox();
            this.imera26CheckBox = new System.Windows.Forms.CheckBox();
            this.imera27CheckBox = new System.Windows.Forms.CheckBox();
            this.imera28CheckBox = new System.Windows.Forms.CheckBox();
            this.imera29CheckBox = new System.Windows.Forms.CheckBox();
            this.imera30CheckBox = new System.Windows.Forms.CheckBox();
            this.imera31CheckBox = new System.Windows.Forms.CheckBox();
            this.vdomadaGroupBox = new System.Windows.Forms.GroupBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.defteraCheckBox = new System.Windows.Forms.CheckBox();
            this.tritiCheckBox = new System.Windows.Forms.CheckBox();
            this.tetartiCheckBox = new System.Windows.Forms.CheckBox();
            this.pemptiCheckBox = new System.Windows.Forms.CheckBox();
            this.paraskeviCheckBox = new System.Windows.Forms.CheckBox();
            this.savatoCheckBox = new System.Windows.Forms.CheckBox();
            this.kiriakiCheckBox = new System.Windows.Forms.CheckBox();
            this.minasGroupBox = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.ianouariosCheckBox = new System.Windows.Forms.CheckBox();
            this.fevrouariosCheckBox = new System.Windows.Forms.CheckBox();
            this.martiosCheckBox = new System.Windows.Forms.CheckBox();
            this.apriliosCheckBox = new System.Windows.Forms.CheckBox();
            this.maiosCheckBox = new System.Windows.Forms.CheckBox();
            this.iouniosCheckBox = new System.Windows.Forms.CheckBox();
            this.iouliosCheckBox = new System.Windows.Forms.CheckBox();
            this.augoustosCheckBox = new System.Windows.Forms.CheckBox();
            this.septemvriosCheckBox = new System.Windows.Forms.CheckBox();
            this.oktomvriosCheckBox = new System.Windows.Forms.CheckBox();
            this.noemvriosCheckBox = new System.Windows.Forms.CheckBox();
            this.dekemvriosCheckBox = new System.Windows.Forms.CheckBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearNumericUpDownSQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyDataGridViewSQL)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyDataGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.meraGroupBox.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.vdomadaGroupBox.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.minasGroupBox.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // SelectBackUpButton
            // 
            this.SelectBackUpButton.BackColor = System.Drawing.Color.White;
            this.SelectBackUpButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.SelectBackUpButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.SelectBackUpButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.SelectBackUpButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.SelectBackUpButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.SelectBackUpButton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.SelectBackUpButton.Location = new System.Drawing.Point(391, 36);
            this.SelectBackUpButton.Name = "SelectBackUpButton";
            this.SelectBackUpButton.Size = new System.Drawing.Size(29, 23);
            this.SelectBackUpButton.TabIndex = 18;
            this.SelectBackUpButton.UseVisualStyleBackColor = false;
            this.SelectBackUpButton.Click += new System.EventHandler(this.SelectBackUpButton_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Backup files|*.zip;*.sql;*.json";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(452, 511);
            this.tabControl1.TabIndex = 21;
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.tabPage3.Controls.Add(this.yearNumericUpDownSQL);
            this.tabPage3.Controls.Add(this.yearSelectCheckBoxSQL);
            this.tabPage3.Controls.Add(this.companyDataGridViewSQL);
            this.tabPage3.Controls.Add(this.compSelectCheckBoxSQL);
            this.tabPage3.Controls.Add(this.checkBoxZipSQL);
            this.tabPage3.Controls.Add(this.label2);
            this.tabPage3.Controls.Add(this.backupButtonSQL);
            this.tabPage3.Controls.Add(this.fileNameTextBoxSQL);
            this.tabPage3.Controls.Add(this.label3);
            this.tabPage3.Controls.Add(this.backupFolderButtonSQL);
            this.tabPage3.Controls.Add(this.backupPathTextBoxSQL);
            this.tabPage3.Controls.Add(this.label4);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(444, 483);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Backup";
            // 
            // yearNumericUpDownSQL
            // 
            this.yearNumericUpDownSQL.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.yearNumericUpDownSQL.Location = new System.Drawing.Point(245, 12);
            this.yearNumericUpDownSQL.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.yearNumericUpDownSQL.Name = "yearNumericUpDownSQL";
            this.yearNumericUpDownSQL.Size = new System.Drawing.Size(53, 23);
            this.yearNumericUpDownSQL.TabIndex = 39;
            // 
            // yearSelectCheckBoxSQL
            // 
            this.yearSelectCheckBoxSQL.AutoSize = true;
            this.yearSelectCheckBoxSQL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.yearSelectCheckBoxSQL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.yearSelectCheckBoxSQL.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.yearSelectCheckBoxSQL.Location = new System.Drawing.Point(304, 13);
            this.yearSelectCheckBoxSQL.Name = "yearSelectCheckBoxSQL";
            this.yearSelectCheckBoxSQL.Size = new System.Drawing.Size(112, 19);
            this.yearSelectCheckBoxSQL.TabIndex = 38;
            this.yearSelectCheckBoxSQL.Text = "Επιλογή χρήσης";
            this.yearSelectCheckBoxSQL.UseVisualStyleBackColor = true;
            this.yearSelectCheckBoxSQL.CheckedChanged += new System.EventHandler(this.yearSelectCheckBoxSQL_CheckedChanged);
            // 
            // companyDataGridViewSQL
            // 
            this.companyDataGridViewSQL.AllowUserToAddRows = false;
            this.companyDataGridViewSQL.AllowUserToDeleteRows = false;
            this.companyDataGridViewSQL.AllowUserToResizeRows = false;
            this.companyDataGridViewSQL.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.companyDataGridViewSQL.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.companyDataGridViewSQL.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.companyDataGridViewSQL.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.companyDataGridViewSQL.GridColor = System.Drawing.Color.Gray;
            this.companyDataGridViewSQL.Location = new System.Drawing.Point(21, 47);
            this.companyDataGridViewSQL.Name = "companyDataGridViewSQL";
            this.companyDataGridViewSQL.ReadOnly = true;
            this.companyDataGridViewSQL.RowHeadersVisible = false;
            this.companyDataGridViewSQL.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.companyDataGridViewSQL.Size = new System.Drawing.Size(399, 156);
            this.companyDataGridViewSQL.TabIndex = 37;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 40F;
            this.dataGridViewTextBoxColumn1.HeaderText = "Κωδικός";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Επωνυμία";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // compSelectCheckBoxSQL
            // 
            this.compSelectCheckBoxSQL.AutoSize = true;
            this.compSelectCheckBoxSQL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.compSelectCheckBoxSQL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.compSelectCheckBoxSQL.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.compSelectCheckBoxSQL.Location = new System.Drawing.Point(21, 13);
            this.compSelectCheckBoxSQL.Name = "compSelectCheckBoxSQL";
            this.compSelectCheckBoxSQL.Size = new System.Drawing.Size(121, 19);
            this.compSelectCheckBoxSQL.TabIndex = 36;
            this.compSelectCheckBoxSQL.Text = "Επιλογή εταιρείας";
            this.compSelectCheckBoxSQL.UseVisualStyleBackColor = true;
            this.compSelectCheckBoxSQL.CheckedChanged += new System.EventHandler(this.compSelectCheckBoxSQL_CheckedChanged);
            // 
            // checkBoxZipSQL
            // 
            this.checkBoxZipSQL.AutoSize = true;
            this.checkBoxZipSQL.Checked = true;
            this.checkBoxZipSQL.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZipSQL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxZipSQL.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.checkBoxZipSQL.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.checkBoxZipSQL.Location = new System.Drawing.Point(218, 307);
            this.checkBoxZipSQL.Name = "checkBoxZipSQL";
            this.checkBoxZipSQL.Size = new System.Drawing.Size(44, 19);
            this.checkBoxZipSQL.TabIndex = 35;
            this.checkBoxZipSQL.Text = ".zip";
            this.checkBoxZipSQL.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label2.Location = new System.Drawing.Point(21, 330);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(347, 24);
            this.label2.TabIndex = 34;
            this.label2.Text = "*Εάν δεν πληκτρολογήσετε κάποιο όνομα αρχείου το προκαθορισμένο\r\n όνομα θα είναι MDBackup με την τρέχουσα ημερομηνία\r\n";
            // 
            // backupButtonSQL
            // 
            this.backupButtonSQL.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.backupButtonSQL.BackColor = System.Drawing.Color.White;
            this.backupButtonSQL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backupButtonSQL.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.backupButtonSQL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.backupButtonSQL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.backupButtonSQL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backupButtonSQL.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.backupButtonSQL.Image = global::zenroRia.Properties.Resources.backup1;
            this.backupButtonSQL.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.backupButtonSQL.Location = new System.Drawing.Point(170, 440);
            this.backupButtonSQL.Name = "backupButtonSQL";
            this.backupButtonSQL.Size = new System.Drawing.Size(106, 32);
            this.backupButtonSQL.TabIndex = 33;
            this.backupButtonSQL.Text = "Backup";
            this.backupButtonSQL.UseVisualStyleBackColor = false;
            this.backupButtonSQL.Click += new System.EventHandler(this.backupButtonSQL_Click);
            // 
            // fileNameTextBoxSQL
            // 
            this.fileNameTextBoxSQL.Location = new System.Drawing.Point(21, 304);
            this.fileNameTextBoxSQL.Name = "fileNameTextBoxSQL";
            this.fileNameTextBoxSQL.Size = new System.Drawing.Size(191, 23);
            this.fileNameTextBoxSQL.TabIndex = 32;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label3.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label3.Location = new System.Drawing.Point(21, 286);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(131, 15);
            this.label3.TabIndex = 31;
            this.label3.Text = "Όνομα αρχείου backup";
            // 
            // backupFolderButtonSQL
            // 
            this.backupFolderButtonSQL.BackColor = System.Drawing.Color.White;
            this.backupFolderButtonSQL.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backupFolderButtonSQL.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.backupFolderButtonSQL.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.backupFolderButtonSQL.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.backupFolderButtonSQL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backupFolderButtonSQL.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.backupFolderButtonSQL.Location = new System.Drawing.Point(391, 245);
            this.backupFolderButtonSQL.Name = "backupFolderButtonSQL";
            this.backupFolderButtonSQL.Size = new System.Drawing.Size(29, 23);
            this.backupFolderButtonSQL.TabIndex = 30;
            this.backupFolderButtonSQL.UseVisualStyleBackColor = false;
            this.backupFolderButtonSQL.Click += new System.EventHandler(this.backupFolderButtonSQL_Click);
            // 
            // backupPathTextBoxSQL
            // 
            this.backupPathTextBoxSQL.Location = new System.Drawing.Point(21, 245);
            this.backupPathTextBoxSQL.Name = "backupPathTextBoxSQL";
            this.backupPathTextBoxSQL.Size = new System.Drawing.Size(364, 23);
            this.backupPathTextBoxSQL.TabIndex = 29;
            this.backupPathTextBoxSQL.Validated += new System.EventHandler(this.backupPathTextBoxSQL_Validated);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label4.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label4.Location = new System.Drawing.Point(21, 227);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(142, 15);
            this.label4.TabIndex = 28;
            this.label4.Text = "Επιλογή φακέλου backup";
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.tabPage1.Controls.Add(this.checkBoxZip);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Controls.Add(this.backupButton);
            this.tabPage1.Controls.Add(this.fileNameTextBox);
            this.tabPage1.Controls.Add(this.backupFileNaneLabel);
            this.tabPage1.Controls.Add(this.backupFolderButton);
            this.tabPage1.Controls.Add(this.backupPathTextBox);
            this.tabPage1.Controls.Add(this.backupFolderLabel);
            this.tabPage1.Controls.Add(this.yearNumericUpDown);
            this.tabPage1.Controls.Add(this.yearSelectCheckBox);
            this.tabPage1.Controls.Add(this.companyDataGridView);
            this.tabPage1.Controls.Add(this.compSelectCheckBox);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(444, 483);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Backup JSON";
            // 
            // checkBoxZip
            // 
            this.checkBoxZip.AutoSize = true;
            this.checkBoxZip.Checked = true;
            this.checkBoxZip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxZip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.checkBoxZip.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.checkBoxZip.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.checkBoxZip.Location = new System.Drawing.Point(218, 307);
            this.checkBoxZip.Name = "checkBoxZip";
            this.checkBoxZip.Size = new System.Drawing.Size(45, 19);
            this.checkBoxZip.TabIndex = 27;
            this.checkBoxZip.Text = ".zip";
            this.checkBoxZip.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 7F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label1.Location = new System.Drawing.Point(21, 330);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(347, 24);
            this.label1.TabIndex = 26;
            this.label1.Text = "*Εάν δεν πληκτρολογήσετε κάποιο όνομα αρχείου το προκαθορισμένο\r\n όνομα θα είναι MDBackup με την τρέχουσα ημερομηνία\r\n";
            // 
            // backupButton
            // 
            this.backupButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.backupButton.BackColor = System.Drawing.Color.White;
            this.backupButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backupButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.backupButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.backupButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.backupButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.backupButton.Location = new System.Drawing.Point(141, 410);
            this.backupButton.Name = "backupButton";
            this.backupButton.Size = new System.Drawing.Size(170, 32);
            this.backupButton.TabIndex = 25;
            this.backupButton.Text = "Backup";
            this.backupButton.UseVisualStyleBackColor = false;
            this.backupButton.Click += new System.EventHandler(this.backupButton_Click);
            // 
            // fileNameTextBox
            // 
            this.fileNameTextBox.Location = new System.Drawing.Point(21, 304);
            this.fileNameTextBox.Name = "fileNameTextBox";
            this.fileNameTextBox.Size = new System.Drawing.Size(191, 23);
            this.fileNameTextBox.TabIndex = 24;
            // 
            // backupFileNaneLabel
            // 
            this.backupFileNaneLabel.AutoSize = true;
            this.backupFileNaneLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.backupFileNaneLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.backupFileNaneLabel.Location = new System.Drawing.Point(21, 286);
            this.backupFileNaneLabel.Name = "backupFileNaneLabel";
            this.backupFileNaneLabel.Size = new System.Drawing.Size(139, 15);
            this.backupFileNaneLabel.TabIndex = 23;
            this.backupFileNaneLabel.Text = "Όνομα αρχείου backup";
            // 
            // backupFolderButton
            // 
            this.backupFolderButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.backupFolderButton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.backupFolderButton.Location = new System.Drawing.Point(391, 245);
            this.backupFolderButton.Name = "backupFolderButton";
            this.backupFolderButton.Size = new System.Drawing.Size(29, 23);
            this.backupFolderButton.TabIndex = 22;
            this.backupFolderButton.UseVisualStyleBackColor = true;
            this.backupFolderButton.Click += new System.EventHandler(this.BackupFolderButton_Click);
            // 
            // backupPathTextBox
            // 
            this.backupPathTextBox.Location = new System.Drawing.Point(21, 245);
            this.backupPathTextBox.Name = "backupPathTextBox";
            this.backupPathTextBox.Size = new System.Drawing.Size(364, 23);
            this.backupPathTextBox.TabIndex = 21;
            this.backupPathTextBox.Validated += new System.EventHandler(this.backupPathTextBox_Validated);
            // 
            // backupFolderLabel
            // 
            this.backupFolderLabel.AutoSize = true;
            this.backupFolderLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.backupFolderLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.backupFolderLabel.Location = new System.Drawing.Point(21, 227);
            this.backupFolderLabel.Name = "backupFolderLabel";
            this.backupFolderLabel.Size = new System.Drawing.Size(150, 15);
            this.backupFolderLabel.TabIndex = 20;
            this.backupFolderLabel.Text = "Επιλογή φακέλου backup";
            // 
            // yearNumericUpDown
            // 
            this.yearNumericUpDown.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.yearNumericUpDown.Location = new System.Drawing.Point(245, 12);
            this.yearNumericUpDown.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.yearNumericUpDown.Name = "yearNumericUpDown";
            this.yearNumericUpDown.Size = new System.Drawing.Size(53, 23);
            this.yearNumericUpDown.TabIndex = 19;
            // 
            // yearSelectCheckBox
            // 
            this.yearSelectCheckBox.AutoSize = true;
            this.yearSelectCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.yearSelectCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.yearSelectCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.yearSelectCheckBox.Location = new System.Drawing.Point(304, 13);
            this.yearSelectCheckBox.Name = "yearSelectCheckBox";
            this.yearSelectCheckBox.Size = new System.Drawing.Size(116, 19);
            this.yearSelectCheckBox.TabIndex = 18;
            this.yearSelectCheckBox.Text = "Επιλογή χρήσης";
            this.yearSelectCheckBox.UseVisualStyleBackColor = true;
            this.yearSelectCheckBox.CheckedChanged += new System.EventHandler(this.yearSelectCheckBox_CheckedChanged);
            // 
            // companyDataGridView
            // 
            this.companyDataGridView.AllowUserToAddRows = false;
            this.companyDataGridView.AllowUserToDeleteRows = false;
            this.companyDataGridView.AllowUserToResizeRows = false;
            this.companyDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.companyDataGridView.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.companyDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.companyDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.description});
            this.companyDataGridView.GridColor = System.Drawing.Color.Gray;
            this.companyDataGridView.Location = new System.Drawing.Point(21, 47);
            this.companyDataGridView.Name = "companyDataGridView";
            this.companyDataGridView.ReadOnly = true;
            this.companyDataGridView.RowHeadersVisible = false;
            this.companyDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.companyDataGridView.Size = new System.Drawing.Size(399, 156);
            this.companyDataGridView.TabIndex = 17;
            // 
            // id
            // 
            this.id.FillWeight = 40F;
            this.id.HeaderText = "Κωδικός";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            // 
            // description
            // 
            this.description.HeaderText = "Επωνυμία";
            this.description.Name = "description";
            this.description.ReadOnly = true;
            // 
            // compSelectCheckBox
            // 
            this.compSelectCheckBox.AutoSize = true;
            this.compSelectCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            this.compSelectCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.compSelectCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.compSelectCheckBox.Location = new System.Drawing.Point(21, 13);
            this.compSelectCheckBox.Name = "compSelectCheckBox";
            this.compSelectCheckBox.Size = new System.Drawing.Size(131, 19);
            this.compSelectCheckBox.TabIndex = 16;
            this.compSelectCheckBox.Text = "Επιλογή εταιρείας";
            this.compSelectCheckBox.UseVisualStyleBackColor = true;
            this.compSelectCheckBox.CheckedChanged += new System.EventHandler(this.compSelectCheckBox_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.tabPage2.Controls.Add(this.restoreButton);
            this.tabPage2.Controls.Add(this.restoreFileTextBox);
            this.tabPage2.Controls.Add(this.SelectBackUpButton);
            this.tabPage2.Controls.Add(this.BackupFileLabel);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(444, 483);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Restore";
            // 
            // restoreButton
            // 
            this.restoreButton.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.restoreButton.BackColor = System.Drawing.Color.White;
            this.restoreButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.restoreButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.restoreButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.restoreButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.restoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.restoreButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.restoreButton.Image = global::zenroRia.Properties.Resources.restore;
            this.restoreButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.restoreButton.Location = new System.Drawing.Point(170, 440);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(106, 32);
            this.restoreButton.TabIndex = 22;
            this.restoreButton.Text = "Restore";
            this.restoreButton.UseVisualStyleBackColor = false;
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // restoreFileTextBox
            // 
            this.restoreFileTextBox.Location = new System.Drawing.Point(23, 36);
            this.restoreFileTextBox.Name = "restoreFileTextBox";
            this.restoreFileTextBox.Size = new System.Drawing.Size(364, 23);
            this.restoreFileTextBox.TabIndex = 21;
            // 
            // BackupFileLabel
            // 
            this.BackupFileLabel.AutoSize = true;
            this.BackupFileLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.BackupFileLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.BackupFileLabel.Location = new System.Drawing.Point(23, 18);
            this.BackupFileLabel.Name = "BackupFileLabel";
            this.BackupFileLabel.Size = new System.Drawing.Size(134, 15);
            this.BackupFileLabel.TabIndex = 20;
            this.BackupFileLabel.Text = "Επιλογή αρχείου restore";
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.tabPage4.Controls.Add(this.label7);
            this.tabPage4.Controls.Add(this.label6);
            this.tabPage4.Controls.Add(this.button1);
            this.tabPage4.Controls.Add(this.radioButton2);
            this.tabPage4.Controls.Add(this.radioButton1);
            this.tabPage4.Controls.Add(this.checkBox51);
            this.tabPage4.Controls.Add(this.meraGroupBox);
            this.tabPage4.Controls.Add(this.vdomadaGroupBox);
            this.tabPage4.Controls.Add(this.minasGroupBox);
            this.tabPage4.Controls.Add(this.dateTimePicker1);
            this.tabPage4.Controls.Add(this.comboBox1);
            this.tabPage4.Controls.Add(this.label5);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(444, 483);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Αυτόματο Backup";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(362, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(0, 15);
            this.label7.TabIndex = 91;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 10);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 15);
            this.label6.TabIndex = 90;
            this.label6.Text = "Status:";
            // 
            // button1
            // 
            this.button1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.button1.Image = global::zenroRia.Properties.Resources.backup1;
            this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.Location = new System.Drawing.Point(295, 428);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(124, 32);
            this.button1.TabIndex = 89;
            this.button1.Text = "Αποθήκευση";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.radioButton2.Location = new System.Drawing.Point(17, 269);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(62, 19);
            this.radioButton2.TabIndex = 86;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "ημέρες";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.radioButton1.Location = new System.Drawing.Point(17, 179);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(50, 19);
            this.radioButton1.TabIndex = 85;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "κάθε";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // checkBox51
            // 
            this.checkBox51.AutoSize = true;
            this.checkBox51.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.checkBox51.Location = new System.Drawing.Point(372, 40);
            this.checkBox51.Name = "checkBox51";
            this.checkBox51.Size = new System.Drawing.Size(62, 19);
            this.checkBox51.TabIndex = 88;
            this.checkBox51.Text = "ενεργό";
            this.checkBox51.UseVisualStyleBackColor = true;
            // 
            // meraGroupBox
            // 
            this.meraGroupBox.Controls.Add(this.checkBox3);
            this.meraGroupBox.Controls.Add(this.flowLayoutPanel1);
            this.meraGroupBox.Enabled = false;
            this.meraGroupBox.Location = new System.Drawing.Point(8, 271);
            this.meraGroupBox.Name = "meraGroupBox";
            this.meraGroupBox.Size = new System.Drawing.Size(428, 151);
            this.meraGroupBox.TabIndex = 87;
            this.meraGroupBox.TabStop = false;
            this.meraGroupBox.Text = "                   ";
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.checkBox3.Location = new System.Drawing.Point(358, 10);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(68, 19);
            this.checkBox3.TabIndex = 89;
            this.checkBox3.Text = "επιλογή";
            this.checkBox3.UseVisualStyleBackColor = true;
            this.checkBox3.CheckedChanged += new System.EventHandler(this.checkBox3_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.imera1CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera2CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera3CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera4CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera5CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera6CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera7CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera8CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera9CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera10CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera11CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera12CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera13CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera14CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera15CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera16CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera17CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera18CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera19CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera20CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera21CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera22CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera23CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera24CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera25CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera26CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera27CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera28CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera29CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera30CheckBox);
            this.flowLayoutPanel1.Controls.Add(this.imera31CheckBox);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 20);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(312, 123);
            this.flowLayoutPanel1.TabIndex = 83;
            // 
            // imera1CheckBox
            // 
            this.imera1CheckBox.AutoSize = true;
            this.imera1CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera1CheckBox.Location = new System.Drawing.Point(3, 3);
            this.imera1CheckBox.Name = "imera1CheckBox";
            this.imera1CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera1CheckBox.TabIndex = 49;
            this.imera1CheckBox.Text = "01";
            this.imera1CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera2CheckBox
            // 
            this.imera2CheckBox.AutoSize = true;
            this.imera2CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera2CheckBox.Location = new System.Drawing.Point(47, 3);
            this.imera2CheckBox.Name = "imera2CheckBox";
            this.imera2CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera2CheckBox.TabIndex = 50;
            this.imera2CheckBox.Text = "02";
            this.imera2CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera3CheckBox
            // 
            this.imera3CheckBox.AutoSize = true;
            this.imera3CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera3CheckBox.Location = new System.Drawing.Point(91, 3);
            this.imera3CheckBox.Name = "imera3CheckBox";
            this.imera3CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera3CheckBox.TabIndex = 51;
            this.imera3CheckBox.Text = "03";
            this.imera3CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera4CheckBox
            // 
            this.imera4CheckBox.AutoSize = true;
            this.imera4CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera4CheckBox.Location = new System.Drawing.Point(135, 3);
            this.imera4CheckBox.Name = "imera4CheckBox";
            this.imera4CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera4CheckBox.TabIndex = 52;
            this.imera4CheckBox.Text = "04";
            this.imera4CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera5CheckBox
            // 
            this.imera5CheckBox.AutoSize = true;
            this.imera5CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera5CheckBox.Location = new System.Drawing.Point(179, 3);
            this.imera5CheckBox.Name = "imera5CheckBox";
            this.imera5CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera5CheckBox.TabIndex = 53;
            this.imera5CheckBox.Text = "05";
            this.imera5CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera6CheckBox
            // 
            this.imera6CheckBox.AutoSize = true;
            this.imera6CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera6CheckBox.Location = new System.Drawing.Point(223, 3);
            this.imera6CheckBox.Name = "imera6CheckBox";
            this.imera6CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera6CheckBox.TabIndex = 54;
            this.imera6CheckBox.Text = "06";
            this.imera6CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera7CheckBox
            // 
            this.imera7CheckBox.AutoSize = true;
            this.imera7CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera7CheckBox.Location = new System.Drawing.Point(267, 3);
            this.imera7CheckBox.Name = "imera7CheckBox";
            this.imera7CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera7CheckBox.TabIndex = 55;
            this.imera7CheckBox.Text = "07";
            this.imera7CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera8CheckBox
            // 
            this.imera8CheckBox.AutoSize = true;
            this.imera8CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera8CheckBox.Location = new System.Drawing.Point(3, 28);
            this.imera8CheckBox.Name = "imera8CheckBox";
            this.imera8CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera8CheckBox.TabIndex = 56;
            this.imera8CheckBox.Text = "08";
            this.imera8CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera9CheckBox
            // 
            this.imera9CheckBox.AutoSize = true;
            this.imera9CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera9CheckBox.Location = new System.Drawing.Point(47, 28);
            this.imera9CheckBox.Name = "imera9CheckBox";
            this.imera9CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera9CheckBox.TabIndex = 57;
            this.imera9CheckBox.Text = "09";
            this.imera9CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera10CheckBox
            // 
            this.imera10CheckBox.AutoSize = true;
            this.imera10CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera10CheckBox.Location = new System.Drawing.Point(91, 28);
            this.imera10CheckBox.Name = "imera10CheckBox";
            this.imera10CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera10CheckBox.TabIndex = 58;
            this.imera10CheckBox.Text = "10";
            this.imera10CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera11CheckBox
            // 
            this.imera11CheckBox.AutoSize = true;
            this.imera11CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera11CheckBox.Location = new System.Drawing.Point(135, 28);
            this.imera11CheckBox.Name = "imera11CheckBox";
            this.imera11CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera11CheckBox.TabIndex = 59;
            this.imera11CheckBox.Text = "11";
            this.imera11CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera12CheckBox
            // 
            this.imera12CheckBox.AutoSize = true;
            this.imera12CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera12CheckBox.Location = new System.Drawing.Point(179, 28);
            this.imera12CheckBox.Name = "imera12CheckBox";
            this.imera12CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera12CheckBox.TabIndex = 60;
            this.imera12CheckBox.Text = "12";
            this.imera12CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera13CheckBox
            // 
            this.imera13CheckBox.AutoSize = true;
            this.imera13CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera13CheckBox.Location = new System.Drawing.Point(223, 28);
            this.imera13CheckBox.Name = "imera13CheckBox";
            this.imera13CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera13CheckBox.TabIndex = 61;
            this.imera13CheckBox.Text = "13";
            this.imera13CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera14CheckBox
            // 
            this.imera14CheckBox.AutoSize = true;
            this.imera14CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera14CheckBox.Location = new System.Drawing.Point(267, 28);
            this.imera14CheckBox.Name = "imera14CheckBox";
            this.imera14CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera14CheckBox.TabIndex = 62;
            this.imera14CheckBox.Text = "14";
            this.imera14CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera15CheckBox
            // 
            this.imera15CheckBox.AutoSize = true;
            this.imera15CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera15CheckBox.Location = new System.Drawing.Point(3, 53);
            this.imera15CheckBox.Name = "imera15CheckBox";
            this.imera15CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera15CheckBox.TabIndex = 63;
            this.imera15CheckBox.Text = "15";
            this.imera15CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera16CheckBox
            // 
            this.imera16CheckBox.AutoSize = true;
            this.imera16CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera16CheckBox.Location = new System.Drawing.Point(47, 53);
            this.imera16CheckBox.Name = "imera16CheckBox";
            this.imera16CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera16CheckBox.TabIndex = 64;
            this.imera16CheckBox.Text = "16";
            this.imera16CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera17CheckBox
            // 
            this.imera17CheckBox.AutoSize = true;
            this.imera17CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera17CheckBox.Location = new System.Drawing.Point(91, 53);
            this.imera17CheckBox.Name = "imera17CheckBox";
            this.imera17CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera17CheckBox.TabIndex = 65;
            this.imera17CheckBox.Text = "17";
            this.imera17CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera18CheckBox
            // 
            this.imera18CheckBox.AutoSize = true;
            this.imera18CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera18CheckBox.Location = new System.Drawing.Point(135, 53);
            this.imera18CheckBox.Name = "imera18CheckBox";
            this.imera18CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera18CheckBox.TabIndex = 66;
            this.imera18CheckBox.Text = "18";
            this.imera18CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera19CheckBox
            // 
            this.imera19CheckBox.AutoSize = true;
            this.imera19CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera19CheckBox.Location = new System.Drawing.Point(179, 53);
            this.imera19CheckBox.Name = "imera19CheckBox";
            this.imera19CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera19CheckBox.TabIndex = 67;
            this.imera19CheckBox.Text = "19";
            this.imera19CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera20CheckBox
            // 
            this.imera20CheckBox.AutoSize = true;
            this.imera20CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera20CheckBox.Location = new System.Drawing.Point(223, 53);
            this.imera20CheckBox.Name = "imera20CheckBox";
            this.imera20CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera20CheckBox.TabIndex = 68;
            this.imera20CheckBox.Text = "20";
            this.imera20CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera21CheckBox
            // 
            this.imera21CheckBox.AutoSize = true;
            this.imera21CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera21CheckBox.Location = new System.Drawing.Point(267, 53);
            this.imera21CheckBox.Name = "imera21CheckBox";
            this.imera21CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera21CheckBox.TabIndex = 69;
            this.imera21CheckBox.Text = "21";
            this.imera21CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera22CheckBox
            // 
            this.imera22CheckBox.AutoSize = true;
            this.imera22CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera22CheckBox.Location = new System.Drawing.Point(3, 78);
            this.imera22CheckBox.Name = "imera22CheckBox";
            this.imera22CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera22CheckBox.TabIndex = 70;
            this.imera22CheckBox.Text = "22";
            this.imera22CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera23CheckBox
            // 
            this.imera23CheckBox.AutoSize = true;
            this.imera23CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera23CheckBox.Location = new System.Drawing.Point(47, 78);
            this.imera23CheckBox.Name = "imera23CheckBox";
            this.imera23CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera23CheckBox.TabIndex = 71;
            this.imera23CheckBox.Text = "23";
            this.imera23CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera24CheckBox
            // 
            this.imera24CheckBox.AutoSize = true;
            this.imera24CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera24CheckBox.Location = new System.Drawing.Point(91, 78);
            this.imera24CheckBox.Name = "imera24CheckBox";
            this.imera24CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera24CheckBox.TabIndex = 72;
            this.imera24CheckBox.Text = "24";
            this.imera24CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera25CheckBox
            // 
            this.imera25CheckBox.AutoSize = true;
            this.imera25CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera25CheckBox.Location = new System.Drawing.Point(135, 78);
            this.imera25CheckBox.Name = "imera25CheckBox";
            this.imera25CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera25CheckBox.TabIndex = 73;
            this.imera25CheckBox.Text = "25";
            this.imera25CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera26CheckBox
            // 
            this.imera26CheckBox.AutoSize = true;
            this.imera26CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera26CheckBox.Location = new System.Drawing.Point(179, 78);
            this.imera26CheckBox.Name = "imera26CheckBox";
            this.imera26CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera26CheckBox.TabIndex = 74;
            this.imera26CheckBox.Text = "26";
            this.imera26CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera27CheckBox
            // 
            this.imera27CheckBox.AutoSize = true;
            this.imera27CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera27CheckBox.Location = new System.Drawing.Point(223, 78);
            this.imera27CheckBox.Name = "imera27CheckBox";
            this.imera27CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera27CheckBox.TabIndex = 75;
            this.imera27CheckBox.Text = "27";
            this.imera27CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera28CheckBox
            // 
            this.imera28CheckBox.AutoSize = true;
            this.imera28CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera28CheckBox.Location = new System.Drawing.Point(267, 78);
            this.imera28CheckBox.Name = "imera28CheckBox";
            this.imera28CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera28CheckBox.TabIndex = 76;
            this.imera28CheckBox.Text = "28";
            this.imera28CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera29CheckBox
            // 
            this.imera29CheckBox.AutoSize = true;
            this.imera29CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera29CheckBox.Location = new System.Drawing.Point(3, 103);
            this.imera29CheckBox.Name = "imera29CheckBox";
            this.imera29CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera29CheckBox.TabIndex = 77;
            this.imera29CheckBox.Text = "29";
            this.imera29CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera30CheckBox
            // 
            this.imera30CheckBox.AutoSize = true;
            this.imera30CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera30CheckBox.Location = new System.Drawing.Point(47, 103);
            this.imera30CheckBox.Name = "imera30CheckBox";
            this.imera30CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera30CheckBox.TabIndex = 78;
            this.imera30CheckBox.Text = "30";
            this.imera30CheckBox.UseVisualStyleBackColor = true;
            // 
            // imera31CheckBox
            // 
            this.imera31CheckBox.AutoSize = true;
            this.imera31CheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.imera31CheckBox.Location = new System.Drawing.Point(91, 103);
            this.imera31CheckBox.Name = "imera31CheckBox";
            this.imera31CheckBox.Size = new System.Drawing.Size(38, 19);
            this.imera31CheckBox.TabIndex = 79;
            this.imera31CheckBox.Text = "31";
            this.imera31CheckBox.UseVisualStyleBackColor = true;
            // 
            // vdomadaGroupBox
            // 
            this.vdomadaGroupBox.Controls.Add(this.checkBox2);
            this.vdomadaGroupBox.Controls.Add(this.flowLayoutPanel2);
            this.vdomadaGroupBox.Enabled = false;
            this.vdomadaGroupBox.Location = new System.Drawing.Point(8, 182);
            this.vdomadaGroupBox.Name = "vdomadaGroupBox";
            this.vdomadaGroupBox.Size = new System.Drawing.Size(428, 84);
            this.vdomadaGroupBox.TabIndex = 86;
            this.vdomadaGroupBox.TabStop = false;
            this.vdomadaGroupBox.Text = "             ";
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.checkBox2.Location = new System.Drawing.Point(358, 10);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(68, 19);
            this.checkBox2.TabIndex = 85;
            this.checkBox2.Text = "επιλογή";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged_1);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.defteraCheckBox);
            this.flowLayoutPanel2.Controls.Add(this.tritiCheckBox);
            this.flowLayoutPanel2.Controls.Add(this.tetartiCheckBox);
            this.flowLayoutPanel2.Controls.Add(this.pemptiCheckBox);
            this.flowLayoutPanel2.Controls.Add(this.paraskeviCheckBox);
            this.flowLayoutPanel2.Controls.Add(this.savatoCheckBox);
            this.flowLayoutPanel2.Controls.Add(this.kiriakiCheckBox);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(339, 55);
            this.flowLayoutPanel2.TabIndex = 84;
            // 
            // defteraCheckBox
            // 
            this.defteraCheckBox.AutoSize = true;
            this.defteraCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.defteraCheckBox.Location = new System.Drawing.Point(3, 3);
            this.defteraCheckBox.Name = "defteraCheckBox";
            this.defteraCheckBox.Size = new System.Drawing.Size(71, 19);
            this.defteraCheckBox.TabIndex = 30;
            this.defteraCheckBox.Text = "Δευτέρα";
            this.defteraCheckBox.UseVisualStyleBackColor = true;
            // 
            // tritiCheckBox
            // 
            this.tritiCheckBox.AutoSize = true;
            this.tritiCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.tritiCheckBox.Location = new System.Drawing.Point(80, 3);
            this.tritiCheckBox.Name = "tritiCheckBox";
            this.tritiCheckBox.Size = new System.Drawing.Size(55, 19);
            this.tritiCheckBox.TabIndex = 32;
            this.tritiCheckBox.Text = "Τρίτη";
            this.tritiCheckBox.UseVisualStyleBackColor = true;
            // 
            // tetartiCheckBox
            // 
            this.tetartiCheckBox.AutoSize = true;
            this.tetartiCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.tetartiCheckBox.Location = new System.Drawing.Point(141, 3);
            this.tetartiCheckBox.Name = "tetartiCheckBox";
            this.tetartiCheckBox.Size = new System.Drawing.Size(70, 19);
            this.tetartiCheckBox.TabIndex = 31;
            this.tetartiCheckBox.Text = "Τετάρτη";
            this.tetartiCheckBox.UseVisualStyleBackColor = true;
            // 
            // pemptiCheckBox
            // 
            this.pemptiCheckBox.AutoSize = true;
            this.pemptiCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.pemptiCheckBox.Location = new System.Drawing.Point(217, 3);
            this.pemptiCheckBox.Name = "pemptiCheckBox";
            this.pemptiCheckBox.Size = new System.Drawing.Size(68, 19);
            this.pemptiCheckBox.TabIndex = 33;
            this.pemptiCheckBox.Text = "Πέμπτη";
            this.pemptiCheckBox.UseVisualStyleBackColor = true;
            // 
            // paraskeviCheckBox
            // 
            this.paraskeviCheckBox.AutoSize = true;
            this.paraskeviCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.paraskeviCheckBox.Location = new System.Drawing.Point(3, 28);
            this.paraskeviCheckBox.Name = "paraskeviCheckBox";
            this.paraskeviCheckBox.Size = new System.Drawing.Size(88, 19);
            this.paraskeviCheckBox.TabIndex = 34;
            this.paraskeviCheckBox.Text = "Παρασκευή";
            this.paraskeviCheckBox.UseVisualStyleBackColor = true;
            // 
            // savatoCheckBox
            // 
            this.savatoCheckBox.AutoSize = true;
            this.savatoCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.savatoCheckBox.Location = new System.Drawing.Point(97, 28);
            this.savatoCheckBox.Name = "savatoCheckBox";
            this.savatoCheckBox.Size = new System.Drawing.Size(73, 19);
            this.savatoCheckBox.TabIndex = 35;
            this.savatoCheckBox.Text = "Σάββατο";
            this.savatoCheckBox.UseVisualStyleBackColor = true;
            // 
            // kiriakiCheckBox
            // 
            this.kiriakiCheckBox.AutoSize = true;
            this.kiriakiCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.kiriakiCheckBox.Location = new System.Drawing.Point(176, 28);
            this.kiriakiCheckBox.Name = "kiriakiCheckBox";
            this.kiriakiCheckBox.Size = new System.Drawing.Size(70, 19);
            this.kiriakiCheckBox.TabIndex = 36;
            this.kiriakiCheckBox.Text = "Κυριακή";
            this.kiriakiCheckBox.UseVisualStyleBackColor = true;
            // 
            // minasGroupBox
            // 
            this.minasGroupBox.Controls.Add(this.checkBox1);
            this.minasGroupBox.Controls.Add(this.panel2);
            this.minasGroupBox.Enabled = false;
            this.minasGroupBox.Location = new System.Drawing.Point(8, 67);
            this.minasGroupBox.Name = "minasGroupBox";
            this.minasGroupBox.Size = new System.Drawing.Size(428, 111);
            this.minasGroupBox.TabIndex = 85;
            this.minasGroupBox.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.checkBox1.Location = new System.Drawing.Point(358, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(68, 19);
            this.checkBox1.TabIndex = 82;
            this.checkBox1.Text = "επιλογή";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.ianouariosCheckBox);
            this.panel2.Controls.Add(this.fevrouariosCheckBox);
            this.panel2.Controls.Add(this.martiosCheckBox);
            this.panel2.Controls.Add(this.apriliosCheckBox);
            this.panel2.Controls.Add(this.maiosCheckBox);
            this.panel2.Controls.Add(this.iouniosCheckBox);
            this.panel2.Controls.Add(this.iouliosCheckBox);
            this.panel2.Controls.Add(this.augoustosCheckBox);
            this.panel2.Controls.Add(this.septemvriosCheckBox);
            this.panel2.Controls.Add(this.oktomvriosCheckBox);
            this.panel2.Controls.Add(this.noemvriosCheckBox);
            this.panel2.Controls.Add(this.dekemvriosCheckBox);
            this.panel2.Location = new System.Drawing.Point(6, 22);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(405, 80);
            this.panel2.TabIndex = 81;
            // 
            // ianouariosCheckBox
            // 
            this.ianouariosCheckBox.AutoSize = true;
            this.ianouariosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ianouariosCheckBox.Location = new System.Drawing.Point(3, 6);
            this.ianouariosCheckBox.Name = "ianouariosCheckBox";
            this.ianouariosCheckBox.Size = new System.Drawing.Size(86, 19);
            this.ianouariosCheckBox.TabIndex = 37;
            this.ianouariosCheckBox.Text = "Ιανουάριος";
            this.ianouariosCheckBox.UseVisualStyleBackColor = true;
            // 
            // fevrouariosCheckBox
            // 
            this.fevrouariosCheckBox.AutoSize = true;
            this.fevrouariosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.fevrouariosCheckBox.Location = new System.Drawing.Point(105, 6);
            this.fevrouariosCheckBox.Name = "fevrouariosCheckBox";
            this.fevrouariosCheckBox.Size = new System.Drawing.Size(98, 19);
            this.fevrouariosCheckBox.TabIndex = 38;
            this.fevrouariosCheckBox.Text = "Φεβρουάριος";
            this.fevrouariosCheckBox.UseVisualStyleBackColor = true;
            // 
            // martiosCheckBox
            // 
            this.martiosCheckBox.AutoSize = true;
            this.martiosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.martiosCheckBox.Location = new System.Drawing.Point(207, 6);
            this.martiosCheckBox.Name = "martiosCheckBox";
            this.martiosCheckBox.Size = new System.Drawing.Size(73, 19);
            this.martiosCheckBox.TabIndex = 39;
            this.martiosCheckBox.Text = "Μάρτιος";
            this.martiosCheckBox.UseVisualStyleBackColor = true;
            // 
            // apriliosCheckBox
            // 
            this.apriliosCheckBox.AutoSize = true;
            this.apriliosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.apriliosCheckBox.Location = new System.Drawing.Point(306, 6);
            this.apriliosCheckBox.Name = "apriliosCheckBox";
            this.apriliosCheckBox.Size = new System.Drawing.Size(74, 19);
            this.apriliosCheckBox.TabIndex = 40;
            this.apriliosCheckBox.Text = "Απρίλιος";
            this.apriliosCheckBox.UseVisualStyleBackColor = true;
            // 
            // maiosCheckBox
            // 
            this.maiosCheckBox.AutoSize = true;
            this.maiosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.maiosCheckBox.Location = new System.Drawing.Point(3, 31);
            this.maiosCheckBox.Name = "maiosCheckBox";
            this.maiosCheckBox.Size = new System.Drawing.Size(60, 19);
            this.maiosCheckBox.TabIndex = 41;
            this.maiosCheckBox.Text = "Μάιος";
            this.maiosCheckBox.UseVisualStyleBackColor = true;
            // 
            // iouniosCheckBox
            // 
            this.iouniosCheckBox.AutoSize = true;
            this.iouniosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.iouniosCheckBox.Location = new System.Drawing.Point(105, 31);
            this.iouniosCheckBox.Name = "iouniosCheckBox";
            this.iouniosCheckBox.Size = new System.Drawing.Size(65, 19);
            this.iouniosCheckBox.TabIndex = 42;
            this.iouniosCheckBox.Text = "Ιούνιος";
            this.iouniosCheckBox.UseVisualStyleBackColor = true;
            // 
            // iouliosCheckBox
            // 
            this.iouliosCheckBox.AutoSize = true;
            this.iouliosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.iouliosCheckBox.Location = new System.Drawing.Point(207, 31);
            this.iouliosCheckBox.Name = "iouliosCheckBox";
            this.iouliosCheckBox.Size = new System.Drawing.Size(65, 19);
            this.iouliosCheckBox.TabIndex = 43;
            this.iouliosCheckBox.Text = "Ιούλιος";
            this.iouliosCheckBox.UseVisualStyleBackColor = true;
            // 
            // augoustosCheckBox
            // 
            this.augoustosCheckBox.AutoSize = true;
            this.augoustosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.augoustosCheckBox.Location = new System.Drawing.Point(306, 31);
            this.augoustosCheckBox.Name = "augoustosCheckBox";
            this.augoustosCheckBox.Size = new System.Drawing.Size(87, 19);
            this.augoustosCheckBox.TabIndex = 44;
            this.augoustosCheckBox.Text = "Αύγουστος";
            this.augoustosCheckBox.UseVisualStyleBackColor = true;
            // 
            // septemvriosCheckBox
            // 
            this.septemvriosCheckBox.AutoSize = true;
            this.septemvriosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.septemvriosCheckBox.Location = new System.Drawing.Point(3, 56);
            this.septemvriosCheckBox.Name = "septemvriosCheckBox";
            this.septemvriosCheckBox.Size = new System.Drawing.Size(93, 19);
            this.septemvriosCheckBox.TabIndex = 45;
            this.septemvriosCheckBox.Text = "Σεπτέμβριος";
            this.septemvriosCheckBox.UseVisualStyleBackColor = true;
            // 
            // oktomvriosCheckBox
            // 
            this.oktomvriosCheckBox.AutoSize = true;
            this.oktomvriosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.oktomvriosCheckBox.Location = new System.Drawing.Point(105, 56);
            this.oktomvriosCheckBox.Name = "oktomvriosCheckBox";
            this.oktomvriosCheckBox.Size = new System.Drawing.Size(88, 19);
            this.oktomvriosCheckBox.TabIndex = 46;
            this.oktomvriosCheckBox.Text = "Οκτώβριος";
            this.oktomvriosCheckBox.UseVisualStyleBackColor = true;
            // 
            // noemvriosCheckBox
            // 
            this.noemvriosCheckBox.AutoSize = true;
            this.noemvriosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.noemvriosCheckBox.Location = new System.Drawing.Point(207, 56);
            this.noemvriosCheckBox.Name = "noemvriosCheckBox";
            this.noemvriosCheckBox.Size = new System.Drawing.Size(84, 19);
            this.noemvriosCheckBox.TabIndex = 47;
            this.noemvriosCheckBox.Text = "Νοέμβριος";
            this.noemvriosCheckBox.UseVisualStyleBackColor = true;
            // 
            // dekemvriosCheckBox
            // 
            this.dekemvriosCheckBox.AutoSize = true;
            this.dekemvriosCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.dekemvriosCheckBox.Location = new System.Drawing.Point(306, 56);
            this.dekemvriosCheckBox.Name = "dekemvriosCheckBox";
            this.dekemvriosCheckBox.Size = new System.Drawing.Size(87, 19);
            this.dekemvriosCheckBox.TabIndex = 48;
            this.dekemvriosCheckBox.Text = "Δεκέμβριος";
            this.dekemvriosCheckBox.UseVisualStyleBackColor = true;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.CustomFormat = "HH:mm";
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Location = new System.Drawing.Point(244, 38);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ShowUpDown = true;
            this.dateTimePicker1.Size = new System.Drawing.Size(50, 23);
            this.dateTimePicker1.TabIndex = 29;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "Καθημερινά",
            "Εβδομαδιαία",
            "Μηνιαία"});
            this.comboBox1.Location = new System.Drawing.Point(8, 38);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(223, 23);
            this.comboBox1.TabIndex = 28;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.label5.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label5.Location = new System.Drawing.Point(8, 10);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(282, 17);
            this.label5.TabIndex = 27;
            this.label5.Text = "Αυτόματος Χρονοπρογραμματισμός Backup";
            // 
            // BackupView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(452, 511);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(468, 550);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(468, 550);
            this.Name = "BackupView";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Αντίγραφα ασφαλείας και αποκατάσταση";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BackupView_FormClosing);
            this.Load += new System.EventHandler(this.BackupView_Load);
            this.Shown += new System.EventHandler(this.BackupView_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearNumericUpDownSQL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyDataGridViewSQL)).EndInit();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yearNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companyDataGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.meraGroupBox.ResumeLayout(false);
            this.meraGroupBox.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.vdomadaGroupBox.ResumeLayout(false);
            this.vdomadaGroupBox.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.minasGroupBox.ResumeLayout(false);
            this.minasGroupBox.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Button SelectBackUpButton;
        private System.Windows.Forms.TextBox backUpFileTextBox;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Button backupButton;
        private System.Windows.Forms.TextBox fileNameTextBox;
        private System.Windows.Forms.Label backupFileNaneLabel;
        private System.Windows.Forms.Button backupFolderButton;
        private System.Windows.Forms.TextBox backupPathTextBox;
        private System.Windows.Forms.Label backupFolderLabel;
        private System.Windows.Forms.NumericUpDown yearNumericUpDown;
        private System.Windows.Forms.CheckBox yearSelectCheckBox;
        private System.Windows.Forms.DataGridView companyDataGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private System.Windows.Forms.CheckBox compSelectCheckBox;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.Button restoreButton;
        private System.Windows.Forms.TextBox restoreFileTextBox;
        private System.Windows.Forms.Label BackupFileLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxZip;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.CheckBox checkBoxZipSQL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button backupButtonSQL;
        private System.Windows.Forms.TextBox fileNameTextBoxSQL;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button backupFolderButtonSQL;
        private System.Windows.Forms.TextBox backupPathTextBoxSQL;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown yearNumericUpDownSQL;
        private System.Windows.Forms.CheckBox yearSelectCheckBoxSQL;
        private System.Windows.Forms.DataGridView companyDataGridViewSQL;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.CheckBox compSelectCheckBoxSQL;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.CheckBox kiriakiCheckBox;
        private System.Windows.Forms.CheckBox savatoCheckBox;
        private System.Windows.Forms.CheckBox paraskeviCheckBox;
        private System.Windows.Forms.CheckBox pemptiCheckBox;
        private System.Windows.Forms.CheckBox tritiCheckBox;
        private System.Windows.Forms.CheckBox tetartiCheckBox;
        private System.Windows.Forms.CheckBox defteraCheckBox;
        private System.Windows.Forms.CheckBox dekemvriosCheckBox;
        private System.Windows.Forms.CheckBox noemvriosCheckBox;
        private System.Windows.Forms.CheckBox oktomvriosCheckBox;
        private System.Windows.Forms.CheckBox septemvriosCheckBox;
        private System.Windows.Forms.CheckBox augoustosCheckBox;
        private System.Windows.Forms.CheckBox iouliosCheckBox;
        private System.Windows.Forms.CheckBox iouniosCheckBox;
        private System.Windows.Forms.CheckBox maiosCheckBox;
        private System.Windows.Forms.CheckBox apriliosCheckBox;
        private System.Windows.Forms.CheckBox martiosCheckBox;
        private System.Windows.Forms.CheckBox fevrouariosCheckBox;
        private System.Windows.Forms.CheckBox ianouariosCheckBox;
        private System.Windows.Forms.CheckBox imera12CheckBox;
        private System.Windows.Forms.CheckBox imera11CheckBox;
        private System.Windows.Forms.CheckBox imera10CheckBox;
        private System.Windows.Forms.CheckBox imera9CheckBox;
        private System.Windows.Forms.CheckBox imera8CheckBox;
        private System.Windows.Forms.CheckBox imera7CheckBox;
        private System.Windows.Forms.CheckBox imera6CheckBox;
        private System.Windows.Forms.CheckBox imera5CheckBox;
        private System.Windows.Forms.CheckBox imera4CheckBox;
        private System.Windows.Forms.CheckBox imera3CheckBox;
        private System.Windows.Forms.CheckBox imera2CheckBox;
        private System.Windows.Forms.CheckBox imera1CheckBox;
        private System.Windows.Forms.CheckBox imera31CheckBox;
        private System.Windows.Forms.CheckBox imera30CheckBox;
        private System.Windows.Forms.CheckBox imera29CheckBox;
        private System.Windows.Forms.CheckBox imera28CheckBox;
        private System.Windows.Forms.CheckBox imera27CheckBox;
        private System.Windows.Forms.CheckBox imera26CheckBox;
        private System.Windows.Forms.CheckBox imera25CheckBox;
        private System.Windows.Forms.CheckBox imera24CheckBox;
        private System.Windows.Forms.CheckBox imera23CheckBox;
        private System.Windows.Forms.CheckBox imera22CheckBox;
        private System.Windows.Forms.CheckBox imera21CheckBox;
        private System.Windows.Forms.CheckBox imera20CheckBox;
        private System.Windows.Forms.CheckBox imera19CheckBox;
        private System.Windows.Forms.CheckBox imera18CheckBox;
        private System.Windows.Forms.CheckBox imera17CheckBox;
        private System.Windows.Forms.CheckBox imera16CheckBox;
        private System.Windows.Forms.CheckBox imera15CheckBox;
        private System.Windows.Forms.CheckBox imera14CheckBox;
        private System.Windows.Forms.CheckBox imera13CheckBox;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox meraGroupBox;
        private System.Windows.Forms.GroupBox vdomadaGroupBox;
        private System.Windows.Forms.GroupBox minasGroupBox;
        private System.Windows.Forms.CheckBox checkBox51;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
    }
}
