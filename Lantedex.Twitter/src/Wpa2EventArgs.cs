/*
 * A tweet-composing dialog built on RadioContext. It shows the message in an editable text box, an
 * optional scaled picture below it, a remaining-characters label and a "don't show again" check
 * box. The constructor builds the controls, then sets the text limit and picture, fills in the
 * message and refreshes the login button and the counter; afterwards every text change repeats
 * those two refreshes. Toggling the check box stores the inverted value in
 * Settings.Default.ShowTweetDialog and saves it at once, and Message reads the edited text back.
 */
namespace Lantedex.Twitter
{
    using System;
    using System.ComponentModel;
    using Lantedex.Common;
    using System.Drawing;
    using System.Windows.Forms;
    using Lantedex.VisualControls;
    using MetroFramework.Controls;

    public sealed class Wpa2EventArgs : RadioContext
    {
        /// <summary>
        /// Used only to pick the text limit and to produce the displayed copy; the dialog never
        /// disposes it.
        /// </summary>
        private Image image;

        public Wpa2EventArgs(string message, Image image = null)
        {
            InitializeComponent();
            this.image = image;

            // Runs before the message is assigned so that the counter refresh below uses the
            // reduced limit.
            SetHashTagImage();

            metText.Text = message;

            UpdateLoginButton();

            UpdateRemainingCharacters();

            // Subscribed after all setup, so building the dialog never writes the setting.
            dontShowAgainCheck.CheckedChanged += new EventHandler(DontShowAgainCheck_CheckedChanged);
        }

        [Browsable(false)]
        public string Message
        {
            get
            {
                try
                {
                    return metText.Text;
                }
                catch (Exception ex)
                {
                    Tracker.Track(ex, this);
                    throw;
                }
            }
        }

        private void SetHashTagImage()
        {
            Image hashtagImg = null;
            try
            {
                // Nine characters are held back for " #hashtag": 116 - 9 = 107 with a picture, 140
                // - 9 = 131 without.
                metText.MaxLength = (image != null ? 116 : 140) - " #hashtag".Length;

                metText.Focus();

                if (image != null)
                {
                    // The argument is the box width as a whole-number percent of the image width,
                    // truncated before the cast: a 360-wide box and a 720-wide image give 50, and
                    // an image narrower than the box gives more than 100.
                    hashtagImg = image.ResizeImage((double)(picHashtag.Width * 100 / image.Width));

                    picHashtag.Image = hashtagImg;
                    picHashtag.Height = hashtagImg.Height;

                    // The box starts at zero height, so the form grows by exactly the picture's
                    // height.
                    Height = Height + hashtagImg.Height;
                }
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this, hashtagImg);
                throw;
            }
        }

