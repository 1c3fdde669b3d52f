// Stand-in for MetroFramework's MetroForm (the MetroFramework UI library is served by no package
// registry here): a plain Windows Forms form with only the member that this code calls.
using System.Windows.Forms;

namespace MetroFramework.Forms
{
    public class MetroForm : Form
    {
        private bool resizable = true;

        public MetroForm()
        {
            // The border room that the designer layouts of MetroForm dialogs assume.
            Padding = new Padding(20, 60, 20, 20);
        }

        /// <summary>
        /// Whether the user may resize the form; false fixes its border.
        /// </summary>
        public bool Resizable
        {
            get { return resizable; }
            set
            {
                resizable = value;
                FormBorderStyle = value ? FormBorderStyle.Sizable : FormBorderStyle.FixedDialog;
            }
        }
    }
}
