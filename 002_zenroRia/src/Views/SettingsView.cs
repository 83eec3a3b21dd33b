namespace zenroRia.Views
{
    public partial class SettingsView : Form
    {
    }
}
