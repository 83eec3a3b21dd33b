/*
 * Drives a dialog for manual backup, restore and scheduled automatic backups. Click handlers fill
 * one shared BackupSettingsModel from the controls and hand the work to BackupService through a
 * WaitView. Load removes the JSON-backup tab, fills both company grids, shows the saved folder
 * paths from SettingsService and reads the schedule JSON from the common application-data folder;
 * FormClosing writes changed folder paths back. The scheduling tab maps checkboxes to month
 * numbers 1–12, weekday numbers 0–6 and day numbers 1–31 in both directions. It saves them as
 * JSON, then creates, restarts or stops a Windows service through elevated sc commands and reads
 * the service state back with sc query.
 */
using zenroRia.Models;
using zenroRia.Services;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;
using System.Text.Json;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace zenroRia.Views
{
    /// <summary>
    ///     Represents the main GUI view for the backup process, gathering user choices for the backup.
    /// </summary>
    public partial class BackupView : Form
    {
        /// <summary>
        /// Built from the injected services in the constructor. It runs backups, restores and path
        /// checks, and its _b member is read after restores and SQL backups to pick the message
        /// shown.
        /// </summary>
        private BackupService _backupService;
        private ServicesCollection _services;
        /// <summary>
        /// One settings object reused by every backup and restore click. Each handler overwrites
        /// Path and FileName, and the JSON backup also Year and Companies, before work starts, so
        /// values from an earlier run can remain in fields a later handler does not set.
        /// </summary>
        private BackupSettingsModel _backupSettings;
        /// <summary>
        /// BackUp resets this to false at its start and sets it true in its catch;
        /// backupButton_Click reads it after the wait dialog closes to choose between the error and
        /// success message.
        /// </summary>
        private bool _backupFailed;
        /// <summary>
        /// Starts true and is set to false only just before Close in the restore and SQL-backup
        /// handlers; every other way of closing leaves it true.
        /// </summary>
        public bool isClosing = true;
        /// <summary>
        /// Loaded once in the constructor. Load fills defaults into it, and FormClosing saves it
        /// back when either backup folder text box differs from it.
        /// </summary>
        SettingsModel settingsModel;

        /// <param name="services">Collection of services that the system uses for its operations.</param>
        public BackupView(ServicesCollection services)
        {
            // Must run first so the controls exist before anything touches them. The settings read
            // below happen before Load, which copies their paths into the text boxes.
            InitializeComponent();

            _backupService = new BackupService(services);
            _services = services;
            _backupSettings = new BackupSettingsModel();
            settingsModel = SettingsService.GetSettingsFromJson();

        }

        /// <summary>
        ///     Is called when the form loads and fills some of the form content.
        /// </summary>
        private void BackupView_Load(System.Object sender, System.EventArgs e)
        {
            // The JSON backup tab is taken out of the tab control, but its controls are still
            // created and set up here, and FormClosing still compares its folder text box with the
            // saved settings.
            this.tabControl1.TabPages.Remove(this.tabPage1);
            this.companyDataGridView.Enabled = this.compSelectCheckBox.Checked;
            this.companyDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;

            this.companyDataGridViewSQL.Enabled = this.compSelectCheckBoxSQL.Checked;
            this.companyDataGridViewSQL.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            // Both year pickers start at the current year. Their visibility follows the year
            // checkboxes, which start unchecked, so the pickers start hidden.
            this.yearNumericUpDown.Value = this.yearNumericUpDownSQL.Value = System.DateTime.Now.Year;
            this.yearNumericUpDown.Visible = this.yearSelectCheckBox.Checked;
            this.yearNumericUpDownSQL.Visible = this.yearSelectCheckBoxSQL.Checked;

            // An empty saved JSON folder is replaced with the fixed default folder before it is
            // shown, so from here on BackupFile is neither null nor empty.
            if (string.IsNullOrEmpty(settingsModel.BackupFile))
            {
                settingsModel.BackupFile = "C:\\BackupDalvaRio\\";
            }
            
            // The SQL path falls back to the same default only when it is null; an empty string is
            // shown as is. A null SQL path shown as the default no longer equals the stored value,
            // so FormClosing saves the default on the first close.
            this.backupPathTextBox.Text = settingsModel.BackupFile == null? "C:\\BackupDalvaRio\\" : settingsModel.BackupFile;
            this.backupPathTextBoxSQL.Text = settingsModel.BackupFileSQL == null? "C:\\BackupDalvaRio\\" : settingsModel.BackupFileSQL;

            if (string.IsNullOrEmpty(settingsModel.BackupFile))
            {
                this.fileNameTextBox.Text = $"MDbackup{DateTime.Now.ToString("ddMMyyyy_HHmmss")}";
            }
            
            // Fills both company grids from the company service before the schedule is loaded.
            this.UpdateCompanyDataTable();

            // Setting the combo box and radio buttons inside this call raises their change
            // handlers, which enable and disable the schedule groups; BackupView_Shown later
            // reapplies the state based on the combo box.
            this.LoadAutoBackupSettings();

            // Queries the service once on load; the call also colours the status label.
            label7.Text = GetServiceStatusSimple("selveVan");
        }
        /// <summary>
        /// Reads the schedule from a fixed JSON file under the common application-data folder and
        /// copies it into the scheduling controls. A missing file leaves a default
        /// AutoBackupSettings, so the controls are set from its defaults. Only a file whose JSON is
        /// the literal null takes the early-return branch, which just selects index 0.
        /// </summary>
        public void LoadAutoBackupSettings()
        {
            var commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            var path = Path.Combine(Path.Combine(commonAppData, "peltaTec I.K.E"), "AutoBackupSettings.json");

            AutoBackupSettings settings = new AutoBackupSettings();

            if (File.Exists(path))
            {
                // SaveAutoBackupSettings writes this file with Newtonsoft.Json, but it is read
                // here with System.Text.Json, so property names must match under both libraries'
                // default naming. An exception from a malformed file is not caught in this method.
                settings = System.Text.Json.JsonSerializer.Deserialize<AutoBackupSettings>(File.ReadAllText(path));
            }

            if (settings == null)
            {
                comboBox1.SelectedIndex = 0;
                return;
            }

            this.checkBox51.Checked = settings.IsEnabled;
            // Assigning SelectedIndex raises comboBox1_SelectedIndexChanged. A stored value other
            // than -1, 0, 1 or 2 makes the setter throw.
            this.comboBox1.SelectedIndex = settings.Frequency;
            // ScheduleType true selects the weekday option (radioButton1) and false the
            // day-of-month option (radioButton2). The box that changes raises its CheckedChanged
            // handler, which can enable a group the combo handler just disabled. For example,
            // Frequency 0 with ScheduleType true leaves the weekday group enabled until Shown
            // disables it.
            this.radioButton1.Checked = settings.ScheduleType;
            this.radioButton2.Checked = !settings.ScheduleType;


            // ExecutionTime is stored as HH:mm text. Parsing it gives that time on today's date,
            // which is enough because the picker shows only hours and minutes. An unparsable value
            // leaves the picker unchanged.
            if (DateTime.TryParse(settings.ExecutionTime, out DateTime dt))
            {
                this.dateTimePicker1.Value = dt;
            }


            // Month checkboxes map to 1 for January through 12 for December, matching what
            // button1_Click writes.
            this.ianouariosCheckBox.Checked = settings.SelectedMonths.Contains(1);
            this.fevrouariosCheckBox.Checked = settings.SelectedMonths.Contains(2);
            this.martiosCheckBox.Checked = settings.SelectedMonths.Contains(3);
            this.apriliosCheckBox.Checked = settings.SelectedMonths.Contains(4);
            this.maiosCheckBox.Checked = settings.SelectedMonths.Contains(5);
            this.iouniosCheckBox.Checked = settings.SelectedMonths.Contains(6);
            this.iouliosCheckBox.Checked = settings.SelectedMonths.Contains(7);
            this.augoustosCheckBox.Checked = settings.SelectedMonths.Contains(8);
            this.septemvriosCheckBox.Checked = settings.SelectedMonths.Contains(9);
            this.oktomvriosCheckBox.Checked = settings.SelectedMonths.Contains(10);
            this.noemvriosCheckBox.Checked = settings.SelectedMonths.Contains(11);
            this.dekemvriosCheckBox.Checked = settings.SelectedMonths.Contains(12);

            // Weekdays use 1 for Monday through 6 for Saturday and 0 for Sunday, the same
            // numbering as DayOfWeek; button1_Click writes the same numbers.
            this.defteraCheckBox.Checked = settings.DaysOfWeek.Contains(1);
            this.tritiCheckBox.Checked = settings.DaysOfWeek.Contains(2);
            this.tetartiCheckBox.Checked = settings.DaysOfWeek.Contains(3);
            this.pemptiCheckBox.Checked = settings.DaysOfWeek.Contains(4);
            this.paraskeviCheckBox.Checked = settings.DaysOfWeek.Contains(5);
            this.savatoCheckBox.Checked = settings.DaysOfWeek.Contains(6);
            this.kiriakiCheckBox.Checked = settings.DaysOfWeek.Contains(0);
            
            // Day-of-month checkboxes map directly to the numbers 1 through 31.
            this.imera1CheckBox.Checked = settings.DaysOfMonth.Contains(1);
            this.imera2CheckBox.Checked = settings.DaysOfMonth.Contains(2);
            this.imera3CheckBox.Checked = settings.DaysOfMonth.Contains(3);
            this.imera4CheckBox.Checked = settings.DaysOfMonth.Contains(4);
            this.imera5CheckBox.Checked = settings.DaysOfMonth.Contains(5);
            this.imera6CheckBox.Checked = settings.DaysOfMonth.Contains(6);
            this.imera7CheckBox.Checked = settings.DaysOfMonth.Contains(7);
            this.imera8CheckBox.Checked = settings.DaysOfMonth.Contains(8);
            this.imera9CheckBox.Checked = settings.DaysOfMonth.Contains(9);
            this.imera10CheckBox.Checked = settings.DaysOfMonth.Contains(10);
            this.imera11CheckBox.Checked = settings.DaysOfMonth.Contains(11);
            this.imera12CheckBox.Checked = settings.DaysOfMonth.Contains(12);
            this.imera13CheckBox.Checked = settings.DaysOfMonth.Contains(13);
            this.imera14CheckBox.Checked = settings.DaysOfMonth.Contains(14);
            this.imera15CheckBox.Checked = settings.DaysOfMonth.Contains(15);
            this.imera16CheckBox.Checked = settings.DaysOfMonth.Contains(16);
            this.imera17CheckBox.Checked = settings.DaysOfMonth.Contains(17);
            this.imera18CheckBox.Checked = settings.DaysOfMonth.Contains(18);
            this.imera19CheckBox.Checked = settings.DaysOfMonth.Contains(19);
            this.imera20CheckBox.Checked = settings.DaysOfMonth.Contains(20);
            this.imera21CheckBox.Checked = settings.DaysOfMonth.Contains(21);
            this.imera22CheckBox.Checked = settings.DaysOfMonth.Contains(22);
            this.imera23CheckBox.Checked = settings.DaysOfMonth.Contains(23);
            this.imera24CheckBox.Checked = settings.DaysOfMonth.Contains(24);
            this.imera25CheckBox.Checked = settings.DaysOfMonth.Contains(25);
            this.imera26CheckBox.Checked = settings.DaysOfMonth.Contains(26);
            this.imera27CheckBox.Checked = settings.DaysOfMonth.Contains(27);
            this.imera28CheckBox.Checked = settings.DaysOfMonth.Contains(28);
            this.imera29CheckBox.Checked = settings.DaysOfMonth.Contains(29);
            this.imera30CheckBox.Checked = settings.DaysOfMonth.Contains(30);
            this.imera31CheckBox.Checked = settings.DaysOfMonth.Contains(31);

            
        }
        /// <summary>
        /// Copies the dialog's path into the folder box whatever the dialog result. A cancelled
        /// dialog keeps its previous path, and an empty path flags the box with an error.
        /// </summary>
        private void BackupFolderButton_Click(System.Object sender, System.EventArgs e)
        {
            this.folderBrowserDialog.ShowDialog();
            this.backupPathTextBox.Text = this.folderBrowserDialog.SelectedPath;

            if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
            {
                errorProvider.SetError(backupPathTextBox, "Δεν επιλέχθηκε κανένας φάκελος");
            }

        }

        /// <summary>
        /// Copies the chosen file name into the restore box without checking the dialog result;
        /// cancelling on first use leaves the box empty.
        /// </summary>
        private void SelectBackUpButton_Click(System.Object sender, System.EventArgs e)
        {
            this.openFileDialog.ShowDialog();
            this.restoreFileTextBox.Text = this.openFileDialog.FileName;
        }

        /// <summary>
        /// Enabling the grid and switching its text from gray to black shows whether the selection
        /// counts; backupButton_Click reads selected rows only while this box is checked.
        /// </summary>
        private void compSelectCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (this.compSelectCheckBox.Checked == true)
            {
                this.companyDataGridView.Enabled = true;
                this.companyDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.companyDataGridView.Enabled = false;
                this.companyDataGridView.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;

            }
        }

        private void yearSelectCheckBox_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            this.yearNumericUpDown.Visible = this.yearSelectCheckBox.Checked;
        }

        private void yearSelectCheckBoxSQL_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            this.yearNumericUpDownSQL.Visible = this.yearSelectCheckBoxSQL.Checked;
        }

        /// <summary>
        /// Builds _backupSettings from the JSON tab. Year is set only when the year box is checked.
        /// Companies holds the selected grid rows when company selection is on and every row
        /// otherwise; for example, with three companies and selection off, all three ids go in.
        /// </summary>
        private void backupButton_Click(System.Object sender, System.EventArgs e)
        {
            if (yearSelectCheckBox.Checked)
                this._backupSettings.Year = (int?)this.yearNumericUpDown.Value;
            else
                this._backupSettings.Year = null;

            if (this.compSelectCheckBox.Checked)
            {
                List<int> coms = new List<int>();
                foreach (DataGridViewRow r in this.companyDataGridView.SelectedRows)
                {
                    // Column 0 holds the company id put there by UpdateCompanyDataTable; SafeInt
                    // converts its text to an int.
                    coms.Add(CustomToolsService.SafeInt(r.Cells[0].Value.ToString()));
                }
                _backupSettings.Companies = coms.ToArray();
            }
            else
            {
                List<int> coms = new List<int>();
                foreach (DataGridViewRow r in this.companyDataGridView.Rows)
                {
                    coms.Add(CustomToolsService.SafeInt(r.Cells[0].Value.ToString()));
                }
                _backupSettings.Companies = coms.ToArray();
            }

            _backupSettings.Path = this.backupPathTextBox.Text;
            // An empty or whitespace name becomes MDbackup followed by the time as day, month,
            // four-digit year, an underscore, then hours, minutes and seconds.
            _backupSettings.FileName = string.IsNullOrWhiteSpace(this.fileNameTextBox.Text) ? $"MDbackup{DateTime.Now.ToString("ddMMyyyy_HHmmss")}" : this.fileNameTextBox.Text;

            // An empty or whitespace message means the path is acceptable. The same message is set
            // on the text box, so a valid path also clears any earlier error.
            string validatedMsg = this._backupService.ValidateBackupPath(this.backupPathTextBox.Text);
            this.errorProvider.SetError(this.backupPathTextBox, validatedMsg);

            if (string.IsNullOrWhiteSpace(validatedMsg))
            {

                // WaitView is given BackUp as its work. After its modal dialog closes,
                // _backupFailed decides which message appears, and the form closes only after a
                // successful run.
                using (WaitView waitView = new WaitView(BackUp))
                {
                    waitView.ShowDialog(this);
                    if (this._backupFailed)
                    {
                        MessageBox.Show(this, "Το backup δεν ολοκληρώθηκε", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    MessageBox.Show(this, "Το backup ολοκληρώθηκε", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                this.Close();
            }
            else
                MessageBox.Show(this, "Το backup δεν ολοκληρώθηκε", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void restoreButton_Click(System.Object sender, System.EventArgs e)
        {
            this._backupSettings.Path = Path.GetDirectoryName(this.restoreFileTextBox.Text);


            // An empty box falls back to the same timestamped name pattern the backup handlers
            // use.
            string fileName = string.IsNullOrWhiteSpace(this.restoreFileTextBox.Text) ? $"MDbackup{DateTime.Now.ToString("ddMMyyyy_HHmmss")}" : this.restoreFileTextBox.Text;


            // FileName is the bare file name with every .zip and .sql removed, so backup.sql.zip
            // becomes backup. Other extensions, such as .json, stay in the name.
            this._backupSettings.FileName = Path.GetFileName(fileName).Replace(".zip", "").Replace(".sql", "");

            // Only an empty message lets the restore start; otherwise the message stays on the
            // text box and the form remains open.
            string validatedMsg = this._backupService.ValidateRestorePath(this.restoreFileTextBox.Text);
            this.errorProvider.SetError(this.restoreFileTextBox, validatedMsg);

            if (string.IsNullOrEmpty(validatedMsg))
            {
                using (WaitView waitView = new WaitView(Restore))
                {
                    waitView.ShowDialog(this);
                    // The restore outcome comes from the service's _b member. When _b is null the
                    // success message is shown; otherwise its success flag picks either success or
                    // the collected log messages.
                    if (this._backupService._b != null)
                    {
                        if (this._backupService._b.success)
                            MessageBox.Show(this, "Το restore ολοκληρώθηκε", "Restore", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        else
                            MessageBox.Show(this._backupService._b._logMessages.ToString(), "Το backup δεν ολοκληρώθηκε", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                    else
                        MessageBox.Show(this, "Το restore ολοκληρώθηκε", "Restore", MessageBoxButtons.OK, MessageBoxIcon.Information);


                }
                // Only a passed validation reaches here, so the form closes after the message
                // whichever outcome was shown.
                isClosing = false;
                this.Close();
            }
        }

        /// <summary>
        /// Passed to WaitView by backupButton_Click. Any exception is caught, recorded in
        /// _backupFailed and shown with its full text, so none propagates out.
        /// </summary>
        private void BackUp()
        {
            // Cleared first so that a failure from an earlier run does not carry over.
            this._backupFailed = false;
            try
            {
                this._backupService.Backup(this._backupSettings, this.checkBoxZip.Checked);
            }
            catch (System.Exception e)
            {
                this._backupFailed = true;
                MessageBox.Show(this, e.ToString(), "Backup error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Returns the column-0 ids of the rows selected in the SQL grid, in SelectedRows order,
        /// whether or not the company checkbox is checked; BackUpSQL passes that checkbox
        /// separately. int.Parse throws on a non-integer id, and BackUpSQL's catch reports it.
        /// </summary>
        public List<int> GetSelectedCompanies()
        {
            List<int> selectedIds = new List<int>();

            for (int i = 0; i < this.companyDataGridViewSQL.SelectedRows.Count; i++)
            {
                selectedIds.Add(int.Parse(this.companyDataGridViewSQL.SelectedRows[i].Cells[0].Value.ToString()));
            }

            return selectedIds;
        }

        private void BackUpSQL()
        {
            try
            {
                // The year is parsed back from the picker's decimal text. It is passed with both
                // checkbox flags, so the service receives the year and the company list even when
                // their checkboxes are off.
                this._backupService.BackupSQL(this._backupSettings, this.checkBoxZipSQL.Checked, GetSelectedCompanies(), int.Parse(this.yearNumericUpDownSQL.Value.ToString()), this.yearSelectCheckBoxSQL.Checked, this.compSelectCheckBoxSQL.Checked);
            }
            catch (System.Exception e)
            {
                // Errors are shown but not recorded in a flag; backupButtonSQL_Click judges the
                // result from the service's _b member instead.
                MessageBox.Show(this, e.ToString(), "Backup error", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Passed to WaitView by restoreButton_Click; errors are caught and shown with only their
        /// message.
        /// </summary>
        private void Restore()
        {
            try
            {
                this._backupService.Restore(this.restoreFileTextBox.Text, this._backupSettings);
            }
            catch (System.Exception ex)
            {
                // When reached from a thread other than the form's, the message box is marshalled
                // onto the UI thread with Invoke, because controls must be used on the thread that
                // created them.
                if (this.InvokeRequired)
                {
                    this.Invoke(new Action(() =>
                    {
                        MessageBox.Show(this, ex.Message.ToString(), "Restore error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                }
                else
                {
                    MessageBox.Show(this, ex.Message.ToString(), "Restore error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Only the JSON grid is cleared. Both grids get one row per company in the order
        /// GetAllCompanies returns, with the id in column 0 and the name in column 1. It is called
        /// once, from Load, while the SQL grid is still empty.
        /// </summary>
        private void UpdateCompanyDataTable()
        {
            this.companyDataGridView.Rows.Clear();
            this.companyDataGridView.Refresh();

            List<CompanyModel> companyList = this._services.CompanyService.GetAllCompanies();

            foreach (CompanyModel companyModel in companyList)
            {
                this.companyDataGridView.Rows.Add(new object[] {companyModel.Id,
                                     companyModel.Name});
                this.companyDataGridViewSQL.Rows.Add(new object[] {companyModel.Id,
                                     companyModel.Name});
            }
        }

        /// <summary>
        /// Persists each folder path only when it differs from the stored value. If both changed,
        /// the settings file is written twice, the second time holding both values.
        /// </summary>
        private void BackupView_FormClosing(object sender, FormClosingEventArgs e)
        {

            if (!this.backupPathTextBox.Text.Equals(settingsModel.BackupFile))
            {
                settingsModel.BackupFile = this.backupPathTextBox.Text;
                SettingsService.SaveSettingsToJson(settingsModel);
            }

            if (!this.backupPathTextBoxSQL.Text.Equals(settingsModel.BackupFileSQL))
            {
                settingsModel.BackupFileSQL = this.backupPathTextBoxSQL.Text;
                SettingsService.SaveSettingsToJson(settingsModel);
            }

        }

        /// <summary>
        /// Runs after the box loses focus and validates. An empty box gets an error and an existing
        /// folder clears it. A missing folder prompts to create it, and a failed creation is caught
        /// and reported in a message box.
        /// </summary>
        private void backupPathTextBox_Validated(object sender, EventArgs e)
        {
            if (String.IsNullOrEmpty(this.backupPathTextBox.Text))
            {
                errorProvider.SetError(backupPathTextBox, "Δεν επιλέχθηκε κανένας φάκελος");
            }
            else if (!Directory.Exists(this.backupPathTextBox.Text))
            {
                if (MessageBox.Show("Η διαδρομή του φακέλου δεν υπάρχει.Θα θέλατε να δημιουργηθεί;", "Φάκελος", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        Directory.CreateDirectory(this.backupPathTextBox.Text);
                        errorProvider.SetError(backupPathTextBox, null);
                    }
                    catch
                    {
                        MessageBox.Show("Η διαδρομή του φακέλου δεν μπορεί να δημιουργηθεί", "Φάκελος", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                errorProvider.SetError(backupPathTextBox, "Η διαδρομή του φακέλου δεν υπάρχει");
            }
            else
            {
                errorProvider.SetError(backupPathTextBox, null);
            }
        }

        /// <summary>
        /// Same flow as BackupFolderButton_Click for the SQL tab. Both share one
        /// FolderBrowserDialog, so the last folder picked in either tab is where the other starts.
        /// </summary>
        private void backupFolderButtonSQL_Click(object sender, EventArgs e)
        {
            this.folderBrowserDialog.ShowDialog();
            this.backupPathTextBoxSQL.Text = this.folderBrowserDialog.SelectedPath;

            if (string.IsNullOrEmpty(folderBrowserDialog.SelectedPath))
            {
                errorProvider.SetError(backupPathTextBoxSQL, "Δεν επιλέχθηκε κανένας φάκελος");
            }
        }

        /// <summary>
        /// Fills Path and FileName for the SQL backup and shows the path validation result on the
        /// box. It then runs BackUpSQL through WaitView, picks the message from the service's _b
        /// member and closes the form.
        /// </summary>
        private void backupButtonSQL_Click(object sender, EventArgs e)
        {
            _backupSettings.Path = this.backupPathTextBoxSQL.Text;
            _backupSettings.FileName = string.IsNullOrWhiteSpace(this.fileNameTextBoxSQL.Text) ? $"MDbackup{DateTime.Now.ToString("ddMMyyyy_HHmmss")}" : this.fileNameTextBoxSQL.Text;

            string validatedMsg = this._backupService.ValidateBackupPath(this.backupPathTextBoxSQL.Text);
            this.errorProvider.SetError(this.backupPathTextBoxSQL, validatedMsg);


            using (WaitView waitView = new WaitView(BackUpSQL))
            {
                waitView.ShowDialog(this);
                // Success depends on _b.success; on failure the text of _b._logMessages, collected
                // by the service, becomes the message body.
                if (this._backupService._b.success) 
                    MessageBox.Show(this, "Το backup ολοκληρώθηκε", "Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    MessageBox.Show(this._backupService._b._logMessages.ToString(), "Το backup δεν ολοκληρώθηκε", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }

            isClosing = false;
            this.Close();
        }

        /// <summary>
        /// Mirrors backupPathTextBox_Validated for the SQL folder box.
        /// </summary>
        private void backupPathTextBoxSQL_Validated(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(backupPathTextBoxSQL.Text))
            {
                errorProvider.SetError(backupPathTextBoxSQL, "Δεν επιλέχθηκε κανένας φάκελος");
            }
            else if (!Directory.Exists(this.backupPathTextBoxSQL.Text))
            {
                if (MessageBox.Show("Η διαδρομή του φακέλου δεν υπάρχει.Θα θέλατε να δημιουργηθεί;", "Φάκελος", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    try
                    {
                        Directory.CreateDirectory(this.backupPathTextBoxSQL.Text);
                        errorProvider.SetError(backupPathTextBoxSQL, null);
                    }
                    catch
                    {
                        MessageBox.Show("Η διαδρομή του φακέλου δεν μπορεί να δημιουργηθεί", "Φάκελος", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                errorProvider.SetError(backupPathTextBoxSQL, "Η διαδρομή του φακέλου δεν υπάρχει");
            }
            else
            {
                errorProvider.SetError(backupPathTextBoxSQL, null);
            }
        }

        /// <summary>
        /// Mirrors compSelectCheckBox_CheckedChanged for the SQL grid; the SQL backup passes this
        /// flag to the service rather than filtering rows here.
        /// </summary>
        private void compSelectCheckBoxSQL_CheckedChanged(object sender, EventArgs e)
        {
            if (this.compSelectCheckBoxSQL.Checked == true)
            {
                this.companyDataGridViewSQL.Enabled = true;
                this.companyDataGridViewSQL.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            }
            else
            {
                this.companyDataGridViewSQL.Enabled = false;
                this.companyDataGridViewSQL.DefaultCellStyle.ForeColor = System.Drawing.Color.Gray;
            }
        }

        /// <summary>
        /// Index 0 disables every selector group and both radio buttons, and index 1 enables only
        /// the weekday group. Index 2 enables the radios, the month group and whichever of the
        /// weekday or day-of-month groups the radio buttons pick. For example, index 2 with
        /// radioButton1 checked enables months and weekdays and disables days of the month.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)
            {
                meraGroupBox.Enabled = false;
                minasGroupBox.Enabled = false;
                vdomadaGroupBox.Enabled = false;

                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                meraGroupBox.Enabled = false;
                minasGroupBox.Enabled = false;
                vdomadaGroupBox.Enabled = true;

                radioButton1.Enabled = false;
                radioButton2.Enabled = false;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                minasGroupBox.Enabled = true;
                if (radioButton1.Checked)
                {
                    vdomadaGroupBox.Enabled = true;
                    meraGroupBox.Enabled = false;
                }
                else
                {
                    vdomadaGroupBox.Enabled = false;
                    meraGroupBox.Enabled = true;
                }
                radioButton1.Enabled = true;
                radioButton2.Enabled = true;
            }
        }

        /// <summary>
        /// Copies the select-all box's state to all twelve month boxes. The month boxes have no
        /// handlers, so this does not cascade.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            ianouariosCheckBox.Checked = checkBox1.Checked;
            fevrouariosCheckBox.Checked = checkBox1.Checked;
            martiosCheckBox.Checked = checkBox1.Checked;
            apriliosCheckBox.Checked = checkBox1.Checked;
            maiosCheckBox.Checked = checkBox1.Checked;
            iouniosCheckBox.Checked = checkBox1.Checked;
            iouliosCheckBox.Checked = checkBox1.Checked;
            augoustosCheckBox.Checked = checkBox1.Checked;
            septemvriosCheckBox.Checked = checkBox1.Checked;
            oktomvriosCheckBox.Checked = checkBox1.Checked;
            noemvriosCheckBox.Checked = checkBox1.Checked;
            dekemvriosCheckBox.Checked = checkBox1.Checked;
        }

        /// <summary>
        /// Switching options raises both radio handlers, one for the box being unchecked and one
        /// for the box being checked. Each sets the two groups to opposite states, so they agree
        /// whatever the order.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            this.vdomadaGroupBox.Enabled = this.radioButton1.Checked;
            this.meraGroupBox.Enabled = !this.radioButton1.Checked;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            this.meraGroupBox.Enabled = this.radioButton2.Checked;
            this.vdomadaGroupBox.Enabled = !this.radioButton2.Checked;
        }

        /// <summary>
        /// Select-all for the seven weekday boxes, copying this box's state to each.
        /// </summary>
        private void checkBox2_CheckedChanged_1(object sender, EventArgs e)
        {
            defteraCheckBox.Checked = checkBox2.Checked;
            tritiCheckBox.Checked = checkBox2.Checked;
            tetartiCheckBox.Checked = checkBox2.Checked;
            pemptiCheckBox.Checked = checkBox2.Checked;
            paraskeviCheckBox.Checked = checkBox2.Checked;
            savatoCheckBox.Checked = checkBox2.Checked;
            kiriakiCheckBox.Checked = checkBox2.Checked;
        }

        /// <summary>
        /// Select-all for the 31 day-of-month boxes, copying this box's state to each.
        /// </summary>
        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            imera1CheckBox.Checked = checkBox3.Checked;
            imera2CheckBox.Checked = checkBox3.Checked;
            imera3CheckBox.Checked = checkBox3.Checked;
            imera4CheckBox.Checked = checkBox3.Checked;
            imera5CheckBox.Checked = checkBox3.Checked;
            imera6CheckBox.Checked = checkBox3.Checked;
            imera7CheckBox.Checked = checkBox3.Checked;
            imera8CheckBox.Checked = checkBox3.Checked;
            imera9CheckBox.Checked = checkBox3.Checked;
            imera10CheckBox.Checked = checkBox3.Checked;
            imera11CheckBox.Checked = checkBox3.Checked;
            imera12CheckBox.Checked = checkBox3.Checked;
            imera13CheckBox.Checked = checkBox3.Checked;
            imera14CheckBox.Checked = checkBox3.Checked;
            imera15CheckBox.Checked = checkBox3.Checked;
            imera16CheckBox.Checked = checkBox3.Checked;
            imera17CheckBox.Checked = checkBox3.Checked;
            imera18CheckBox.Checked = checkBox3.Checked;
            imera19CheckBox.Checked = checkBox3.Checked;
            imera20CheckBox.Checked = checkBox3.Checked;
            imera21CheckBox.Checked = checkBox3.Checked;
            imera22CheckBox.Checked = checkBox3.Checked;
            imera23CheckBox.Checked = checkBox3.Checked;
            imera24CheckBox.Checked = checkBox3.Checked;
            imera25CheckBox.Checked = checkBox3.Checked;
            imera26CheckBox.Checked = checkBox3.Checked;
            imera27CheckBox.Checked = checkBox3.Checked;
            imera28CheckBox.Checked = checkBox3.Checked;
            imera29CheckBox.Checked = checkBox3.Checked;
            imera30CheckBox.Checked = checkBox3.Checked;
            imera31CheckBox.Checked = checkBox3.Checked;
        }

        /// <summary>
        /// Builds a fresh AutoBackupSettings from the scheduling tab and copies the database
        /// connection fields and JSON folder from the app settings. It then saves the schedule and
        /// refreshes the status label. A failed settings read is ignored, leaving the values of a
        /// new SettingsModel.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            SettingsModel _settings = new SettingsModel();

            try
            {
                _settings = SettingsService.GetSettingsFromJson();
            }
            catch { }

            

            AutoBackupSettings settings = new AutoBackupSettings();

            settings.Server = _settings.Server;
            settings.Port = _settings.Port;
            settings.Database = _settings.Database;
            settings.UserName = _settings.UserName;
            settings.Password = _settings.Password;
            settings.BackupFile = _settings.BackupFile;

            settings.IsEnabled = checkBox51.Checked;
            // The time is stored as HH:mm text, the format LoadAutoBackupSettings parses back.
            // Frequency is the combo index, and ScheduleType is true for the weekday option.
            settings.ExecutionTime = dateTimePicker1.Value.ToString("HH:mm");
            settings.Frequency = comboBox1.SelectedIndex;
            settings.ScheduleType = radioButton1.Checked;

            // The lists are cleared before filling so they hold only the boxes checked now,
            // whatever AutoBackupSettings starts them with.
            settings.SelectedMonths.Clear();
            settings.DaysOfWeek.Clear();
            settings.DaysOfMonth.Clear();

            // The numbers written here follow the mapping LoadAutoBackupSettings reads: months
            // 1–12, Monday 1 to Saturday 6 with Sunday 0, and days 1–31. For example, checking
            // Monday and Sunday gives DaysOfWeek [1, 0] in that order.
            if (ianouariosCheckBox.Checked) settings.SelectedMonths.Add(1);
            if (fevrouariosCheckBox.Checked) settings.SelectedMonths.Add(2);
            if (martiosCheckBox.Checked) settings.SelectedMonths.Add(3);
            if (apriliosCheckBox.Checked) settings.SelectedMonths.Add(4);
            if (maiosCheckBox.Checked) settings.SelectedMonths.Add(5);
            if (iouniosCheckBox.Checked) settings.SelectedMonths.Add(6);
            if (iouliosCheckBox.Checked) settings.SelectedMonths.Add(7);
            if (augoustosCheckBox.Checked) settings.SelectedMonths.Add(8);
            if (septemvriosCheckBox.Checked) settings.SelectedMonths.Add(9);
            if (oktomvriosCheckBox.Checked) settings.SelectedMonths.Add(10);
            if (noemvriosCheckBox.Checked) settings.SelectedMonths.Add(11);
            if (dekemvriosCheckBox.Checked) settings.SelectedMonths.Add(12);

            if (defteraCheckBox.Checked) settings.DaysOfWeek.Add(1);
            if (tritiCheckBox.Checked) settings.DaysOfWeek.Add(2);
            if (tetartiCheckBox.Checked) settings.DaysOfWeek.Add(3);
            if (pemptiCheckBox.Checked) settings.DaysOfWeek.Add(4);
            if (paraskeviCheckBox.Checked) settings.DaysOfWeek.Add(5);
            if (savatoCheckBox.Checked) settings.DaysOfWeek.Add(6);
            if (kiriakiCheckBox.Checked) settings.DaysOfWeek.Add(0);

            if (imera1CheckBox.Checked) settings.DaysOfMonth.Add(1);
            if (imera2CheckBox.Checked) settings.DaysOfMonth.Add(2);
            if (imera3CheckBox.Checked) settings.DaysOfMonth.Add(3);
            if (imera4CheckBox.Checked) settings.DaysOfMonth.Add(4);
            if (imera5CheckBox.Checked) settings.DaysOfMonth.Add(5);
            if (imera6CheckBox.Checked) settings.DaysOfMonth.Add(6);
            if (imera7CheckBox.Checked) settings.DaysOfMonth.Add(7);
            if (imera8CheckBox.Checked) settings.DaysOfMonth.Add(8);
            if (imera9CheckBox.Checked) settings.DaysOfMonth.Add(9);
            if (imera10CheckBox.Checked) settings.DaysOfMonth.Add(10);
            if (imera11CheckBox.Checked) settings.DaysOfMonth.Add(11);
            if (imera12CheckBox.Checked) settings.DaysOfMonth.Add(12);
            if (imera13CheckBox.Checked) settings.DaysOfMonth.Add(13);
            if (imera14CheckBox.Checked) settings.DaysOfMonth.Add(14);
            if (imera15CheckBox.Checked) settings.DaysOfMonth.Add(15);
            if (imera16CheckBox.Checked) settings.DaysOfMonth.Add(16);
            if (imera17CheckBox.Checked) settings.DaysOfMonth.Add(17);
            if (imera18CheckBox.Checked) settings.DaysOfMonth.Add(18);
            if (imera19CheckBox.Checked) settings.DaysOfMonth.Add(19);
            if (imera20CheckBox.Checked) settings.DaysOfMonth.Add(20);
            if (imera21CheckBox.Checked) settings.DaysOfMonth.Add(21);
            if (imera22CheckBox.Checked) settings.DaysOfMonth.Add(22);
            if (imera23CheckBox.Checked) settings.DaysOfMonth.Add(23);
            if (imera24CheckBox.Checked) settings.DaysOfMonth.Add(24);
            if (imera25CheckBox.Checked) settings.DaysOfMonth.Add(25);
            if (imera26CheckBox.Checked) settings.DaysOfMonth.Add(26);
            if (imera27CheckBox.Checked) settings.DaysOfMonth.Add(27);
            if (imera28CheckBox.Checked) settings.DaysOfMonth.Add(28);
            if (imera29CheckBox.Checked) settings.DaysOfMonth.Add(29);
            if (imera30CheckBox.Checked) settings.DaysOfMonth.Add(30);
            if (imera31CheckBox.Checked) settings.DaysOfMonth.Add(31);


            // Saving also creates, restarts or stops the service and waits for those commands, so
            // the status is read only after they finish.
            SaveAutoBackupSettings(settings);
            label7.Text = GetServiceStatusSimple("selveVan");
            this.Cursor = Cursors.Default;


        }


        /// <summary>
        /// Runs sc query for the service and reads all standard output before WaitForExit, which
        /// avoids blocking on a full pipe. RUNNING is checked first, then STOPPED, then PAUSED; any
        /// other output, such as that for a missing service, gives the fallback text. As a side
        /// effect the status label turns red, or green when the service is running.
        /// </summary>
        private string GetServiceStatusSimple(string serviceName)
        {
            var psi = new ProcessStartInfo
            {
                FileName = "sc",
                Arguments = $"query \"{serviceName}\"",
                RedirectStandardOutput = true,
                UseShellExecute = false,
                CreateNoWindow = true
            };

            using (var process = Process.Start(psi))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                label7.ForeColor = System.Drawing.Color.Red;
                if (output.Contains("RUNNING"))
                {
                    label7.ForeColor = System.Drawing.Color.Green;
                    return "Running";
                }
                if (output.Contains("STOPPED")) return "Stopped";
                if (output.Contains("PAUSED")) return "Paused";

                return "Not Installed or Unknown";
            }
        }


        /// <summary>
        /// Runs an elevated, hidden cmd that stops the service, waits two seconds with timeout and
        /// starts it again; runas needs UseShellExecute true. The exit code checked is cmd's, which
        /// after /C is that of the last command, the start, so a failed stop alone does not show
        /// the error box. A refused elevation prompt makes Process.Start throw, which shows the
        /// warning.
        /// </summary>
        private void RestartServiceAdmin(string serviceName)
        {

            string args = $"/C sc stop {serviceName} & timeout /t 2 & sc start {serviceName}";

            ProcessStartInfo psi = new ProcessStartInfo
            {
                FileName = "cmd.exe",
                Arguments = args,
                Verb = "runas", 
                UseShellExecute = true,
                WindowStyle = ProcessWindowStyle.Hidden 
            };

            try
            {
                var p = Process.Start(psi);
                p.WaitForExit();
                if (p.ExitCode != 0)
                {
                    MessageBox.Show(
                        "Το Service έλαβε την εντολή αλλά απέτυχε να ξεκινήσει.\n\n" +
                        "Ελέγξτε τον 'Event Viewer' (Προβολή Συμβάντων) των Windows για λεπτομέρειες.",
                        "Σφάλμα Εκκίνησης Error " + p.ExitCode,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                    );
                }
                else
                {
                    MessageBox.Show("Οι ρυθμίσεις αποθηκεύτηκαν επιτυχώς!", "Αποθήκευση", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                MessageBox.Show(
                    "Η αποθήκευση των ρυθμίσεων απέτυχε! \n\n" +
                    "Απαιτούνται δικαιώματα διαχειριστή για την επανεκκίνηση του Service και την εφαρμογή των αλλαγών.",
                    "Αδυναμία Αποθήκευσης",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Warning
                );
            }
        }
        /// <summary>
        /// Applies the enabled checkbox to the Windows service, whose executable is expected in a
        /// service subfolder of the application folder; a missing file ends here with a message.
        /// When enabled, an unknown service is created with automatic start and started in one
        /// elevated command, and an existing one is restarted. When disabled, the service is
        /// stopped but not removed.
        /// </summary>
        private void SaveSettingsAndManageService()
        {
            string serviceName = "selveVan";
            string serviceFolder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "service");
            string servicePath = Path.Combine(serviceFolder, "selveVan.exe");

            if (!File.Exists(servicePath))
            {
                MessageBox.Show("Το αρχείο " + servicePath + " δεν βρέθηκε!");
                return;
            }

            try
            {
                if (checkBox51.Checked == true)
                {
                    var sc = new ServiceController(serviceName);
                    
                    bool exists = false;
                    // Reading DisplayName throws when no service of that name is installed, which
                    // is how existence is detected.
                    try { var s = sc.DisplayName; exists = true; } catch { exists = false; }

                    sc.Refresh();
                    if (!exists)
                    {
                        // sc requires a space after start= and binPath=. The executable path is
                        // quoted so a folder with spaces stays one argument.
                        string cmdArgs = $"/C sc create {serviceName} start= auto binPath= \"{servicePath}\" & sc start {serviceName}";
                        ProcessStartInfo psi = new ProcessStartInfo("cmd.exe", cmdArgs);
                        psi.Verb = "runas";
                        psi.UseShellExecute = true;
                        psi.WindowStyle = ProcessWindowStyle.Hidden;
                        var p = Process.Start(psi);
                        p?.WaitForExit();

                        exists = true;
                        sc.Refresh();
                        MessageBox.Show("Οι ρυθμίσεις αποθηκεύτηκαν επιτυχώς!", "Αποθήκευση", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        RestartServiceAdmin(serviceName);
                    }
                }
                else
                {
                    string cmdArgs = "/C sc stop " + serviceName;
                    ProcessStartInfo psi = new ProcessStartInfo { FileName = "cmd.exe", Arguments = cmdArgs, Verb = "runas", UseShellExecute = true, WindowStyle = ProcessWindowStyle.Hidden };
                    Process.Start(psi).WaitForExit();
                    MessageBox.Show("Οι ρυθμίσεις αποθηκεύτηκαν επιτυχώς!", "Αποθήκευση", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Σφάλμα κατά τη διαχείριση του Service: " + ex.Message);
            }
        }
        /// <summary>
        /// Creates the settings folder if needed and writes the schedule as JSON to the file
        /// LoadAutoBackupSettings reads. It then applies the schedule to the service. Any exception
        /// reaching this catch is shown with its full text.
        /// </summary>
        public void SaveAutoBackupSettings(AutoBackupSettings settings)
        {
            try
            {
                string commonAppData = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
                string folder = Path.Combine(commonAppData, "peltaTec I.K.E");
                string filePath = Path.Combine(folder, "AutoBackupSettings.json");

                if (!Directory.Exists(folder))
                {
                    Directory.CreateDirectory(folder);
                }

                string json = JsonConvert.SerializeObject(settings);
                File.WriteAllText(filePath, json);

                SaveSettingsAndManageService();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Παρουσιάστηκε σφάλμα: \n" + ex.ToString(), "Αποθήκευση", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }
        }

        /// <summary>
        /// Runs after Load, including the handler calls raised while the schedule loads. It resets
        /// the three groups from the combo index alone: 0 disables all, 1 enables weekdays only and
        /// 2 enables all three, without looking at the radio buttons.
        /// </summary>
        private void BackupView_Shown(object sender, EventArgs e)
        {
            if (comboBox1.SelectedIndex == 0)
            {
                vdomadaGroupBox.Enabled = false;
                meraGroupBox.Enabled = false;
                minasGroupBox.Enabled = false;
            }
            else if (comboBox1.SelectedIndex == 1)
            {
                vdomadaGroupBox.Enabled = true;
                meraGroupBox.Enabled = false;
                minasGroupBox.Enabled = false;
            }
            else if (comboBox1.SelectedIndex == 2)
            {
                vdomadaGroupBox.Enabled = true;
                meraGroupBox.Enabled = true;
                minasGroupBox.Enabled = true;
            }
        }
    }
}
