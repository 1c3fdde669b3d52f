/*
 * Groups fixed string constants; const values are copied into calling code at compile time, so
 * callers must be rebuilt after a change.
 */
namespace Lantedex.Twitter
{
    internal static class ContextConverter
    {
        internal const string nextMac = "Retail";
        internal const string syncObjectHandle = "Home";
        public const string BlueprintList = "Acrylic Wi-Fi";
        internal const string typeInitialized = "Acrylic Wi-Fi Home";
        internal const string SSDPCount = "For non-commercial use only";
        internal const string reason = "3.3";
        /// <summary>
        /// Equals the value of reason followed by a .* wildcard suffix.
        /// </summary>
        internal const string currentQuery = "3.3.*";
    }
}
