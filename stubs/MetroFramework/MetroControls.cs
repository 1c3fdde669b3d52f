// Stand-in for MetroFramework's controls (the MetroFramework UI library is served by no package
// registry here): plain Windows Forms controls with only the members that this code calls.
using System.Windows.Forms;

namespace MetroFramework.Controls
{
    public class MetroTextBox : TextBox
    {
        /// <summary>
        /// Whether the control can take the focus.
        /// </summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroCheckBox : CheckBox
    {
        /// <summary>
        /// Whether the control can take the focus.
        /// </summary>
        public bool UseSelectable
        {
            get { return GetStyle(ControlStyles.Selectable); }
            set { SetStyle(ControlStyles.Selectable, value); }
        }
    }

    public class MetroLabel : Label
    {
    }
}
