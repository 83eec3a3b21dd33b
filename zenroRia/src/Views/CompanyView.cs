/*
 * Edits one company record in a tabbed dialog. The company model passed to the constructor is
 * shared state. Updateview copies it into the controls when the form loads, and UpdateModel copies
 * the controls back into the same instance when Save is pressed. The service then inserts or
 * updates that record, depending on the insert flag. Validating handlers check the name and folder
 * boxes against the model's rules and against each other. CheckFtp enables the FTP fields only
 * when a server is given. The Leave handlers turn FTP paths into a "//…/" form, and the browse
 * buttons fill path boxes from dialogs.
 */
using System;
using System.Windows.Forms;
using zenroRia.Models;
using zenroRia.Services;

namespace zenroRia.Views
{
    public partial class CompanyView : Form
    {
        // Class level Fields
        private bool _insert;
        /// <summary>
        /// Receives the edited model through AddCompany or UpdateCompany when Save succeeds.
        /// </summary>
        private CompanyService _service;
        /// <summary>
        /// The one model instance read by Updateview, written by UpdateModel and passed to the
        /// validator as context; edits change the caller's object in place.
        /// </summary>
        private CompanyModel _company;
        /// <summary>
        /// Checks single property values against CompanyModel's rules and reports errors through
        /// errorProvider.
        /// </summary>
        private ValidationService<CompanyModel> _validatedCompany;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="insert">True if we have new company</param>
        /// <param name="service">Service class for companies</param>
        /// <param name="company">Company to be modified</param>
        public CompanyView(bool insert, CompanyService service, CompanyModel company)
        {
            // Fields are stored before InitializeComponent, so the Load handler wired there can
            // use them.
            _insert = insert;
            _company = company;
            _service = service;
            _validatedCompany = new ValidationService<CompanyModel>();

            InitializeComponent();
        }

        private void CompanyView_Load(object sender, EventArgs e)
        {
            // _insert chooses both this title and, in saveButton_Click, whether the record is
            // added or updated.
            Text = _insert ? "Εισαγωγή νέας εταιρείας" : "Επεξεργασία εταιρείας";

            // The combo boxes are filled first, because Updateview then selects entries in them by
            // value.
            CustomToolsService.SetComboboxBoolValue(activeCompComboBox);
            CustomToolsService.SetComboboxEnumValue<AppEnvironment>(environmentComboBox);
            CustomToolsService.SetComboboxEnumValue<Provider>(ProviderComboBox);

            // CheckFtp runs after the model is loaded, so the FTP fields start enabled or disabled
            // to match the stored server.
            Updateview();
            CheckFtp();
            CheckTcp();
        }
        /// <summary>
        /// Check user inputs, update the model with user inputs, call service class 
        /// to interact with the database.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void saveButton_Click(object sender, EventArgs e)
        {
            // ValidateChildren raises Validating on the child controls, which runs
            // TextBoxesValidating for the wired boxes; a false result leaves the form open with
            // the errors shown.
            if (ValidateChildren() == false)
            {
                return;
            }

            // Branch and LegacyId must parse as integers before UpdateModel runs, because
            // UpdateModel converts them with Convert.ToInt32, which throws on text such as "" or
            // "12a".
            if (!int.TryParse(branchTextBox.Text, out _) || !int.TryParse(legacyIdTextBox.Text, out _))
            {
                MessageBox.Show("Το υποκατάστημα και το Legacy Id πρέπει να είναι ακέραιοι αριθμοί");
                return;
            }

            // The model is overwritten only after both checks pass, so a rejected save leaves
            // _company unchanged.
            UpdateModel();

            if (_insert)
            {
                // Εισαγωγή νέας εγγραφής
                _service.AddCompany(_company);
            }
            else
            {
                // Ενημέρωση υπάρχουσας εγγραφής
                _service.UpdateCompany(_company);
            }

            Dispose();
            Close();
        }

