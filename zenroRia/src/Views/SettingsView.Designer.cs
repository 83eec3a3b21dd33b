namespace zenroRia.Views
{
    partial class SettingsView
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SettingsView));
            serverLabel = new Label();
            serverComboBox = new ComboBox();
            portLabel = new Label();
            portTextBox = new TextBox();
            databaseLabel = new Label();
            databaseTextBox = new TextBox();
            userNameLabel = new Label();
            userNameTextBox = new TextBox();
            passwordLabel = new Label();
            passwordTextBox = new TextBox();
            tcpServerLabel = new Label();
            tcpServerTextBox = new TextBox();
            tcpPortLabel = new Label();
            tcpPortTextBox = new TextBox();
            databaseTitleLabel = new Label();
            tcpTitleLabel = new Label();
            searchButton = new Button();
            saveButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            // 
            // databaseTitleLabel
            // 
            databaseTitleLabel.AutoSize = true;
            databaseTitleLabel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            databaseTitleLabel.ForeColor = Color.FromArgb(33, 33, 77);
            databaseTitleLabel.Location = new Point(12, 12);
            databaseTitleLabel.Name = "databaseTitleLabel";
            databaseTitleLabel.Size = new Size(120, 15);
            databaseTitleLabel.TabIndex = 0;
            databaseTitleLabel.Text = "Βάση δεδομένων";
            // 
            // serverLabel
            // 
            serverLabel.AutoSize = true;
            serverLabel.ForeColor = Color.FromArgb(33, 33, 77);
            serverLabel.Location = new Point(20, 43);
            serverLabel.Name = "serverLabel";
            serverLabel.Size = new Size(110, 15);
            serverLabel.TabIndex = 1;
            serverLabel.Text = "Διακομιστής βάσης:";
            // 
            // serverComboBox
            // 
            serverComboBox.Location = new Point(140, 40);
            serverComboBox.Name = "serverComboBox";
            serverComboBox.Size = new Size(190, 23);
            serverComboBox.TabIndex = 2;
            // 
            // searchButton
            // 
            searchButton.BackColor = Color.White;
            searchButton.Cursor = Cursors.Hand;
            searchButton.FlatStyle = FlatStyle.Flat;
            searchButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
            searchButton.Image = Properties.Resources.Actions_page_zoom_icon_16x16_Αναζήτηση;
            searchButton.Location = new Point(335, 40);
            searchButton.Name = "searchButton";
            searchButton.Size = new Size(35, 23);
            searchButton.TabIndex = 3;
            searchButton.UseVisualStyleBackColor = false;
            searchButton.Click += searchButton_Click;
            // 
            // portLabel
            // 
            portLabel.AutoSize = true;
            portLabel.ForeColor = Color.FromArgb(33, 33, 77);
            portLabel.Location = new Point(20, 73);
            portLabel.Name = "portLabel";
            portLabel.Size = new Size(110, 15);
            portLabel.TabIndex = 4;
            portLabel.Text = "Θύρα:";
            // 
            // portTextBox
            // 
            portTextBox.Location = new Point(140, 70);
            portTextBox.Name = "portTextBox";
            portTextBox.Size = new Size(230, 23);
            portTextBox.TabIndex = 5;
            // 
            // databaseLabel
            // 
            databaseLabel.AutoSize = true;
            databaseLabel.ForeColor = Color.FromArgb(33, 33, 77);
            databaseLabel.Location = new Point(20, 103);
            databaseLabel.Name = "databaseLabel";
            databaseLabel.Size = new Size(110, 15);
            databaseLabel.TabIndex = 6;
            databaseLabel.Text = "Όνομα βάσης:";
            // 
            // databaseTextBox
            // 
            databaseTextBox.Location = new Point(140, 100);
            databaseTextBox.Name = "databaseTextBox";
            databaseTextBox.Size = new Size(230, 23);
            databaseTextBox.TabIndex = 7;
            // 
            // userNameLabel
            // 
            userNameLabel.AutoSize = true;
            userNameLabel.ForeColor = Color.FromArgb(33, 33, 77);
            userNameLabel.Location = new Point(20, 133);
            userNameLabel.Name = "userNameLabel";
            userNameLabel.Size = new Size(110, 15);
            userNameLabel.TabIndex = 8;
            userNameLabel.Text = "Όνομα χρήστη:";
            // 
            // userNameTextBox
            // 
            userNameTextBox.Location = new Point(140, 130);
            userNameTextBox.Name = "userNameTextBox";
            userNameTextBox.Size = new Size(230, 23);
            userNameTextBox.TabIndex = 9;
            // 
            // passwordLabel
            // 
            passwordLabel.AutoSize = true;
            passwordLabel.ForeColor = Color.FromArgb(33, 33, 77);
            passwordLabel.Location = new Point(20, 163);
            passwordLabel.Name = "passwordLabel";
            passwordLabel.Size = new Size(110, 15);
            passwordLabel.TabIndex = 10;
            passwordLabel.Text = "Κωδικός:";
            // 
            // passwordTextBox
            // 
            passwordTextBox.Location = new Point(140, 160);
            passwordTextBox.Name = "passwordTextBox";
            passwordTextBox.Size = new Size(230, 23);
            passwordTextBox.TabIndex = 11;
            passwordTextBox.UseSystemPasswordChar = true;
            // 
            // tcpTitleLabel
            // 
            tcpTitleLabel.AutoSize = true;
            tcpTitleLabel.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            tcpTitleLabel.ForeColor = Color.FromArgb(33, 33, 77);
            tcpTitleLabel.Location = new Point(12, 195);
            tcpTitleLabel.Name = "tcpTitleLabel";
            tcpTitleLabel.Size = new Size(120, 15);
            tcpTitleLabel.TabIndex = 12;
            tcpTitleLabel.Text = "Διακομιστής TCP του eData";
            // 
            // tcpServerLabel
            // 
            tcpServerLabel.AutoSize = true;
            tcpServerLabel.ForeColor = Color.FromArgb(33, 33, 77);
            tcpServerLabel.Location = new Point(20, 226);
            tcpServerLabel.Name = "tcpServerLabel";
            tcpServerLabel.Size = new Size(110, 15);
            tcpServerLabel.TabIndex = 13;
            tcpServerLabel.Text = "Διακομιστής TCP:";
            // 
            // tcpServerTextBox
            // 
            tcpServerTextBox.Location = new Point(140, 223);
            tcpServerTextBox.Name = "tcpServerTextBox";
            tcpServerTextBox.Size = new Size(230, 23);
            tcpServerTextBox.TabIndex = 14;
            // 
            // tcpPortLabel
            // 
            tcpPortLabel.AutoSize = true;
            tcpPortLabel.ForeColor = Color.FromArgb(33, 33, 77);
            tcpPortLabel.Location = new Point(20, 256);
            tcpPortLabel.Name = "tcpPortLabel";
            tcpPortLabel.Size = new Size(110, 15);
            tcpPortLabel.TabIndex = 15;
            tcpPortLabel.Text = "Θύρα TCP:";
            // 
            // tcpPortTextBox
            // 
            tcpPortTextBox.Location = new Point(140, 253);
            tcpPortTextBox.Name = "tcpPortTextBox";
            tcpPortTextBox.Size = new Size(230, 23);
            tcpPortTextBox.TabIndex = 16;
            // 
            // saveButton
            // 
            saveButton.BackColor = Color.White;
            saveButton.Cursor = Cursors.Hand;
            saveButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
            saveButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
            saveButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
            saveButton.FlatStyle = FlatStyle.Flat;
            saveButton.ForeColor = Color.FromArgb(33, 33, 77);
            saveButton.Image = Properties.Resources.save;
            saveButton.ImageAlign = ContentAlignment.MiddleLeft;
            saveButton.Location = new Point(90, 293);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(120, 32);
            saveButton.TabIndex = 17;
            saveButton.Text = "Αποθήκευση";
            saveButton.UseVisualStyleBackColor = false;
            saveButton.Click += saveButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.BackColor = Color.White;
            cancelButton.Cursor = Cursors.Hand;
            cancelButton.DialogResult = DialogResult.Cancel;
            cancelButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
            cancelButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
            cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.ForeColor = Color.FromArgb(33, 33, 77);
            cancelButton.Image = Properties.Resources.Cancel_16x16;
            cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            cancelButton.Location = new Point(220, 293);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(120, 32);
            cancelButton.TabIndex = 18;
            cancelButton.Text = "Άκυρο";
            cancelButton.UseVisualStyleBackColor = false;
            // 
            // SettingsView
            // 
            AcceptButton = saveButton;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(247, 250, 252);
            CancelButton = cancelButton;
            ClientSize = new Size(390, 338);
            Controls.Add(databaseTitleLabel);
            Controls.Add(tcpTitleLabel);
            Controls.Add(searchButton);
            Controls.Add(saveButton);
            Controls.Add(cancelButton);
            Controls.Add(serverLabel);
            Controls.Add(serverComboBox);
            Controls.Add(portLabel);
            Controls.Add(portTextBox);
            Controls.Add(databaseLabel);
            Controls.Add(databaseTextBox);
            Controls.Add(userNameLabel);
            Controls.Add(userNameTextBox);
            Controls.Add(passwordLabel);
            Controls.Add(passwordTextBox);
            Controls.Add(tcpServerLabel);
            Controls.Add(tcpServerTextBox);
            Controls.Add(tcpPortLabel);
            Controls.Add(tcpPortTextBox);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SettingsView";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Ρυθμίσεις σύνδεσης";
            Load += SettingsView_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label serverLabel;
        private ComboBox serverComboBox;
        private Label portLabel;
        private TextBox portTextBox;
        private Label databaseLabel;
        private TextBox databaseTextBox;
        private Label userNameLabel;
        private TextBox userNameTextBox;
        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Label tcpServerLabel;
        private TextBox tcpServerTextBox;
        private Label tcpPortLabel;
        private TextBox tcpPortTextBox;
        private Label databaseTitleLabel;
        private Label tcpTitleLabel;
        private Button searchButton;
        private Button saveButton;
        private Button cancelButton;
    }
}
