namespace zenroRia.Views
{
    /// <summary>
    /// Asks for the password that deleting a company needs. Closes with Yes and the typed text in
    /// _password, or with No; the caller checks the password.
    /// </summary>
    public partial class DeleteCompany : Form
    {
        public string _password;

        public DeleteCompany()
        {
            InitializeComponent();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            _password = passwordTextBox.Text;
        }
    }
}