        /// <summary>
        /// Updates the UI components to initialize the edit of the data
        /// </summary>
        private void Updateview()
        {
            // The id box is read-only; the id is shown but never copied back in UpdateModel.
            compIdTextBox.Text = _company.Id.ToString();
            compNameTextBox.Text = _company.Name;
            activeCompComboBox.SelectedValue = _company.Active;
            environmentComboBox.SelectedValue = _company.AppEnvironment;

            inputFolderTextBox.Text = _company.InputFolder;
            outputFolderTextBox.Text = _company.OutputFolder;
            tcpInputFolderTextBox.Text = _company.TcpInputFolder;
            tcpOutputFolderTextBox.Text = _company.TcpOutputFolder;
            branchTextBox.Text = _company.Branch.ToString();
            legacyIdTextBox.Text = _company.LegacyId.ToString();
            ftpServerTextBox.Text = _company.FtpServer;
            ftpPortTextBox.Text = _company.FtpPort;
            ftpUserTextBox.Text = _company.FtpUser;
            ftpPasswordTextBox.Text = _company.FtpPassword;
            ftpInputFolderTextBox.Text = _company.FtpInputFolder;
            ftpOutputFolderΤextBox.Text = _company.FtpOutputFolder;
            tcpFtpInputFolderTextBox.Text = _company.TcpFtpInputFolder;
            tcpFtpOutputFolderTextBox.Text = _company.TcpFtpOutputFolder;
            myDataUserTextBox.Text = _company.MyDataUser;
            myDataKeyTextBox.Text = _company.MyDataKey;
            accUserNameΤextBox.Text = _company.AccMyDataUser;
            accPasswordTextBox.Text = _company.AccMyDataKey;
            useAccountantCheckBox.Checked = _company.UseAccountant;
            // NumericUpDown rejects values outside its Minimum and Maximum with an exception;
            // neither is set in the designer, so the defaults of 0 and 100 apply to AutoMinutes
            // and ErrorEffords.
            minutesNumericUpDown.Value = _company.AutoMinutes;
            techErrorNumericUpDown.Value = _company.ErrorEffords;
            providerKeyTextBox.Text = _company.ProviderSubscriptionKey;
            providerEmailTextBox.Text = _company.ProviderEmail;
            providerPasswordTextBox.Text = _company.ProviderPassword;
            ProviderComboBox.SelectedValue = _company.Provider;


            fimasIPTextBox.Text = _company.FimasIP;
            fimasPathExeTextBox.Text = _company.FimasPathExeFolder;
            fimasFolderTextBox.Text = _company.FimasFolder;
            ftpFimasFolderTextBox.Text = _company.FtpFimasFolder;
            // Setting Checked here raises CheckedChanged when the value changes, which enables the
            // parameters box for a stored true.
            fimasParamsCheckBox.Checked = _company.FimasParamsCheck;
            fimasParamsTextBox.Text = _company.FimasParams;

            MerchantIDTextbox.Text = _company.MerchantID;
            // The API key and secret are shown decrypted; UpdateModel encrypts them again, so the
            // model keeps only what Encrypt returns.
            APIKeyTextbox.Text = EncryptionService.Decrypt(_company.ApiKey);
            ClientIDTextbox.Text = _company.ClientID;
            SecretTextbox.Text = EncryptionService.Decrypt(_company.Secret);


        }

