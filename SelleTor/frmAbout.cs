/*
 * Dialog of six labels, each filled by one set-only property that copies its string into the
 * label's Text; the OK button closes it with an OK result.
 */
namespace SelleTor
{
    public partial class frmAbout : System.Windows.Forms.Form
    {
        public frmAbout()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setters only: a value can be put into a label but not read back through these
        /// properties.
        /// </summary>
        public string AboutProductName
        {
            set { labelProductName.Text = value; }
        }

        public string AboutDescription
        {
            set { labelDescription.Text = value; }
        }

        public string AboutPartNumber
        {
            set { labelPartNumber.Text = value; }
        }

        public string AboutVersionNumber
        {
            set { labelVersionNumber.Text = value; }
        }

        public string AboutSerialNumber
        {
            set { labelSerialNumber.Text = value; }
        }

        public string AboutCompanyName
        {
            set { labelCompanyName.Text = value; }
        }
    }
}
