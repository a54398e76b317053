/*
 * Shows the disclaimer dialog, which its OK button or Enter closes with DialogResult.OK.
 */
using System.Windows.Forms;

namespace OBSARIA.XRefTool.Offline
{
    public partial class DisclaimerForm : Form
    {
        public DisclaimerForm()
        {
            InitializeComponent();
        }
    }
}
