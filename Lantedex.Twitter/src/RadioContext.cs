namespace Lantedex.VisualControls
{
    using System;
    using System.Windows.Forms;
    using Lantedex.Twitter;
    using MetroFramework.Forms;

    /// <summary>
    /// Dialog base with an accept and a cancel button, which a subclass places and enables.
    /// </summary>
    public class RadioContext : MetroForm
    {
        /// <summary>
        /// The buttons get no Location or Size here, so a subclass has to place them.
        /// </summary>
        public RadioContext()
        {
            try
            {
                btnLogin = new Button();
                btnLogin.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                // A clicked button with a DialogResult closes a modal form with that result, with
                // no Click handler needed.
                btnLogin.DialogResult = DialogResult.OK;
                btnLogin.Name = "btnLogin";
                btnLogin.Text = "OK";

                btnCancel = new Button();
                btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                btnCancel.DialogResult = DialogResult.Cancel;
                btnCancel.Name = "btnCancel";
                btnCancel.Text = "Cancel";

                Controls.Add(btnLogin);
                Controls.Add(btnCancel);
                // Enter clicks btnLogin and Esc clicks btnCancel.
                AcceptButton = btnLogin;
                CancelButton = btnCancel;
            }
            catch (Exception ex)
            {
                // The failure is tracked and then rethrown, so the caller still sees it.
                Tracker.Track(ex, this);
                throw;
            }
        }

        protected Button btnLogin;
        protected Button btnCancel;
    }
}
