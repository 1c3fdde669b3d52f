namespace Lantedex.DataBase
{
    internal sealed class AESEditor
    {
        /// <summary>
        /// True for a null or empty string.
        /// </summary>
        internal static bool IsNullOrEmpty(string value)
        {
            return string.IsNullOrEmpty(value);
        }
    }
}
