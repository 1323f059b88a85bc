using System.Windows.Forms;

namespace Sudoku
{
    /// <summary>
    /// Dialog for a new grid's settings. It shows the values it is given and gives back what its
    /// controls hold when it closes; OK tells whether it was closed with the OK button.
    /// </summary>
    public partial class Options : Form
    {
        public Options()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Box size, from 2 (a 4×4 grid) to 5 (a 25×25 grid)
        /// </summary>
        public int GridSize
        {
            get { return (int)nudGridSize.Value; }
            set { nudGridSize.Value = value; }
        }

        /// <summary>
        /// Index of the strategy, in the order of Main.SolveStrategy
        /// </summary>
        public int Strategy
        {
            get { return cboStrategy.SelectedIndex; }
            set { cboStrategy.SelectedIndex = value; }
        }

        public int ThreadCount
        {
            get { return (int)nudThreadCount.Value; }
            set { nudThreadCount.Value = value; }
        }

        public bool PopulateSampleData
        {
            get { return chkSampleData.Checked; }
            set { chkSampleData.Checked = value; }
        }

        public bool OK
        {
            get { return DialogResult == DialogResult.OK; }
        }
    }
}