        private void DontShowAgainCheck_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Settings.Default.ShowTweetDialog = !dontShowAgainCheck.Checked;
                Settings.Default.Save();
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this, sender, e);
                throw;
            }
        }

        private void UpdateLoginButton()
        {
            try
            {
                // The picture is compared by reference with ImageResources.Empty, not by content.
                btnLogin.Enabled = !string.Equals(metText.Text, string.Empty) && picHashtag.Image != ImageResources.Empty;
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this);
                throw;
            }
        }

        private void UpdateRemainingCharacters()
        {
            try
            {
                // Tag holds the "{0} characters left" format; a limit of 131 and a 10-character
                // text show "121 characters left".
                metHelp.Text = string.Format(metHelp.Tag.ToString(), metText.MaxLength - metText.Text.Length);
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this);
                throw;
            }
        }

        private void MetText_TextChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateLoginButton();
                UpdateRemainingCharacters();
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this, sender, e);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                // InitializeComponent never assigns components, so the null check is what keeps
                // this line from running.
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                // The resized picture belongs to the dialog; the caller's image is left alone.
                if (disposing && (picHashtag.Image != null))
                {
                    picHashtag.Image.Dispose();
                }
                base.Dispose(disposing);
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this, disposing);
                throw;
            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the four controls and moves the inherited buttons. The login button starts
        /// disabled and the picture box starts at zero height. Each SetChildIndex call moves its
        /// control to the front, which fixes the z-order and, with it, how the two Top-docked
        /// controls stack.
        /// </summary>
        private void InitializeComponent()
        {
            string[] lines = null;
            try
            {
                picHashtag = new PictureBox();
                metText = new MetroTextBox();
                metHelp = new MetroLabel();
                dontShowAgainCheck = new MetroCheckBox();

                ((ISupportInitialize)(picHashtag)).BeginInit();
                SuspendLayout();

                btnCancel.Location = new Point(305, 245);

                btnLogin.Enabled = false;
                btnLogin.Location = new Point(224, 245);

                picHashtag.Dock = DockStyle.Top;
                picHashtag.Location = new Point(20, 210);
                picHashtag.Name = "picHashtag";
                picHashtag.Size = new Size(360, 0);
                picHashtag.SizeMode = PictureBoxSizeMode.Zoom;
                picHashtag.TabIndex = 2;
                picHashtag.TabStop = false;

                metText.Dock = DockStyle.Top;
                lines = new string[1];
                lines[0] = "Tweet text";
                metText.Lines = lines;
                metText.Location = new Point(20, 60);
                metText.MaxLength = 140;
                metText.Multiline = true;
                metText.Name = "metText";
                metText.PasswordChar = '\0';
                metText.ScrollBars = ScrollBars.Vertical;
                metText.SelectedText = "";
                metText.Size = new Size(360, 150);
                metText.TabIndex = 0;
                metText.Text = "Tweet text";
                metText.UseSelectable = true;
                metText.TextChanged += new EventHandler(MetText_TextChanged);

                metHelp.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                metHelp.AutoSize = true;
                metHelp.Location = new Point(260, 220);
                metHelp.Name = "metHelp";
                metHelp.Size = new Size(120, 19);
                metHelp.TabIndex = 3;
                metHelp.Tag = "{0} characters left";
                metHelp.Text = "characters left";

                dontShowAgainCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                dontShowAgainCheck.AutoSize = true;
                dontShowAgainCheck.Location = new Point(20, 252);
                dontShowAgainCheck.Name = "dontShowAgainCheck";
                dontShowAgainCheck.Size = new Size(150, 15);
                dontShowAgainCheck.TabIndex = 4;
                dontShowAgainCheck.Text = "Don't show this again";
                dontShowAgainCheck.UseSelectable = true;

                AutoScaleDimensions = new SizeF(6F, 13F);
                AutoScaleMode = AutoScaleMode.Font;
                ClientSize = new Size(400, 290);
                ControlBox = false;
                Controls.Add(dontShowAgainCheck);
                Controls.Add(metHelp);
                Controls.Add(picHashtag);
                Controls.Add(metText);
                Name = "Wpa2EventArgs";
                Resizable = false;
                StartPosition = FormStartPosition.CenterParent;
                Text = "Tweet";
                Controls.SetChildIndex(btnLogin, 0);
                Controls.SetChildIndex(btnCancel, 0);
                Controls.SetChildIndex(metText, 0);
                Controls.SetChildIndex(picHashtag, 0);
                Controls.SetChildIndex(metHelp, 0);
                Controls.SetChildIndex(dontShowAgainCheck, 0);
                ((ISupportInitialize)(picHashtag)).EndInit();
                ResumeLayout(false);
                PerformLayout();
            }
            catch (Exception ex)
            {
                Tracker.Track(ex, this, lines);
                throw;
            }
        }

        #endregion
        #region Support

        private IContainer components;
        private PictureBox picHashtag;
        private MetroTextBox metText;
        private MetroLabel metHelp;
        private MetroCheckBox dontShowAgainCheck;

        #endregion
    }
}