        /// <summary>
        /// Copies the values of the UI components back into the company model.
        /// </summary>
        private void UpdateModel()
        {
            _company.Name = compNameTextBox.Text;
            // These unboxing casts need a selected value in each combo box; a null SelectedValue
            // throws here.
            _company.Active = (bool)activeCompComboBox.SelectedValue;
            _company.AppEnvironment = (AppEnvironment)environmentComboBox.SelectedValue;

            // Folder paths are trimmed before storing, while names, credentials, the FTP server
            // and port are stored exactly as typed.
            _company.InputFolder = inputFolderTextBox.Text.Trim();
            _company.OutputFolder = outputFolderTextBox.Text.Trim();
            _company.TcpInputFolder = tcpInputFolderTextBox.Text.Trim();
            _company.TcpOutputFolder = tcpOutputFolderTextBox.Text.Trim();
            _company.Branch = Convert.ToInt32(branchTextBox.Text);
            _company.LegacyId = Convert.ToInt32(legacyIdTextBox.Text);
            _company.FtpServer = ftpServerTextBox.Text;
            _company.FtpPort = ftpPortTextBox.Text;
            _company.FtpUser = ftpUserTextBox.Text;
            _company.FtpPassword = ftpPasswordTextBox.Text;
            _company.FtpInputFolder = ftpInputFolderTextBox.Text.Trim();
            _company.FtpOutputFolder = ftpOutputFolderΤextBox.Text.Trim();
            _company.TcpFtpInputFolder = tcpFtpInputFolderTextBox.Text.Trim();
            _company.TcpFtpOutputFolder = tcpFtpOutputFolderTextBox.Text.Trim();
            _company.MyDataUser = myDataUserTextBox.Text;
            _company.MyDataKey = myDataKeyTextBox.Text;
            _company.AccMyDataUser = accUserNameΤextBox.Text;
            _company.AccMyDataKey = accPasswordTextBox.Text;
            _company.UseAccountant = useAccountantCheckBox.Checked;
            // Casting from decimal drops any fraction, for example 2.7 becomes 2.
            _company.AutoMinutes = (int)minutesNumericUpDown.Value;
            _company.ErrorEffords = (short)techErrorNumericUpDown.Value;
            _company.ProviderSubscriptionKey = providerKeyTextBox.Text;
            _company.ProviderEmail = providerEmailTextBox.Text;
            _company.ProviderPassword = providerPasswordTextBox.Text;
            _company.Provider = (Provider)ProviderComboBox.SelectedValue;


            _company.FimasIP = fimasIPTextBox.Text;
            _company.FimasPathExeFolder = fimasPathExeTextBox.Text.Trim();
            _company.FimasFolder = fimasFolderTextBox.Text.Trim();
            _company.FtpFimasFolder = ftpFimasFolderTextBox.Text.Trim();
            _company.FimasParamsCheck = fimasParamsCheckBox.Checked;
            _company.FimasParams = fimasParamsTextBox.Text;

            _company.MerchantID = MerchantIDTextbox.Text;
            // Encrypting again on every save keeps the stored form consistent with the Decrypt
            // calls in Updateview.
            _company.ApiKey = EncryptionService.Encrypt(APIKeyTextbox.Text);
            _company.ClientID = ClientIDTextbox.Text;
            _company.Secret = EncryptionService.Encrypt(SecretTextbox.Text);


        }

        /// <summary>
        /// Shows the folder browse dialog when the input folder button is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void inputFolderButton_Click(object sender, EventArgs e)
        {
            // The dialog result is not checked: after Cancel, the box receives whatever
            // SelectedPath already holds, which is empty on first use. The other browse handlers
            // behave the same way.
            inputFolderBrowserDialog.ShowDialog();

            inputFolderTextBox.Text = inputFolderBrowserDialog.SelectedPath;
        }

        /// <summary>
        /// Shows the folder browse dialog when the output folder button is pressed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void outputFolderButton_Click(object sender, EventArgs e)
        {
            outputFolderBrowserDialog.ShowDialog();

            outputFolderTextBox.Text = outputFolderBrowserDialog.SelectedPath;
        }

        private void ftpServerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckFtp();
        }

        private void ftpServerTextBox_Leave(object sender, EventArgs e)
        {
            CheckFtp();
        }

