using System.Drawing;
using System.Windows.Forms;
using Lantedex.Twitter;
using Xunit;

namespace Lantedex.Tests
{
    public class TwitterTests
    {
        [Fact]
        public void TweetDialogTakesTheTypedMessageAndCountsWhatIsLeft()
        {
            using (var dialog = new Wpa2EventArgs("hello"))
            {
                Control text = dialog.Controls["metText"];
                Assert.Equal("hello", text.Text);
                // 131 = 140 - 9 for the hashtag suffix, since no picture was given.
                Assert.Equal(131, ((TextBox)text).MaxLength);

                // Setting Text raises TextChanged, which refreshes the button and the counter.
                text.Text = "hello world";

                Assert.Equal("hello world", dialog.Message);
                Assert.True(dialog.Controls["btnLogin"].Enabled);
                // 131 - 11 characters of "hello world" = 120.
                Assert.Equal("120 characters left", dialog.Controls["metHelp"].Text);
            }
        }

        [Fact]
        public void TweetDialogAcceptsOnlyWhileThereIsText()
        {
            using (var dialog = new Wpa2EventArgs(string.Empty))
            {
                // Disabled from the start because the constructor refreshes the button itself.
                Assert.False(dialog.Controls["btnLogin"].Enabled);
                Assert.Equal("131 characters left", dialog.Controls["metHelp"].Text);

                dialog.Controls["metText"].Text = "x";
                Assert.True(dialog.Controls["btnLogin"].Enabled);

                dialog.Controls["metText"].Text = string.Empty;
                Assert.False(dialog.Controls["btnLogin"].Enabled);
            }
        }

        [Fact]
        public void TweetDialogShowsThePictureScaledToTheBoxAndGrowsByItsHeight()
        {
            int plainHeight;
            using (var plain = new Wpa2EventArgs("hello"))
            {
                plainHeight = plain.Height;
            }

            // The 100x50 picture is scaled to the box width and keeps its 2:1 ratio, hence
            // box.Width / 2 in height.
            using (var picture = new Bitmap(100, 50))
            using (var dialog = new Wpa2EventArgs("hello", picture))
            {
                var box = (PictureBox)dialog.Controls["picHashtag"];

                Assert.Equal(107, ((TextBox)dialog.Controls["metText"]).MaxLength);
                // 107 - 5 characters of "hello" = 102.
                Assert.Equal("102 characters left", dialog.Controls["metHelp"].Text);
                Assert.Equal(box.Width, box.Image.Width);
                Assert.Equal(box.Width / 2, box.Image.Height);
                Assert.Equal(plainHeight + box.Image.Height, dialog.Height);
            }
        }

        [Fact]
        public void TweetDialogCheckboxSavesTheInverseOfShowTweetDialog()
        {
            using (var dialog = new Wpa2EventArgs("hello"))
            {
                var check = (CheckBox)dialog.Controls["dontShowAgainCheck"];

                // Changing Checked raises the handler subscribed in the constructor, which saves
                // at once.
                check.Checked = true;
                Assert.False(Settings.Default.ShowTweetDialog);

                check.Checked = false;
                Assert.True(Settings.Default.ShowTweetDialog);
            }
        }

        [Fact]
        public void AccountTokensMakeTheRoundTripThroughXml()
        {
            var saved = new EmulatorService("oauth", "access");
            Assert.Equal("<UserCredentials><OAuthToken>oauth</OAuthToken><AccessToken>access</AccessToken></UserCredentials>", saved.ToXml());

            var loaded = new EmulatorService();
            loaded.LoadXml(saved.ToXml());

            Assert.Equal(saved.ToXml(), loaded.ToXml());
        }

        [Fact]
        public void AccountTokensUseTheGivenTag()
        {
            var saved = new EmulatorService("oauth", "access", "Other");
            Assert.StartsWith("<Other><OAuthToken>", saved.ToXml());

            var wrongTag = new EmulatorService();
            wrongTag.LoadXml(saved.ToXml());
            // Loading under another tag finds no element, so the token stays empty.
            Assert.Equal(string.Empty, wrongTag.OAuthToken);

            var rightTag = new EmulatorService(string.Empty, string.Empty, "Other");
            rightTag.LoadXml(saved.ToXml());
            Assert.Equal("oauth", rightTag.OAuthToken);
        }

        [Fact]
        public void LoadingTokensStopsAtTheFirstElementMissingOne()
        {
            var service = new EmulatorService();
            service.LoadXml("<r><UserCredentials><OAuthToken>a</OAuthToken><AccessToken>b</AccessToken></UserCredentials>"
                + "<UserCredentials><OAuthToken>c</OAuthToken></UserCredentials>"
                + "<UserCredentials><OAuthToken>d</OAuthToken><AccessToken>e</AccessToken></UserCredentials></r>");

            // The second element lacks AccessToken, so loading stops there and the third is never
            // read; the first pair stays.
            Assert.Equal("a", service.OAuthToken);
            Assert.Equal("b", service.AccessToken);
        }
    }
}
