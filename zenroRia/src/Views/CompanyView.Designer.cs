namespace zenroRia.Views
{
    partial class CompanyView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyView));
            this.compIdLabel = new System.Windows.Forms.Label();
            this.compIdTextBox = new System.Windows.Forms.TextBox();
            this.compNameTextBox = new System.Windows.Forms.TextBox();
            this.compNameLabel = new System.Windows.Forms.Label();
            this.activeCompComboBox = new System.Windows.Forms.ComboBox();
            this.activeCompLabel = new System.Windows.Forms.Label();
            this.environmentLabel = new System.Windows.Forms.Label();
            this.environmentComboBox = new System.Windows.Forms.ComboBox();
            this.outputFolderButton = new System.Windows.Forms.Button();
            this.inputFolderButton = new System.Windows.Forms.Button();
            this.outputFolderTextBox = new System.Windows.Forms.TextBox();
            this.outputLabel = new System.Windows.Forms.Label();
            this.inputFolderTextBox = new System.Windows.Forms.TextBox();
            this.inputLabel = new System.Windows.Forms.Label();
            this.tcpOutputFolerbutton = new System.Windows.Forms.Button();
            this.tcpInputFolderbutton = new System.Windows.Forms.Button();
            this.tcpOutputFolderTextBox = new System.Windows.Forms.TextBox();
            this.tcpOutputFolerLabel = new System.Windows.Forms.Label();
            this.tcpInputFolderTextBox = new System.Windows.Forms.TextBox();
            this.tcpInputlabel = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.autoMinutesLabel = new System.Windows.Forms.Label();
            this.techErrorNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.minutesNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.legacyIdTextBox = new System.Windows.Forms.TextBox();
            this.legacyIdLabel = new System.Windows.Forms.Label();
            this.branchTextBox = new System.Windows.Forms.TextBox();
            this.BranchLabel = new System.Windows.Forms.Label();
            this.inputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.outputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.saveButton = new System.Windows.Forms.Button();
            this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this.tcpInputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.tcpOutputFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.myDataKeyLabel = new System.Windows.Forms.Label();
            this.myDataUserTextBox = new System.Windows.Forms.TextBox();
            this.myDataUserLabel = new System.Windows.Forms.Label();
            this.myDataKeyTextBox = new System.Windows.Forms.TextBox();
            this.accPasswordLabel = new System.Windows.Forms.Label();
            this.accUserNameΤextBox = new System.Windows.Forms.TextBox();
            this.accUserNameLabel = new System.Windows.Forms.Label();
            this.accPasswordTextBox = new System.Windows.Forms.TextBox();
            this.useAccountantCheckBox = new System.Windows.Forms.CheckBox();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tcpFtpInputlabel = new System.Windows.Forms.Label();
            this.ftpServerLabel = new System.Windows.Forms.Label();
            this.tcpFtpInputFolderTextBox = new System.Windows.Forms.TextBox();
            this.ftpPortLabel = new System.Windows.Forms.Label();
            this.tcpFtpOutputFolerLabel = new System.Windows.Forms.Label();
            this.ftpServerTextBox = new System.Windows.Forms.TextBox();
            this.tcpFtpOutputFolderTextBox = new System.Windows.Forms.TextBox();
            this.ftpPortTextBox = new System.Windows.Forms.TextBox();
            this.ftpOutputFolderΤextBox = new System.Windows.Forms.TextBox();
            this.ftpUserLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ftpUserTextBox = new System.Windows.Forms.TextBox();
            this.ftpInputFolderTextBox = new System.Windows.Forms.TextBox();
            this.ftpPasswordLabel = new System.Windows.Forms.Label();
            this.ftpinputFolderLabel = new System.Windows.Forms.Label();
            this.ftpPasswordTextBox = new System.Windows.Forms.TextBox();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.panel11 = new System.Windows.Forms.Panel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.ProviderComboBox = new System.Windows.Forms.ComboBox();
            this.keyProviderlabel = new System.Windows.Forms.Label();
            this.passwordProviderlabel = new System.Windows.Forms.Label();
            this.providerEmailTextBox = new System.Windows.Forms.TextBox();
            this.providerPasswordTextBox = new System.Windows.Forms.TextBox();
            this.emailVatProviderlabel = new System.Windows.Forms.Label();
            this.providerKeyTextBox = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel12 = new System.Windows.Forms.Panel();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.fimasIPLabel = new System.Windows.Forms.Label();
            this.folderFimasButton = new System.Windows.Forms.Button();
            this.ftpFimasFolderLabel = new System.Windows.Forms.Label();
            this.fimasPathExeLabel = new System.Windows.Forms.Label();
            this.fimasPathExeButton = new System.Windows.Forms.Button();
            this.ftpFimasFolderTextBox = new System.Windows.Forms.TextBox();
            this.fimasPathExeTextBox = new System.Windows.Forms.TextBox();
            this.fimasIPTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.fimasParamsTextBox = new System.Windows.Forms.TextBox();
            this.fimasParamsCheckBox = new System.Windows.Forms.CheckBox();
            this.fimasFolderTextBox = new System.Windows.Forms.TextBox();
            this.folderFimasLabel = new System.Windows.Forms.Label();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.panel16 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.ClientIDLabel = new System.Windows.Forms.Label();
            this.ClientIDTextbox = new System.Windows.Forms.TextBox();
            this.SecretLabel = new System.Windows.Forms.Label();
            this.SecretTextbox = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.MerchantIDLabel = new System.Windows.Forms.Label();
            this.APIKeyTextbox = new System.Windows.Forms.TextBox();
            this.MerchantIDTextbox = new System.Windows.Forms.TextBox();
            this.APIKeyLabel = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.fimasPathExeOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.folderFimasBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.ftpFimasFolderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.techErrorNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumericUpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel3.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.panel16.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // compIdLabel
            // 
            this.compIdLabel.AutoSize = true;
            this.compIdLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.compIdLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.compIdLabel.Location = new System.Drawing.Point(14, 19);
            this.compIdLabel.Name = "compIdLabel";
            this.compIdLabel.Size = new System.Drawing.Size(57, 15);
            this.compIdLabel.TabIndex = 0;
            this.compIdLabel.Text = "Κωδικός ";
            // 
            // compIdTextBox
            // 
            this.compIdTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.compIdTextBox.Location = new System.Drawing.Point(14, 37);
            this.compIdTextBox.Name = "compIdTextBox";
            this.compIdTextBox.ReadOnly = true;
            this.compIdTextBox.Size = new System.Drawing.Size(150, 23);
            this.compIdTextBox.TabIndex = 0;
            this.compIdTextBox.TabStop = false;
            // 
            // compNameTextBox
            // 
            this.compNameTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.compNameTextBox.Location = new System.Drawing.Point(14, 81);
            this.compNameTextBox.Name = "compNameTextBox";
            this.compNameTextBox.Size = new System.Drawing.Size(300, 23);
            this.compNameTextBox.TabIndex = 1;
            this.compNameTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxesValidating);
            // 
            // compNameLabel
            // 
            this.compNameLabel.AutoSize = true;
            this.compNameLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.compNameLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.compNameLabel.Location = new System.Drawing.Point(12, 63);
            this.compNameLabel.Name = "compNameLabel";
            this.compNameLabel.Size = new System.Drawing.Size(62, 15);
            this.compNameLabel.TabIndex = 2;
            this.compNameLabel.Text = "Επωνυμία";
            // 
            // activeCompComboBox
            // 
            this.activeCompComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.activeCompComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.activeCompComboBox.FormattingEnabled = true;
            this.activeCompComboBox.Location = new System.Drawing.Point(14, 125);
            this.activeCompComboBox.Name = "activeCompComboBox";
            this.activeCompComboBox.Size = new System.Drawing.Size(150, 23);
            this.activeCompComboBox.TabIndex = 2;
            // 
            // activeCompLabel
            // 
            this.activeCompLabel.AutoSize = true;
            this.activeCompLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.activeCompLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.activeCompLabel.Location = new System.Drawing.Point(11, 107);
            this.activeCompLabel.Name = "activeCompLabel";
            this.activeCompLabel.Size = new System.Drawing.Size(118, 15);
            this.activeCompLabel.TabIndex = 5;
            this.activeCompLabel.Text = "Ενεργή εγκατάσταση";
            // 
            // environmentLabel
            // 
            this.environmentLabel.AutoSize = true;
            this.environmentLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.environmentLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.environmentLabel.Location = new System.Drawing.Point(170, 107);
            this.environmentLabel.Name = "environmentLabel";
            this.environmentLabel.Size = new System.Drawing.Size(70, 15);
            this.environmentLabel.TabIndex = 7;
            this.environmentLabel.Text = "Περιβάλλον";
            // 
            // environmentComboBox
            // 
            this.environmentComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.environmentComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.environmentComboBox.FormattingEnabled = true;
            this.environmentComboBox.Location = new System.Drawing.Point(170, 125);
            this.environmentComboBox.Name = "environmentComboBox";
            this.environmentComboBox.Size = new System.Drawing.Size(144, 23);
            this.environmentComboBox.TabIndex = 3;
            // 
            // outputFolderButton
            // 
            this.outputFolderButton.BackColor = System.Drawing.Color.White;
            this.outputFolderButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.outputFolderButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.outputFolderButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.outputFolderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.outputFolderButton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.outputFolderButton.Location = new System.Drawing.Point(285, 221);
            this.outputFolderButton.Name = "outputFolderButton";
            this.outputFolderButton.Size = new System.Drawing.Size(29, 24);
            this.outputFolderButton.TabIndex = 7;
            this.outputFolderButton.UseVisualStyleBackColor = false;
            this.outputFolderButton.Click += new System.EventHandler(this.outputFolderButton_Click);
            // 
            // inputFolderButton
            // 
            this.inputFolderButton.BackColor = System.Drawing.Color.White;
            this.inputFolderButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.inputFolderButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.inputFolderButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.inputFolderButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.inputFolderButton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.inputFolderButton.Location = new System.Drawing.Point(285, 178);
            this.inputFolderButton.Name = "inputFolderButton";
            this.inputFolderButton.Size = new System.Drawing.Size(29, 23);
            this.inputFolderButton.TabIndex = 5;
            this.inputFolderButton.UseVisualStyleBackColor = false;
            this.inputFolderButton.Click += new System.EventHandler(this.inputFolderButton_Click);
            // 
            // outputFolderTextBox
            // 
            this.outputFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.outputFolderTextBox.Location = new System.Drawing.Point(14, 223);
            this.outputFolderTextBox.Name = "outputFolderTextBox";
            this.outputFolderTextBox.PlaceholderText = "π.χ. C:\\mydata\\get";
            this.outputFolderTextBox.Size = new System.Drawing.Size(265, 23);
            this.outputFolderTextBox.TabIndex = 6;
            this.outputFolderTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxesValidating);
            // 
            // outputLabel
            // 
            this.outputLabel.AutoSize = true;
            this.outputLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.outputLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.outputLabel.Location = new System.Drawing.Point(14, 204);
            this.outputLabel.Name = "outputLabel";
            this.outputLabel.Size = new System.Drawing.Size(137, 15);
            this.outputLabel.TabIndex = 10;
            this.outputLabel.Text = "Φάκελος εγγραφής (get)";
            // 
            // inputFolderTextBox
            // 
            this.inputFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.inputFolderTextBox.Location = new System.Drawing.Point(14, 178);
            this.inputFolderTextBox.Name = "inputFolderTextBox";
            this.inputFolderTextBox.PlaceholderText = "π.χ. C:\\mydata\\send";
            this.inputFolderTextBox.Size = new System.Drawing.Size(265, 23);
            this.inputFolderTextBox.TabIndex = 4;
            this.inputFolderTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxesValidating);
            // 
            // inputLabel
            // 
            this.inputLabel.AutoSize = true;
            this.inputLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.inputLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.inputLabel.Location = new System.Drawing.Point(14, 160);
            this.inputLabel.Name = "inputLabel";
            this.inputLabel.Size = new System.Drawing.Size(155, 15);
            this.inputLabel.TabIndex = 8;
            this.inputLabel.Text = "Φάκελος ανάγνωσης (send)";
            // 
            // tcpOutputFolerbutton
            // 
            this.tcpOutputFolerbutton.BackColor = System.Drawing.Color.White;
            this.tcpOutputFolerbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.tcpOutputFolerbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.tcpOutputFolerbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.tcpOutputFolerbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tcpOutputFolerbutton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.tcpOutputFolerbutton.Location = new System.Drawing.Point(285, 83);
            this.tcpOutputFolerbutton.Name = "tcpOutputFolerbutton";
            this.tcpOutputFolerbutton.Size = new System.Drawing.Size(29, 24);
            this.tcpOutputFolerbutton.TabIndex = 14;
            this.tcpOutputFolerbutton.UseVisualStyleBackColor = false;
            this.tcpOutputFolerbutton.Click += new System.EventHandler(this.tcpOutputFolerbutton_Click);
            // 
            // tcpInputFolderbutton
            // 
            this.tcpInputFolderbutton.BackColor = System.Drawing.Color.White;
            this.tcpInputFolderbutton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.tcpInputFolderbutton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.tcpInputFolderbutton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.tcpInputFolderbutton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tcpInputFolderbutton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.tcpInputFolderbutton.Location = new System.Drawing.Point(285, 40);
            this.tcpInputFolderbutton.Name = "tcpInputFolderbutton";
            this.tcpInputFolderbutton.Size = new System.Drawing.Size(29, 23);
            this.tcpInputFolderbutton.TabIndex = 12;
            this.tcpInputFolderbutton.UseVisualStyleBackColor = false;
            this.tcpInputFolderbutton.Click += new System.EventHandler(this.tcpInputFolderbutton_Click);
            // 
            // tcpOutputFolderTextBox
            // 
            this.tcpOutputFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpOutputFolderTextBox.Location = new System.Drawing.Point(14, 85);
            this.tcpOutputFolderTextBox.Name = "tcpOutputFolderTextBox";
            this.tcpOutputFolderTextBox.PlaceholderText = "π.χ. C:\\mydata\\aget";
            this.tcpOutputFolderTextBox.Size = new System.Drawing.Size(265, 23);
            this.tcpOutputFolderTextBox.TabIndex = 13;
            this.tcpOutputFolderTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxesValidating);
            // 
            // tcpOutputFolerLabel
            // 
            this.tcpOutputFolerLabel.AutoSize = true;
            this.tcpOutputFolerLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpOutputFolerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.tcpOutputFolerLabel.Location = new System.Drawing.Point(14, 67);
            this.tcpOutputFolerLabel.Name = "tcpOutputFolerLabel";
            this.tcpOutputFolerLabel.Size = new System.Drawing.Size(166, 15);
            this.tcpOutputFolerLabel.TabIndex = 24;
            this.tcpOutputFolerLabel.Text = "Φάκελος εγγραφής TCP (aget)";
            // 
            // tcpInputFolderTextBox
            // 
            this.tcpInputFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpInputFolderTextBox.Location = new System.Drawing.Point(14, 40);
            this.tcpInputFolderTextBox.Name = "tcpInputFolderTextBox";
            this.tcpInputFolderTextBox.PlaceholderText = "π.χ. C:\\mydata\\asend";
            this.tcpInputFolderTextBox.Size = new System.Drawing.Size(265, 23);
            this.tcpInputFolderTextBox.TabIndex = 11;
            this.tcpInputFolderTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.TextBoxesValidating);
            // 
            // tcpInputlabel
            // 
            this.tcpInputlabel.AutoSize = true;
            this.tcpInputlabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpInputlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.tcpInputlabel.Location = new System.Drawing.Point(14, 22);
            this.tcpInputlabel.Name = "tcpInputlabel";
            this.tcpInputlabel.Size = new System.Drawing.Size(184, 15);
            this.tcpInputlabel.TabIndex = 23;
            this.tcpInputlabel.Text = "Φάκελος ανάγνωσης TCP (asend)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(321, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(219, 15);
            this.label3.TabIndex = 20;
            this.label3.Text = "Επαναποστολή τεχνικού σφάλματος";
            this.label3.Visible = false;
            // 
            // autoMinutesLabel
            // 
            this.autoMinutesLabel.AutoSize = true;
            this.autoMinutesLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.autoMinutesLabel.ForeColor = System.Drawing.Color.Navy;
            this.autoMinutesLabel.Location = new System.Drawing.Point(10, 14);
            this.autoMinutesLabel.Name = "autoMinutesLabel";
            this.autoMinutesLabel.Size = new System.Drawing.Size(192, 15);
            this.autoMinutesLabel.TabIndex = 20;
            this.autoMinutesLabel.Text = "Αυτόματη αποστολή ανά λεπτά";
            this.autoMinutesLabel.Visible = false;
            // 
            // techErrorNumericUpDown
            // 
            this.techErrorNumericUpDown.Location = new System.Drawing.Point(332, 6);
            this.techErrorNumericUpDown.Name = "techErrorNumericUpDown";
            this.techErrorNumericUpDown.Size = new System.Drawing.Size(150, 23);
            this.techErrorNumericUpDown.TabIndex = 28;
            this.techErrorNumericUpDown.Visible = false;
            // 
            // minutesNumericUpDown
            // 
            this.errorProvider.SetIconPadding(this.minutesNumericUpDown, 2);
            this.minutesNumericUpDown.Location = new System.Drawing.Point(208, 12);
            this.minutesNumericUpDown.Name = "minutesNumericUpDown";
            this.minutesNumericUpDown.Size = new System.Drawing.Size(107, 23);
            this.minutesNumericUpDown.TabIndex = 27;
            this.minutesNumericUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minutesNumericUpDown.Visible = false;
            // 
            // legacyIdTextBox
            // 
            this.legacyIdTextBox.Location = new System.Drawing.Point(7, 82);
            this.legacyIdTextBox.Name = "legacyIdTextBox";
            this.legacyIdTextBox.Size = new System.Drawing.Size(303, 23);
            this.legacyIdTextBox.TabIndex = 26;
            // 
            // legacyIdLabel
            // 
            this.legacyIdLabel.AutoSize = true;
            this.legacyIdLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.legacyIdLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.legacyIdLabel.Location = new System.Drawing.Point(10, 64);
            this.legacyIdLabel.Name = "legacyIdLabel";
            this.legacyIdLabel.Size = new System.Drawing.Size(167, 15);
            this.legacyIdLabel.TabIndex = 16;
            this.legacyIdLabel.Text = "Κωδικός εγκατάστασης eData";
            // 
            // branchTextBox
            // 
            this.branchTextBox.Location = new System.Drawing.Point(7, 37);
            this.branchTextBox.Name = "branchTextBox";
            this.branchTextBox.Size = new System.Drawing.Size(303, 23);
            this.branchTextBox.TabIndex = 25;
            // 
            // BranchLabel
            // 
            this.BranchLabel.AutoSize = true;
            this.BranchLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.BranchLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.BranchLabel.Location = new System.Drawing.Point(10, 19);
            this.BranchLabel.Name = "BranchLabel";
            this.BranchLabel.Size = new System.Drawing.Size(89, 15);
            this.BranchLabel.TabIndex = 14;
            this.BranchLabel.Text = "Υποκατάστημα";
            // 
            // saveButton
            // 
            this.saveButton.BackColor = System.Drawing.Color.White;
            this.saveButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.saveButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.saveButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.saveButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.saveButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveButton.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.saveButton.Image = global::zenroRia.Properties.Resources.save;
            this.saveButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.saveButton.Location = new System.Drawing.Point(576, 457);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(117, 32);
            this.saveButton.TabIndex = 99;
            this.saveButton.Text = "Αποθήκευση";
            this.saveButton.UseVisualStyleBackColor = false;
            this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
            // 
            // errorProvider
            // 
            this.errorProvider.ContainerControl = this;
            this.errorProvider.RightToLeft = true;
            // 
            // myDataKeyLabel
            // 
            this.myDataKeyLabel.AutoSize = true;
            this.myDataKeyLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.myDataKeyLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.myDataKeyLabel.Location = new System.Drawing.Point(14, 70);
            this.myDataKeyLabel.Name = "myDataKeyLabel";
            this.myDataKeyLabel.Size = new System.Drawing.Size(84, 15);
            this.myDataKeyLabel.TabIndex = 2;
            this.myDataKeyLabel.Text = "Κλειδί χρήστη ";
            // 
            // myDataUserTextBox
            // 
            this.myDataUserTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.myDataUserTextBox.Location = new System.Drawing.Point(14, 41);
            this.myDataUserTextBox.Name = "myDataUserTextBox";
            this.myDataUserTextBox.Size = new System.Drawing.Size(300, 23);
            this.myDataUserTextBox.TabIndex = 31;
            // 
            // myDataUserLabel
            // 
            this.myDataUserLabel.AutoSize = true;
            this.myDataUserLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.myDataUserLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.myDataUserLabel.Location = new System.Drawing.Point(14, 23);
            this.myDataUserLabel.Name = "myDataUserLabel";
            this.myDataUserLabel.Size = new System.Drawing.Size(131, 15);
            this.myDataUserLabel.TabIndex = 0;
            this.myDataUserLabel.Text = "Όνομα χρήστη MyData";
            // 
            // myDataKeyTextBox
            // 
            this.myDataKeyTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.myDataKeyTextBox.Location = new System.Drawing.Point(14, 88);
            this.myDataKeyTextBox.Name = "myDataKeyTextBox";
            this.myDataKeyTextBox.Size = new System.Drawing.Size(300, 23);
            this.myDataKeyTextBox.TabIndex = 32;
            // 
            // accPasswordLabel
            // 
            this.accPasswordLabel.AutoSize = true;
            this.accPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.accPasswordLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.accPasswordLabel.Location = new System.Drawing.Point(14, 73);
            this.accPasswordLabel.Name = "accPasswordLabel";
            this.accPasswordLabel.Size = new System.Drawing.Size(84, 15);
            this.accPasswordLabel.TabIndex = 21;
            this.accPasswordLabel.Text = "Κλειδί χρήστη ";
            // 
            // accUserNameΤextBox
            // 
            this.accUserNameΤextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.accUserNameΤextBox.Location = new System.Drawing.Point(14, 46);
            this.accUserNameΤextBox.Name = "accUserNameΤextBox";
            this.accUserNameΤextBox.Size = new System.Drawing.Size(300, 23);
            this.accUserNameΤextBox.TabIndex = 33;
            // 
            // accUserNameLabel
            // 
            this.accUserNameLabel.AutoSize = true;
            this.accUserNameLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.accUserNameLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.accUserNameLabel.Location = new System.Drawing.Point(14, 28);
            this.accUserNameLabel.Name = "accUserNameLabel";
            this.accUserNameLabel.Size = new System.Drawing.Size(131, 15);
            this.accUserNameLabel.TabIndex = 20;
            this.accUserNameLabel.Text = "Όνομα χρήστη MyData";
            // 
            // accPasswordTextBox
            // 
            this.accPasswordTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.accPasswordTextBox.Location = new System.Drawing.Point(14, 91);
            this.accPasswordTextBox.Name = "accPasswordTextBox";
            this.accPasswordTextBox.Size = new System.Drawing.Size(300, 23);
            this.accPasswordTextBox.TabIndex = 34;
            // 
            // useAccountantCheckBox
            // 
            this.useAccountantCheckBox.AutoSize = true;
            this.useAccountantCheckBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.useAccountantCheckBox.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.useAccountantCheckBox.Location = new System.Drawing.Point(7, 0);
            this.useAccountantCheckBox.Name = "useAccountantCheckBox";
            this.useAccountantCheckBox.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.useAccountantCheckBox.Size = new System.Drawing.Size(215, 19);
            this.useAccountantCheckBox.TabIndex = 35;
            this.useAccountantCheckBox.Text = "Χρήση κωδικών MyData  λογιστή";
            this.useAccountantCheckBox.UseVisualStyleBackColor = true;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(709, 446);
            this.tabControl1.TabIndex = 101;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.tabPage1.Controls.Add(this.groupBox7);
            this.tabPage1.Controls.Add(this.groupBox6);
            this.tabPage1.Controls.Add(this.groupBox5);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Controls.Add(this.groupBox3);
            this.tabPage1.Location = new System.Drawing.Point(4, 24);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(701, 418);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Στοιχεία εταιρείας";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.BranchLabel);
            this.groupBox7.Controls.Add(this.legacyIdTextBox);
            this.groupBox7.Controls.Add(this.branchTextBox);
            this.groupBox7.Controls.Add(this.legacyIdLabel);
            this.groupBox7.Location = new System.Drawing.Point(357, 284);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(329, 122);
            this.groupBox7.TabIndex = 106;
            this.groupBox7.TabStop = false;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.useAccountantCheckBox);
            this.groupBox6.Controls.Add(this.accUserNameLabel);
            this.groupBox6.Controls.Add(this.accPasswordTextBox);
            this.groupBox6.Controls.Add(this.accPasswordLabel);
            this.groupBox6.Controls.Add(this.accUserNameΤextBox);
            this.groupBox6.Location = new System.Drawing.Point(357, 138);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(329, 135);
            this.groupBox6.TabIndex = 105;
            this.groupBox6.TabStop = false;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.myDataUserLabel);
            this.groupBox5.Controls.Add(this.myDataKeyLabel);
            this.groupBox5.Controls.Add(this.myDataUserTextBox);
            this.groupBox5.Controls.Add(this.myDataKeyTextBox);
            this.groupBox5.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox5.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox5.Location = new System.Drawing.Point(357, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(329, 122);
            this.groupBox5.TabIndex = 104;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Κωδικοί MyData εγκατάστασης";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tcpInputlabel);
            this.groupBox4.Controls.Add(this.tcpOutputFolderTextBox);
            this.groupBox4.Controls.Add(this.tcpOutputFolerbutton);
            this.groupBox4.Controls.Add(this.tcpInputFolderbutton);
            this.groupBox4.Controls.Add(this.tcpInputFolderTextBox);
            this.groupBox4.Controls.Add(this.tcpOutputFolerLabel);
            this.groupBox4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox4.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox4.Location = new System.Drawing.Point(12, 284);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(332, 122);
            this.groupBox4.TabIndex = 103;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Στοιχεία TCP";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.compIdLabel);
            this.groupBox3.Controls.Add(this.outputFolderButton);
            this.groupBox3.Controls.Add(this.activeCompComboBox);
            this.groupBox3.Controls.Add(this.inputFolderButton);
            this.groupBox3.Controls.Add(this.compNameLabel);
            this.groupBox3.Controls.Add(this.outputFolderTextBox);
            this.groupBox3.Controls.Add(this.activeCompLabel);
            this.groupBox3.Controls.Add(this.outputLabel);
            this.groupBox3.Controls.Add(this.compIdTextBox);
            this.groupBox3.Controls.Add(this.inputFolderTextBox);
            this.groupBox3.Controls.Add(this.environmentComboBox);
            this.groupBox3.Controls.Add(this.inputLabel);
            this.groupBox3.Controls.Add(this.environmentLabel);
            this.groupBox3.Controls.Add(this.compNameTextBox);
            this.groupBox3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox3.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox3.Location = new System.Drawing.Point(12, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(332, 267);
            this.groupBox3.TabIndex = 103;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Στοιχεία εγκατάστασης";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.panel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 24);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(701, 418);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "FTP";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.panel3.Controls.Add(this.groupBox8);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(701, 418);
            this.panel3.TabIndex = 16;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tcpFtpInputlabel);
            this.groupBox8.Controls.Add(this.ftpServerLabel);
            this.groupBox8.Controls.Add(this.tcpFtpInputFolderTextBox);
            this.groupBox8.Controls.Add(this.ftpPortLabel);
            this.groupBox8.Controls.Add(this.tcpFtpOutputFolerLabel);
            this.groupBox8.Controls.Add(this.ftpServerTextBox);
            this.groupBox8.Controls.Add(this.tcpFtpOutputFolderTextBox);
            this.groupBox8.Controls.Add(this.ftpPortTextBox);
            this.groupBox8.Controls.Add(this.ftpOutputFolderΤextBox);
            this.groupBox8.Controls.Add(this.ftpUserLabel);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.ftpUserTextBox);
            this.groupBox8.Controls.Add(this.ftpInputFolderTextBox);
            this.groupBox8.Controls.Add(this.ftpPasswordLabel);
            this.groupBox8.Controls.Add(this.ftpinputFolderLabel);
            this.groupBox8.Controls.Add(this.ftpPasswordTextBox);
            this.groupBox8.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox8.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox8.Location = new System.Drawing.Point(12, 6);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(674, 396);
            this.groupBox8.TabIndex = 103;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Στοιχεία απομακρυσμένων φακέλων";
            // 
            // tcpFtpInputlabel
            // 
            this.tcpFtpInputlabel.AutoSize = true;
            this.tcpFtpInputlabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpFtpInputlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.tcpFtpInputlabel.Location = new System.Drawing.Point(16, 272);
            this.tcpFtpInputlabel.Name = "tcpFtpInputlabel";
            this.tcpFtpInputlabel.Size = new System.Drawing.Size(225, 15);
            this.tcpFtpInputlabel.TabIndex = 29;
            this.tcpFtpInputlabel.Text = "Φάκελος ανάγνωσης FTP για TCP (asend)";
            // 
            // ftpServerLabel
            // 
            this.ftpServerLabel.AutoSize = true;
            this.ftpServerLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpServerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ftpServerLabel.Location = new System.Drawing.Point(16, 23);
            this.ftpServerLabel.Name = "ftpServerLabel";
            this.ftpServerLabel.Size = new System.Drawing.Size(96, 15);
            this.ftpServerLabel.TabIndex = 0;
            this.ftpServerLabel.Text = "Διακομιστής FTP";
            // 
            // tcpFtpInputFolderTextBox
            // 
            this.tcpFtpInputFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpFtpInputFolderTextBox.Location = new System.Drawing.Point(13, 291);
            this.tcpFtpInputFolderTextBox.Name = "tcpFtpInputFolderTextBox";
            this.tcpFtpInputFolderTextBox.PlaceholderText = "π.χ. //u/tcp/send";
            this.tcpFtpInputFolderTextBox.Size = new System.Drawing.Size(454, 23);
            this.tcpFtpInputFolderTextBox.TabIndex = 22;
            // 
            // ftpPortLabel
            // 
            this.ftpPortLabel.AutoSize = true;
            this.ftpPortLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpPortLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ftpPortLabel.Location = new System.Drawing.Point(260, 23);
            this.ftpPortLabel.Name = "ftpPortLabel";
            this.ftpPortLabel.Size = new System.Drawing.Size(59, 15);
            this.ftpPortLabel.TabIndex = 2;
            this.ftpPortLabel.Text = "Θύρα FTP";
            // 
            // tcpFtpOutputFolerLabel
            // 
            this.tcpFtpOutputFolerLabel.AutoSize = true;
            this.tcpFtpOutputFolerLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpFtpOutputFolerLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.tcpFtpOutputFolerLabel.Location = new System.Drawing.Point(16, 321);
            this.tcpFtpOutputFolerLabel.Name = "tcpFtpOutputFolerLabel";
            this.tcpFtpOutputFolerLabel.Size = new System.Drawing.Size(207, 15);
            this.tcpFtpOutputFolerLabel.TabIndex = 30;
            this.tcpFtpOutputFolerLabel.Text = "Φάκελος εγγραφής FTP για TCP (aget)";
            // 
            // ftpServerTextBox
            // 
            this.ftpServerTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpServerTextBox.Location = new System.Drawing.Point(13, 42);
            this.ftpServerTextBox.Name = "ftpServerTextBox";
            this.ftpServerTextBox.PlaceholderText = "π.χ. 192.168.1.12";
            this.ftpServerTextBox.Size = new System.Drawing.Size(210, 23);
            this.ftpServerTextBox.TabIndex = 16;
            this.ftpServerTextBox.TextChanged += new System.EventHandler(this.ftpServerTextBox_Leave);
            // 
            // tcpFtpOutputFolderTextBox
            // 
            this.tcpFtpOutputFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.tcpFtpOutputFolderTextBox.Location = new System.Drawing.Point(13, 340);
            this.tcpFtpOutputFolderTextBox.Name = "tcpFtpOutputFolderTextBox";
            this.tcpFtpOutputFolderTextBox.PlaceholderText = "π.χ. //u/tcp/aget";
            this.tcpFtpOutputFolderTextBox.Size = new System.Drawing.Size(454, 23);
            this.tcpFtpOutputFolderTextBox.TabIndex = 23;
            // 
            // ftpPortTextBox
            // 
            this.ftpPortTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpPortTextBox.Location = new System.Drawing.Point(257, 42);
            this.ftpPortTextBox.Name = "ftpPortTextBox";
            this.ftpPortTextBox.PlaceholderText = "π.χ. 21";
            this.ftpPortTextBox.Size = new System.Drawing.Size(210, 23);
            this.ftpPortTextBox.TabIndex = 17;
            // 
            // ftpOutputFolderΤextBox
            // 
            this.ftpOutputFolderΤextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpOutputFolderΤextBox.Location = new System.Drawing.Point(13, 241);
            this.ftpOutputFolderΤextBox.Name = "ftpOutputFolderΤextBox";
            this.ftpOutputFolderΤextBox.PlaceholderText = "π.χ. //u/get/";
            this.ftpOutputFolderΤextBox.Size = new System.Drawing.Size(454, 23);
            this.ftpOutputFolderΤextBox.TabIndex = 21;
            // 
            // ftpUserLabel
            // 
            this.ftpUserLabel.AutoSize = true;
            this.ftpUserLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpUserLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ftpUserLabel.Location = new System.Drawing.Point(16, 72);
            this.ftpUserLabel.Name = "ftpUserLabel";
            this.ftpUserLabel.Size = new System.Drawing.Size(76, 15);
            this.ftpUserLabel.TabIndex = 19;
            this.ftpUserLabel.Text = "Χρήστης FTP";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label2.Location = new System.Drawing.Point(16, 222);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(159, 15);
            this.label2.TabIndex = 25;
            this.label2.Text = "Φάκελος εγγραφής FTP (get)";
            // 
            // ftpUserTextBox
            // 
            this.ftpUserTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpUserTextBox.Location = new System.Drawing.Point(13, 91);
            this.ftpUserTextBox.Name = "ftpUserTextBox";
            this.ftpUserTextBox.Size = new System.Drawing.Size(454, 23);
            this.ftpUserTextBox.TabIndex = 18;
            // 
            // ftpInputFolderTextBox
            // 
            this.ftpInputFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpInputFolderTextBox.Location = new System.Drawing.Point(13, 190);
            this.ftpInputFolderTextBox.Name = "ftpInputFolderTextBox";
            this.ftpInputFolderTextBox.PlaceholderText = "π.χ. //u/asend/";
            this.ftpInputFolderTextBox.Size = new System.Drawing.Size(454, 23);
            this.ftpInputFolderTextBox.TabIndex = 20;
            // 
            // ftpPasswordLabel
            // 
            this.ftpPasswordLabel.AutoSize = true;
            this.ftpPasswordLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpPasswordLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ftpPasswordLabel.Location = new System.Drawing.Point(16, 121);
            this.ftpPasswordLabel.Name = "ftpPasswordLabel";
            this.ftpPasswordLabel.Size = new System.Drawing.Size(76, 15);
            this.ftpPasswordLabel.TabIndex = 21;
            this.ftpPasswordLabel.Text = "Κωδικός FTP";
            // 
            // ftpinputFolderLabel
            // 
            this.ftpinputFolderLabel.AutoSize = true;
            this.ftpinputFolderLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpinputFolderLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ftpinputFolderLabel.Location = new System.Drawing.Point(16, 171);
            this.ftpinputFolderLabel.Name = "ftpinputFolderLabel";
            this.ftpinputFolderLabel.Size = new System.Drawing.Size(177, 15);
            this.ftpinputFolderLabel.TabIndex = 23;
            this.ftpinputFolderLabel.Text = "Φάκελος ανάγνωσης FTP (send)";
            // 
            // ftpPasswordTextBox
            // 
            this.ftpPasswordTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpPasswordTextBox.Location = new System.Drawing.Point(13, 140);
            this.ftpPasswordTextBox.Name = "ftpPasswordTextBox";
            this.ftpPasswordTextBox.Size = new System.Drawing.Size(454, 23);
            this.ftpPasswordTextBox.TabIndex = 19;
            this.ftpPasswordTextBox.UseSystemPasswordChar = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.panel11);
            this.tabPage4.Location = new System.Drawing.Point(4, 24);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(701, 418);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Πάροχος";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.panel11.Controls.Add(this.groupBox9);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel11.Location = new System.Drawing.Point(0, 0);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(701, 418);
            this.panel11.TabIndex = 101;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label5);
            this.groupBox9.Controls.Add(this.ProviderComboBox);
            this.groupBox9.Controls.Add(this.keyProviderlabel);
            this.groupBox9.Controls.Add(this.passwordProviderlabel);
            this.groupBox9.Controls.Add(this.providerEmailTextBox);
            this.groupBox9.Controls.Add(this.providerPasswordTextBox);
            this.groupBox9.Controls.Add(this.emailVatProviderlabel);
            this.groupBox9.Controls.Add(this.providerKeyTextBox);
            this.groupBox9.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox9.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox9.Location = new System.Drawing.Point(12, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(674, 399);
            this.groupBox9.TabIndex = 37;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Κωδικοί Παρόχου";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label5.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label5.Location = new System.Drawing.Point(23, 32);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 15);
            this.label5.TabIndex = 36;
            this.label5.Text = "Ενεργή Παρόχου";
            // 
            // ProviderComboBox
            // 
            this.ProviderComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ProviderComboBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.ProviderComboBox.FormattingEnabled = true;
            this.ProviderComboBox.Location = new System.Drawing.Point(20, 51);
            this.ProviderComboBox.Name = "ProviderComboBox";
            this.ProviderComboBox.Size = new System.Drawing.Size(454, 23);
            this.ProviderComboBox.TabIndex = 35;
            // 
            // keyProviderlabel
            // 
            this.keyProviderlabel.AutoSize = true;
            this.keyProviderlabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.keyProviderlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.keyProviderlabel.Location = new System.Drawing.Point(23, 135);
            this.keyProviderlabel.Name = "keyProviderlabel";
            this.keyProviderlabel.Size = new System.Drawing.Size(134, 15);
            this.keyProviderlabel.TabIndex = 2;
            this.keyProviderlabel.Text = "Κλειδί χρήστη Παρόχου";
            // 
            // passwordProviderlabel
            // 
            this.passwordProviderlabel.AutoSize = true;
            this.passwordProviderlabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.passwordProviderlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.passwordProviderlabel.Location = new System.Drawing.Point(23, 188);
            this.passwordProviderlabel.Name = "passwordProviderlabel";
            this.passwordProviderlabel.Size = new System.Drawing.Size(251, 15);
            this.passwordProviderlabel.TabIndex = 33;
            this.passwordProviderlabel.Text = "Κωδικός χρήστη Παρόχου/ Κωδικός εισόδου";
            // 
            // providerEmailTextBox
            // 
            this.providerEmailTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.providerEmailTextBox.Location = new System.Drawing.Point(20, 102);
            this.providerEmailTextBox.Name = "providerEmailTextBox";
            this.providerEmailTextBox.Size = new System.Drawing.Size(454, 23);
            this.providerEmailTextBox.TabIndex = 31;
            // 
            // providerPasswordTextBox
            // 
            this.providerPasswordTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.providerPasswordTextBox.Location = new System.Drawing.Point(20, 207);
            this.providerPasswordTextBox.Name = "providerPasswordTextBox";
            this.providerPasswordTextBox.Size = new System.Drawing.Size(454, 23);
            this.providerPasswordTextBox.TabIndex = 34;
            // 
            // emailVatProviderlabel
            // 
            this.emailVatProviderlabel.AutoSize = true;
            this.emailVatProviderlabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.emailVatProviderlabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.emailVatProviderlabel.Location = new System.Drawing.Point(23, 83);
            this.emailVatProviderlabel.Name = "emailVatProviderlabel";
            this.emailVatProviderlabel.Size = new System.Drawing.Size(267, 15);
            this.emailVatProviderlabel.TabIndex = 0;
            this.emailVatProviderlabel.Text = "Email χρήστη Παρόχου/ Αναγνωριστικό Χρήστη";
            // 
            // providerKeyTextBox
            // 
            this.providerKeyTextBox.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.providerKeyTextBox.Location = new System.Drawing.Point(20, 154);
            this.providerKeyTextBox.Name = "providerKeyTextBox";
            this.providerKeyTextBox.Size = new System.Drawing.Size(454, 23);
            this.providerKeyTextBox.TabIndex = 32;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.tabPage2.Controls.Add(this.panel12);
            this.tabPage2.Location = new System.Drawing.Point(4, 24);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(701, 418);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Στοιχεία ΦΗΜΑΣ";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.panel12.Controls.Add(this.groupBox10);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Location = new System.Drawing.Point(3, 3);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(695, 412);
            this.panel12.TabIndex = 1;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.fimasIPLabel);
            this.groupBox10.Controls.Add(this.folderFimasButton);
            this.groupBox10.Controls.Add(this.ftpFimasFolderLabel);
            this.groupBox10.Controls.Add(this.fimasPathExeLabel);
            this.groupBox10.Controls.Add(this.fimasPathExeButton);
            this.groupBox10.Controls.Add(this.ftpFimasFolderTextBox);
            this.groupBox10.Controls.Add(this.fimasPathExeTextBox);
            this.groupBox10.Controls.Add(this.fimasIPTextBox);
            this.groupBox10.Controls.Add(this.label9);
            this.groupBox10.Controls.Add(this.fimasParamsTextBox);
            this.groupBox10.Controls.Add(this.fimasParamsCheckBox);
            this.groupBox10.Controls.Add(this.fimasFolderTextBox);
            this.groupBox10.Controls.Add(this.folderFimasLabel);
            this.groupBox10.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox10.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox10.Location = new System.Drawing.Point(12, 6);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(671, 390);
            this.groupBox10.TabIndex = 33;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "ΦΗΜΑΣ";
            // 
            // fimasIPLabel
            // 
            this.fimasIPLabel.AutoSize = true;
            this.fimasIPLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.fimasIPLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.fimasIPLabel.Location = new System.Drawing.Point(20, 33);
            this.fimasIPLabel.Name = "fimasIPLabel";
            this.fimasIPLabel.Size = new System.Drawing.Size(113, 15);
            this.fimasIPLabel.TabIndex = 23;
            this.fimasIPLabel.Text = "Δικομιστής ΦΗΜΑΣ";
            // 
            // folderFimasButton
            // 
            this.folderFimasButton.BackColor = System.Drawing.Color.White;
            this.folderFimasButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.folderFimasButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.folderFimasButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.folderFimasButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.folderFimasButton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.folderFimasButton.Location = new System.Drawing.Point(528, 153);
            this.folderFimasButton.Name = "folderFimasButton";
            this.folderFimasButton.Size = new System.Drawing.Size(29, 23);
            this.folderFimasButton.TabIndex = 6;
            this.folderFimasButton.UseVisualStyleBackColor = false;
            this.folderFimasButton.Click += new System.EventHandler(this.folderFimasButton_Click);
            // 
            // ftpFimasFolderLabel
            // 
            this.ftpFimasFolderLabel.AutoSize = true;
            this.ftpFimasFolderLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpFimasFolderLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ftpFimasFolderLabel.Location = new System.Drawing.Point(20, 184);
            this.ftpFimasFolderLabel.Name = "ftpFimasFolderLabel";
            this.ftpFimasFolderLabel.Size = new System.Drawing.Size(196, 15);
            this.ftpFimasFolderLabel.TabIndex = 32;
            this.ftpFimasFolderLabel.Text = "Φάκελος εγγραφής FTP για ΦΗΜΑΣ";
            // 
            // fimasPathExeLabel
            // 
            this.fimasPathExeLabel.AutoSize = true;
            this.fimasPathExeLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.fimasPathExeLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.fimasPathExeLabel.Location = new System.Drawing.Point(20, 84);
            this.fimasPathExeLabel.Name = "fimasPathExeLabel";
            this.fimasPathExeLabel.Size = new System.Drawing.Size(125, 15);
            this.fimasPathExeLabel.TabIndex = 0;
            this.fimasPathExeLabel.Text = "Εγκατάσταση ΦΗΜΑΣ";
            // 
            // fimasPathExeButton
            // 
            this.fimasPathExeButton.BackColor = System.Drawing.Color.White;
            this.fimasPathExeButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(200, 210, 220);
            this.fimasPathExeButton.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(200, 225, 255);
            this.fimasPathExeButton.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(230, 240, 255);
            this.fimasPathExeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.fimasPathExeButton.Image = global::zenroRia.Properties.Resources.Documents_16x16;
            this.fimasPathExeButton.Location = new System.Drawing.Point(528, 102);
            this.fimasPathExeButton.Name = "fimasPathExeButton";
            this.fimasPathExeButton.Size = new System.Drawing.Size(29, 23);
            this.fimasPathExeButton.TabIndex = 4;
            this.fimasPathExeButton.UseVisualStyleBackColor = false;
            this.fimasPathExeButton.Click += new System.EventHandler(this.fimasPathExeButton_Click);
            // 
            // ftpFimasFolderTextBox
            // 
            this.ftpFimasFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ftpFimasFolderTextBox.Location = new System.Drawing.Point(17, 203);
            this.ftpFimasFolderTextBox.Name = "ftpFimasFolderTextBox";
            this.ftpFimasFolderTextBox.PlaceholderText = "π.χ. //u/fimas";
            this.ftpFimasFolderTextBox.Size = new System.Drawing.Size(540, 23);
            this.ftpFimasFolderTextBox.TabIndex = 7;
            // 
            // fimasPathExeTextBox
            // 
            this.fimasPathExeTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.fimasPathExeTextBox.Location = new System.Drawing.Point(17, 103);
            this.fimasPathExeTextBox.Name = "fimasPathExeTextBox";
            this.fimasPathExeTextBox.PlaceholderText = "C:\\AlgoDLL3\\AlgoDriver3.exe";
            this.fimasPathExeTextBox.Size = new System.Drawing.Size(505, 23);
            this.fimasPathExeTextBox.TabIndex = 3;
            // 
            // fimasIPTextBox
            // 
            this.fimasIPTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.fimasIPTextBox.Location = new System.Drawing.Point(17, 52);
            this.fimasIPTextBox.Name = "fimasIPTextBox";
            this.fimasIPTextBox.PlaceholderText = "192.168.1.36";
            this.fimasIPTextBox.Size = new System.Drawing.Size(540, 23);
            this.fimasIPTextBox.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.label9.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.label9.Location = new System.Drawing.Point(20, 234);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(168, 15);
            this.label9.TabIndex = 8;
            this.label9.Text = "Αλλαγή Παραμέτρων ΦΗΜΑΣ";
            // 
            // fimasParamsTextBox
            // 
            this.fimasParamsTextBox.Enabled = false;
            this.fimasParamsTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.fimasParamsTextBox.Location = new System.Drawing.Point(38, 252);
            this.fimasParamsTextBox.Name = "fimasParamsTextBox";
            this.fimasParamsTextBox.PlaceholderText = "0 lpt0: 0";
            this.fimasParamsTextBox.Size = new System.Drawing.Size(519, 23);
            this.fimasParamsTextBox.TabIndex = 9;
            // 
            // fimasParamsCheckBox
            // 
            this.fimasParamsCheckBox.AutoSize = true;
            this.fimasParamsCheckBox.Location = new System.Drawing.Point(17, 257);
            this.fimasParamsCheckBox.Name = "fimasParamsCheckBox";
            this.fimasParamsCheckBox.Size = new System.Drawing.Size(15, 14);
            this.fimasParamsCheckBox.TabIndex = 8;
            this.fimasParamsCheckBox.UseVisualStyleBackColor = true;
            this.fimasParamsCheckBox.CheckedChanged += new System.EventHandler(this.fimasParamsCheckBox_CheckedChanged);
            // 
            // fimasFolderTextBox
            // 
            this.fimasFolderTextBox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.fimasFolderTextBox.Location = new System.Drawing.Point(17, 153);
            this.fimasFolderTextBox.Name = "fimasFolderTextBox";
            this.fimasFolderTextBox.PlaceholderText = "C:\\fimas\\";
            this.fimasFolderTextBox.Size = new System.Drawing.Size(505, 23);
            this.fimasFolderTextBox.TabIndex = 5;
            // 
            // folderFimasLabel
            // 
            this.folderFimasLabel.AutoSize = true;
            this.folderFimasLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.folderFimasLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.folderFimasLabel.Location = new System.Drawing.Point(20, 134);
            this.folderFimasLabel.Name = "folderFimasLabel";
            this.folderFimasLabel.Size = new System.Drawing.Size(99, 15);
            this.folderFimasLabel.TabIndex = 20;
            this.folderFimasLabel.Text = "Φάκελος ΦΗΜΑΣ";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.panel16);
            this.tabPage5.Location = new System.Drawing.Point(4, 24);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Size = new System.Drawing.Size(701, 418);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "Κωδικοί VIVA";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.panel16.Controls.Add(this.groupBox2);
            this.panel16.Controls.Add(this.groupBox1);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(701, 418);
            this.panel16.TabIndex = 102;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.ClientIDLabel);
            this.groupBox2.Controls.Add(this.ClientIDTextbox);
            this.groupBox2.Controls.Add(this.SecretLabel);
            this.groupBox2.Controls.Add(this.SecretTextbox);
            this.groupBox2.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox2.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox2.Location = new System.Drawing.Point(12, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(674, 120);
            this.groupBox2.TabIndex = 41;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "POS APIs Credentials";
            // 
            // ClientIDLabel
            // 
            this.ClientIDLabel.AutoSize = true;
            this.ClientIDLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ClientIDLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.ClientIDLabel.Location = new System.Drawing.Point(21, 21);
            this.ClientIDLabel.Name = "ClientIDLabel";
            this.ClientIDLabel.Size = new System.Drawing.Size(52, 15);
            this.ClientIDLabel.TabIndex = 2;
            this.ClientIDLabel.Text = "Client ID";
            // 
            // ClientIDTextbox
            // 
            this.ClientIDTextbox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.ClientIDTextbox.Location = new System.Drawing.Point(18, 39);
            this.ClientIDTextbox.Name = "ClientIDTextbox";
            this.ClientIDTextbox.Size = new System.Drawing.Size(549, 23);
            this.ClientIDTextbox.TabIndex = 32;
            // 
            // SecretLabel
            // 
            this.SecretLabel.AutoSize = true;
            this.SecretLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.SecretLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.SecretLabel.Location = new System.Drawing.Point(21, 66);
            this.SecretLabel.Name = "SecretLabel";
            this.SecretLabel.Size = new System.Drawing.Size(39, 15);
            this.SecretLabel.TabIndex = 33;
            this.SecretLabel.Text = "Secret";
            // 
            // SecretTextbox
            // 
            this.SecretTextbox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.SecretTextbox.Location = new System.Drawing.Point(18, 84);
            this.SecretTextbox.Name = "SecretTextbox";
            this.SecretTextbox.Size = new System.Drawing.Size(366, 23);
            this.SecretTextbox.TabIndex = 34;
            this.SecretTextbox.UseSystemPasswordChar = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.MerchantIDLabel);
            this.groupBox1.Controls.Add(this.APIKeyTextbox);
            this.groupBox1.Controls.Add(this.MerchantIDTextbox);
            this.groupBox1.Controls.Add(this.APIKeyLabel);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(161)));
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.groupBox1.Location = new System.Drawing.Point(12, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(674, 120);
            this.groupBox1.TabIndex = 40;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Access credentials";
            // 
            // MerchantIDLabel
            // 
            this.MerchantIDLabel.AutoSize = true;
            this.MerchantIDLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MerchantIDLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.MerchantIDLabel.Location = new System.Drawing.Point(21, 22);
            this.MerchantIDLabel.Name = "MerchantIDLabel";
            this.MerchantIDLabel.Size = new System.Drawing.Size(72, 15);
            this.MerchantIDLabel.TabIndex = 36;
            this.MerchantIDLabel.Text = "Merchant ID";
            // 
            // APIKeyTextbox
            // 
            this.APIKeyTextbox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.APIKeyTextbox.Location = new System.Drawing.Point(18, 85);
            this.APIKeyTextbox.Name = "APIKeyTextbox";
            this.APIKeyTextbox.Size = new System.Drawing.Size(366, 23);
            this.APIKeyTextbox.TabIndex = 31;
            this.APIKeyTextbox.UseSystemPasswordChar = true;
            // 
            // MerchantIDTextbox
            // 
            this.MerchantIDTextbox.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.MerchantIDTextbox.Location = new System.Drawing.Point(18, 40);
            this.MerchantIDTextbox.Name = "MerchantIDTextbox";
            this.MerchantIDTextbox.Size = new System.Drawing.Size(366, 23);
            this.MerchantIDTextbox.TabIndex = 37;
            // 
            // APIKeyLabel
            // 
            this.APIKeyLabel.AutoSize = true;
            this.APIKeyLabel.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.APIKeyLabel.ForeColor = System.Drawing.Color.FromArgb(33, 33, 77);
            this.APIKeyLabel.Location = new System.Drawing.Point(21, 67);
            this.APIKeyLabel.Name = "APIKeyLabel";
            this.APIKeyLabel.Size = new System.Drawing.Size(47, 15);
            this.APIKeyLabel.TabIndex = 0;
            this.APIKeyLabel.Text = "API Key";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.panel15, 0, 1);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(69, 463);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 94.23313F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 5.766871F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(118, 23);
            this.tableLayoutPanel1.TabIndex = 102;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.panel15.Controls.Add(this.autoMinutesLabel);
            this.panel15.Controls.Add(this.minutesNumericUpDown);
            this.panel15.Controls.Add(this.label3);
            this.panel15.Controls.Add(this.techErrorNumericUpDown);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(3, 24);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(112, 1);
            this.panel15.TabIndex = 102;
            // 
            // CompanyView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.Color.FromArgb(247, 250, 252);
            this.ClientSize = new System.Drawing.Size(715, 501);
            this.Controls.Add(this.saveButton);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(800, 880);
            this.MinimizeBox = false;
            this.Name = "CompanyView";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CompanyView";
            this.Load += new System.EventHandler(this.CompanyView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.techErrorNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutesNumericUpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label compIdLabel;
        private System.Windows.Forms.TextBox compIdTextBox;
        private System.Windows.Forms.TextBox compNameTextBox;
        private System.Windows.Forms.Label compNameLabel;
        private System.Windows.Forms.ComboBox activeCompComboBox;
        private System.Windows.Forms.Label activeCompLabel;
        private System.Windows.Forms.Label environmentLabel;
        private System.Windows.Forms.ComboBox environmentComboBox;
        private System.Windows.Forms.TextBox outputFolderTextBox;
        private System.Windows.Forms.Label outputLabel;
        private System.Windows.Forms.TextBox inputFolderTextBox;
        private System.Windows.Forms.Label inputLabel;
        private System.Windows.Forms.FolderBrowserDialog inputFolderBrowserDialog;
        private System.Windows.Forms.FolderBrowserDialog outputFolderBrowserDialog;
        private System.Windows.Forms.Button outputFolderButton;
        private System.Windows.Forms.Button inputFolderButton;
        private System.Windows.Forms.TextBox legacyIdTextBox;
        private System.Windows.Forms.Label legacyIdLabel;
        private System.Windows.Forms.TextBox branchTextBox;
        private System.Windows.Forms.Label BranchLabel;
        private System.Windows.Forms.Button saveButton;
        private System.Windows.Forms.ErrorProvider errorProvider;
        private System.Windows.Forms.Label autoMinutesLabel;
        private System.Windows.Forms.NumericUpDown minutesNumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown techErrorNumericUpDown;
        private System.Windows.Forms.Button tcpOutputFolerbutton;
        private System.Windows.Forms.Button tcpInputFolderbutton;
        private System.Windows.Forms.TextBox tcpOutputFolderTextBox;
        private System.Windows.Forms.Label tcpOutputFolerLabel;
        private System.Windows.Forms.TextBox tcpInputFolderTextBox;
        private System.Windows.Forms.Label tcpInputlabel;
        private System.Windows.Forms.FolderBrowserDialog tcpInputFolderBrowserDialog;
        private System.Windows.Forms.FolderBrowserDialog tcpOutputFolderBrowserDialog;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.CheckBox useAccountantCheckBox;
        private System.Windows.Forms.TextBox accPasswordTextBox;
        private System.Windows.Forms.Label accUserNameLabel;
        private System.Windows.Forms.TextBox accUserNameΤextBox;
        private System.Windows.Forms.Label accPasswordLabel;
        private System.Windows.Forms.TextBox myDataKeyTextBox;
        private System.Windows.Forms.Label myDataUserLabel;
        private System.Windows.Forms.TextBox myDataUserTextBox;
        private System.Windows.Forms.Label myDataKeyLabel;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button fimasPathExeButton;
        private System.Windows.Forms.TextBox fimasParamsTextBox;
        private System.Windows.Forms.TextBox fimasPathExeTextBox;
        private System.Windows.Forms.Label fimasPathExeLabel;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.CheckBox fimasParamsCheckBox;
        private System.Windows.Forms.Button folderFimasButton;
        private System.Windows.Forms.TextBox fimasFolderTextBox;
        private System.Windows.Forms.Label folderFimasLabel;
        private System.Windows.Forms.TextBox fimasIPTextBox;
        private System.Windows.Forms.Label fimasIPLabel;
        private System.Windows.Forms.Label ftpFimasFolderLabel;
        private System.Windows.Forms.TextBox ftpFimasFolderTextBox;
        private System.Windows.Forms.OpenFileDialog fimasPathExeOpenFileDialog;
        private System.Windows.Forms.FolderBrowserDialog folderFimasBrowserDialog;
        private System.Windows.Forms.FolderBrowserDialog ftpFimasFolderBrowserDialog;
        private System.Windows.Forms.TextBox passwordTextBox;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label tcpFtpInputlabel;
        private System.Windows.Forms.TextBox tcpFtpInputFolderTextBox;
        private System.Windows.Forms.Label tcpFtpOutputFolerLabel;
        private System.Windows.Forms.TextBox tcpFtpOutputFolderTextBox;
        private System.Windows.Forms.TextBox ftpOutputFolderΤextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ftpInputFolderTextBox;
        private System.Windows.Forms.Label ftpinputFolderLabel;
        private System.Windows.Forms.TextBox ftpPasswordTextBox;
        private System.Windows.Forms.Label ftpPasswordLabel;
        private System.Windows.Forms.TextBox ftpUserTextBox;
        private System.Windows.Forms.Label ftpUserLabel;
        private System.Windows.Forms.TextBox ftpPortTextBox;
        private System.Windows.Forms.Label ftpServerLabel;
        private System.Windows.Forms.TextBox ftpServerTextBox;
        private System.Windows.Forms.Label ftpPortLabel;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox ProviderComboBox;
        private System.Windows.Forms.Label passwordProviderlabel;
        private System.Windows.Forms.TextBox providerPasswordTextBox;
        private System.Windows.Forms.TextBox providerKeyTextBox;
        private System.Windows.Forms.Label emailVatProviderlabel;
        private System.Windows.Forms.TextBox providerEmailTextBox;
        private System.Windows.Forms.Label keyProviderlabel;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Panel panel16;
        private System.Windows.Forms.Label MerchantIDLabel;
        private System.Windows.Forms.Label SecretLabel;
        private System.Windows.Forms.TextBox SecretTextbox;
        private System.Windows.Forms.TextBox ClientIDTextbox;
        private System.Windows.Forms.Label APIKeyLabel;
        private System.Windows.Forms.TextBox APIKeyTextbox;
        private System.Windows.Forms.Label ClientIDLabel;
        private System.Windows.Forms.TextBox MerchantIDTextbox;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox10;
    }
}
