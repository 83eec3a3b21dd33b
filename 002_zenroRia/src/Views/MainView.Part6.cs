namespace zenroRia.Views
{
    public partial class MainView
    {
        private void InitializeComponentPart6()
        {
        }

        private void InitializeComponentPart8()
        {
        }
    }
}
