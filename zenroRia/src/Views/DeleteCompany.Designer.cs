namespace zenroRia.Views
{
    partial class DeleteCompany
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeleteCompany));
            passwordLabel = new Label();
            passwordTextBox = new TextBox();
            deleteButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            // 
            // passwordLabel
            // 
            passwordLabel.AutoSize = true;
            passwordLabel.ForeColor = Color.FromArgb(33, 33, 77);
            passwordLabel.Location = new Point(12, 15);
            passwordLabel.Name = "passwordLabel";
            passwordLabel.Size = new Size(300, 15);
            passwordLabel.TabIndex = 0;
            passwordLabel.Text = "Για τη διαγραφή της εταιρείας δώστε τον κωδικό:";
            // 
            // passwordTextBox
            // 
            passwordTextBox.Location = new Point(15, 38);
            passwordTextBox.Name = "passwordTextBox";
            passwordTextBox.Size = new Size(300, 23);
            passwordTextBox.TabIndex = 1;
            passwordTextBox.UseSystemPasswordChar = true;
            // 
            // deleteButton
            // 
            deleteButton.BackColor = Color.White;
            deleteButton.Cursor = Cursors.Hand;
            deleteButton.DialogResult = DialogResult.Yes;
            deleteButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
            deleteButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
            deleteButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
            deleteButton.FlatStyle = FlatStyle.Flat;
            deleteButton.ForeColor = Color.FromArgb(33, 33, 77);
            deleteButton.Image = Properties.Resources.edit_delete_16x16_Διαγραφή_Όχι_;
            deleteButton.ImageAlign = ContentAlignment.MiddleLeft;
            deleteButton.Location = new Point(45, 75);
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new Size(120, 32);
            deleteButton.TabIndex = 2;
            deleteButton.Text = "Διαγραφή";
            deleteButton.UseVisualStyleBackColor = false;
            deleteButton.Click += deleteButton_Click;
            // 
            // cancelButton
            // 
            cancelButton.BackColor = Color.White;
            cancelButton.Cursor = Cursors.Hand;
            cancelButton.DialogResult = DialogResult.No;
            cancelButton.FlatAppearance.BorderColor = Color.FromArgb(200, 210, 220);
            cancelButton.FlatAppearance.MouseDownBackColor = Color.FromArgb(200, 225, 255);
            cancelButton.FlatAppearance.MouseOverBackColor = Color.FromArgb(230, 240, 255);
            cancelButton.FlatStyle = FlatStyle.Flat;
            cancelButton.ForeColor = Color.FromArgb(33, 33, 77);
            cancelButton.Image = Properties.Resources.Cancel_16x16;
            cancelButton.ImageAlign = ContentAlignment.MiddleLeft;
            cancelButton.Location = new Point(175, 75);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(120, 32);
            cancelButton.TabIndex = 3;
            cancelButton.Text = "Άκυρο";
            cancelButton.UseVisualStyleBackColor = false;
            // 
            // DeleteCompany
            // 
            AcceptButton = deleteButton;
            AutoScaleDimensions = new SizeF(7F, 15F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(247, 250, 252);
            CancelButton = cancelButton;
            ClientSize = new Size(330, 121);
            Controls.Add(passwordLabel);
            Controls.Add(passwordTextBox);
            Controls.Add(deleteButton);
            Controls.Add(cancelButton);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "DeleteCompany";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Διαγραφή εταιρείας";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Label passwordLabel;
        private TextBox passwordTextBox;
        private Button deleteButton;
        private Button cancelButton;
    }
}
