namespace zenroRia.Views
{
    public partial class DeleteCompany : Form
    {
        public string _password;
    }
}