        private void tcpServerTextBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            CheckTcp();
        }

        private void tcpServerTextBox_Leave(object sender, EventArgs e)
        {
            CheckTcp();
        }

        /// <summary>
        /// Generic validator for many company textboxes. The text boxes are: 
        /// name, input and output folders, TCP input and output folders and the FTP folders for TCP
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TextBoxesValidating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Each branch validates one box. The shared helper receives the collected error text,
            // the event args and errorProvider; an empty string means no error was found.
            if (sender.Equals(compNameTextBox))
            {
                var res = _validatedCompany.ValidateProperty(compNameTextBox.Text, "Name", _company);

                string errMsg = string.Empty;
                foreach (System.ComponentModel.DataAnnotations.ValidationResult r in res)
                {
                    // Messages from the model's rules are joined one per line, for example two
                    // failed rules give "msg1\nmsg2\n".
                    errMsg = errMsg + r.ErrorMessage + "\n";
                }

                _validatedCompany.SetError(compNameTextBox, e, errorProvider, errMsg);


            }
            else if (sender.Equals(inputFolderTextBox))
            {
                var res = _validatedCompany.ValidateProperty(inputFolderTextBox.Text, "InputFolder", _company);

                string errMsg = string.Empty;
                foreach (System.ComponentModel.DataAnnotations.ValidationResult r in res)
                {
                    errMsg = errMsg + r.ErrorMessage + "\n";
                }

                _validatedCompany.SetError(inputFolderTextBox, e, errorProvider, errMsg);


            }
            else if (sender.Equals(outputFolderTextBox))
            {
                var res = _validatedCompany.ValidateProperty(outputFolderTextBox.Text, "OutputFolder", _company);

                string errMsg = string.Empty;
                foreach (System.ComponentModel.DataAnnotations.ValidationResult r in res)
                {
                    errMsg = errMsg + r.ErrorMessage + "\n";
                }

                _validatedCompany.SetError(outputFolderTextBox, e, errorProvider, errMsg);


            }
            else if (sender.Equals(tcpInputFolderTextBox))
            {
                var res = _validatedCompany.ValidateProperty(tcpInputFolderTextBox.Text, "TcpInputFolder", _company);

                string errMsg = string.Empty;
                foreach (System.ComponentModel.DataAnnotations.ValidationResult r in res)
                {
                    errMsg = errMsg + r.ErrorMessage + "\n";
                }
                // An extra error is added when the TCP read folder is non-empty and equals the
                // plain read folder. The comparison is an exact string match, so different case or
                // a trailing slash counts as different.
                if (tcpInputFolderTextBox.Text != string.Empty && inputFolderTextBox.Text == tcpInputFolderTextBox.Text)
                {
                    errMsg += "Ο Φάκελος ανάγνωσης (send) και ο Φάκελος ανάγνωσης TCP δεν μπορούν να είναι ίδιοι";
                }
                _validatedCompany.SetError(tcpInputFolderTextBox, e, errorProvider, errMsg);
            }
            else if (sender.Equals(tcpOutputFolderTextBox))
            {
                var res = _validatedCompany.ValidateProperty(tcpOutputFolderTextBox.Text, "TcpOutputFolder", _company);

                string errMsg = string.Empty;
                foreach (System.ComponentModel.DataAnnotations.ValidationResult r in res)
                {
                    errMsg = errMsg + r.ErrorMessage + "\n";
                }
                // The same exact-match rule as the TCP read folder, comparing the TCP write folder
                // with the plain write folder.
                if (tcpOutputFolderTextBox.Text != string.Empty && outputFolderTextBox.Text == tcpOutputFolderTextBox.Text)
                {
                    errMsg += "Ο Φάκελος εγγραφής (send) και ο Φάκελος εγγραφής TCP δεν μπορούν να είναι ίδιοι";
                }
                _validatedCompany.SetError(tcpOutputFolderTextBox, e, errorProvider, errMsg);
            }
            else if (sender.Equals(tcpFtpInputFolderTextBox) && tcpFtpInputFolderTextBox.Enabled)
            {
                // The FTP-for-TCP boxes have no model rule; these branches only run while the box
                // is enabled, which CheckFtp ties to a non-blank FTP server.
                string errMsg = string.Empty;

                if (tcpFtpInputFolderTextBox.Text != string.Empty && ftpInputFolderTextBox.Text == tcpFtpInputFolderTextBox.Text)
                {
                    errMsg += "Ο Φάκελος ανάγνωσης FTP για TCP (send) και ο Φάκελος ανάγνωσης FTP (send) δεν μπορούν να είναι ίδιοι";
                }
                _validatedCompany.SetError(tcpFtpInputFolderTextBox, e, errorProvider, errMsg);
            }
            else if (sender.Equals(tcpFtpOutputFolderTextBox) && tcpFtpOutputFolderTextBox.Enabled)
            {
                string errMsg = string.Empty;

                if (tcpFtpOutputFolderTextBox.Text != string.Empty && ftpOutputFolderΤextBox.Text == tcpFtpOutputFolderTextBox.Text)
                {
                    errMsg += "Ο Φάκελος εγγραφής FTP για TCP (get) και ο Φάκελος εγγραφής FTP (get) δεν μπορούν να είναι ίδιοι";
                }
                _validatedCompany.SetError(tcpFtpOutputFolderTextBox, e, errorProvider, errMsg);
            }


        }

        /// <summary>
        /// Enables the FTP fields only when an FTP server is given
        /// </summary>
        private void CheckFtp()
        {
            // One flag, whether the server text contains anything other than whitespace, is
            // carried down this chain, so every FTP field shares the same Enabled state. A server
            // of "  " disables them all.
            tcpFtpOutputFolderTextBox.Enabled = ftpFimasFolderTextBox.Enabled = !string.IsNullOrWhiteSpace(ftpServerTextBox.Text);
            tcpFtpInputFolderTextBox.Enabled = tcpFtpOutputFolderTextBox.Enabled;
            ftpOutputFolderΤextBox.Enabled = tcpFtpInputFolderTextBox.Enabled;
            ftpInputFolderTextBox.Enabled = ftpOutputFolderΤextBox.Enabled;
            ftpPasswordTextBox.Enabled = ftpInputFolderTextBox.Enabled;
            ftpUserTextBox.Enabled = ftpPasswordTextBox.Enabled;
            ftpPortTextBox.Enabled = ftpUserTextBox.Enabled;
        }

        private void CheckTcp()
        {
        }

        public string correctPath(string path)
        {
            // Expects a non-empty path; every Leave handler here calls it only when the text is
            // non-empty. Example: "C:\data\in" becomes "C:/data/in", gains "//" and a trailing
            // slash, giving "//C:/data/in/".
            string result = path.Replace('\\', '/');

            // A path already starting with "//" keeps its prefix; one starting with a single "/"
            // gets one more, so "/u/get" becomes "//u/get" and then "//u/get/".
            if(!result.StartsWith("//"))
            {
                if (result.StartsWith("/")){
                    result = "/" + result;
                }
                else
                {
                    if(!(result.Substring(0,1).StartsWith("/")))
                    {
                        result = "//" + result;
                    }
                    

                }
 
            }

            // A trailing slash is added once, so "//u/x/" is returned unchanged.
            if(!result.EndsWith("/"))
            {
                result = result + "/";
            }
            

            return result;
        }

        private void ftpInputFolderTextBox_Leave(object sender, EventArgs e)
        {
            string path = ftpInputFolderTextBox.Text.ToString();

            if (!(string.IsNullOrEmpty(path)))
            {
                ftpInputFolderTextBox.Text = correctPath(path);
            }
        }

        private void ftpOutputFolderΤextBox_Leave(object sender, EventArgs e)
        {
            string path = ftpOutputFolderΤextBox.Text.ToString();

            if (!(string.IsNullOrEmpty(path)))
            {
                ftpOutputFolderΤextBox.Text = correctPath(path);
            }
        }

        private void tcpInputFolderbutton_Click(object sender, EventArgs e)
        {
            tcpInputFolderBrowserDialog.ShowDialog();

            tcpInputFolderTextBox.Text = tcpInputFolderBrowserDialog.SelectedPath;

        }

        private void tcpOutputFolerbutton_Click(object sender, EventArgs e)
        {
            tcpOutputFolderBrowserDialog.ShowDialog();

            tcpOutputFolderTextBox.Text = tcpOutputFolderBrowserDialog.SelectedPath;
        }

        private void tcpFtpInputFolerTextBox_Leave(object sender, EventArgs e)
        {
            string path = tcpFtpInputFolderTextBox.Text.ToString();

            if (!(string.IsNullOrEmpty(path)))
            {
                tcpFtpInputFolderTextBox.Text = correctPath(path);
            }
        }

        private void tcpFtpOutputFoldertextBox_Leave(object sender, EventArgs e)
        {
            string path = tcpFtpOutputFolderTextBox.Text.ToString();

            if (!(string.IsNullOrEmpty(path)))
            {
                tcpFtpOutputFolderTextBox.Text = correctPath(path);
            }
        }

        private void ftpFimasFolderTextBox_Leave(object sender, EventArgs e)
        {
            string path = ftpFimasFolderTextBox.Text.ToString();

            if (!(string.IsNullOrEmpty(path)))
            {
                ftpFimasFolderTextBox.Text = correctPath(path);
            }
        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void ProviderComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The label, password box and password label are reset first, so leaving the third
            // provider restores the email wording and the hidden password controls.
            emailVatProviderlabel.Text = "Email χρήστη Παρόχου";
           
            passwordProviderlabel.Visible = providerPasswordTextBox.Visible = true;
            // Index 0 disables all three credential boxes; index 1 enables them. Any other index,
            // including -1, only applies the reset above.
            if (ProviderComboBox.SelectedIndex == 0)
            {
                providerKeyTextBox.Enabled = providerEmailTextBox.Enabled = providerPasswordTextBox.Enabled = false;


            }
            else if (ProviderComboBox.SelectedIndex == 1)
            {
                providerKeyTextBox.Enabled = providerEmailTextBox.Enabled = providerPasswordTextBox.Enabled = true;
            }
            else if (ProviderComboBox.SelectedIndex == 2)
            {
                // For index 2 only the key and the identifier box are used; the password row is
                // hidden and the identifier is relabelled as a VAT number.
                providerKeyTextBox.Enabled = providerEmailTextBox.Enabled = true;
                providerPasswordTextBox.Visible = passwordProviderlabel.Visible = false;
                emailVatProviderlabel.Text = "Vat χρήστη Παρόχου";
            }
        }

        private void CompanyView_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs on every close, whether or not the record was saved, and passes the model's
            // current id as text.
            CustomToolsService.SaveID(_company.Id.ToString());
        }

        private void fimasPathExeButton_Click(object sender, EventArgs e)
        {
            fimasPathExeOpenFileDialog.ShowDialog();

            // As with the folder dialogs, the result is not checked, so FileName is copied even
            // after Cancel.
            fimasPathExeTextBox.Text = fimasPathExeOpenFileDialog.FileName;
        }

        private void folderFimasButton_Click(object sender, EventArgs e)
        {
            folderFimasBrowserDialog.ShowDialog();

            fimasFolderTextBox.Text = folderFimasBrowserDialog.SelectedPath;
        }

        private void ftpFimasFolderButton_Click(object sender, EventArgs e)
        {
            ftpFimasFolderBrowserDialog.ShowDialog();

            ftpFimasFolderTextBox.Text = ftpFimasFolderBrowserDialog.SelectedPath;
        }

        private void fimasParamsCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // The parameters box is editable only while the box is checked; the designer starts it
            // disabled to match an unchecked box.
            if (fimasParamsCheckBox.Checked)
            {
                fimasParamsTextBox.Enabled = true;
            }
            else
            {
                fimasParamsTextBox.Enabled = false;
            }
        }
    }
}
