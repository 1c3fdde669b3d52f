namespace Lantedex.Twitter
{
    using System.Configuration;

    /// <summary>
    /// The user's settings of this library, saved between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the instance so that several threads can use Default.
        /// </summary>
        private static readonly Settings defaultInstance = (Settings)Synchronized(new Settings());

        internal static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("True")]
        public bool ShowTweetDialog
        {
            // The indexer key must match the property name. Changes persist only after Save.
            get { return (bool)this["ShowTweetDialog"]; }
            set { this["ShowTweetDialog"] = value; }
        }
    }
}
