using System;
using System.Reflection;
using System.Windows.Forms;

namespace Sudoku
{
    /// <summary>
    /// Shows the program's name and version. As a splash screen it closes by itself.
    /// </summary>
    public partial class AboutBox : Form
    {
        /// <summary>
        /// When true the box closes by itself after a couple of seconds, so the start is not held up.
        /// </summary>
        public bool isSplashScreen = false;

        public AboutBox()
        {
            InitializeComponent();
            AssemblyName assemblyName = typeof(AboutBox).Assembly.GetName();
            this.Text = "About " + assemblyName.Name;
            lblProductName.Text = assemblyName.Name;
            lblVersion.Text = "Version " + assemblyName.Version;
        }

        private void AboutBox_Load(object sender, EventArgs e)
        {
            tmrSplash.Enabled = isSplashScreen;
        }

        private void tmrSplash_Tick(object sender, EventArgs e)
        {
            tmrSplash.Enabled = false;
            Close();
        }
    }
}
