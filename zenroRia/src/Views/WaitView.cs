/*
 * A borderless dialog that runs its Worker action on a background task as soon as it loads and
 * closes itself when the task ends, setting DialogResult to Abort if the task faulted. Its label
 * and progress controls are static, so other code, such as the invoice restore loop, can update
 * them without holding the form instance. When the main window is minimized, the dialog starts
 * fully transparent.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace zenroRia.Views
{
    public partial class WaitView
       : Form
    {
        public DialogResult dialog;
        public Action Worker { get; set; }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (Worker.Method.Name == "SendOur" || Worker.Method.Name=="receiveFromOthers" )
            {
                minimizebutton.Visible = true;
            }

            try
            {
                if (Application.OpenForms["MainView"].WindowState == FormWindowState.Minimized)
                {
                    Opacity = 0;
                    CenterToScreen();
                }
            }
            catch { }

            // The continuation is scheduled on the UI synchronization context, so DialogResult and
            // Close run on the form's thread; a faulted task sets Abort, and otherwise the result
            // is left unchanged.
            Task.Factory.StartNew(Worker).ContinueWith(t =>
            {
                if (t.Exception != null)
                {
                    DialogResult = DialogResult.Abort;
                }
                Close();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }
        public WaitView()
        {
        }
        public WaitView(Action worker)
        {
            InitializeComponent();

            if (worker == null)
                throw new ArgumentNullException();

            Worker = worker;
            cancelbutton.Visible = false;
            minimizebutton.Visible = false;
            progressLabel.Visible = false;
        }
        public string labelValue
        {
            get { return label1.Text; }
            set { label1.Text = value; }
        }

        private void cancelbutton_Click(object sender, EventArgs e)
        {
            var result = MessageBox.Show("Είστε σίγουροι ότι θέλετε να ακυρώσετε την Εργασία;",
                                    "Ακύρωση Εργασίας",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question);

            if (result == DialogResult.Yes)
            {
                // Cancelling restarts the whole application rather than stopping the worker.
                Application.Restart();
                Environment.Exit(0);
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Opacity = 0;
            Application.OpenForms["MainView"].Hide();
            
        }
    }
}
