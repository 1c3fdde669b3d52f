namespace Lantedex.DataBase
{
    internal sealed class PromiscuousSite
    {
        /// <summary>
        /// Copies a run of the string's characters into a new array.
        /// </summary>
        internal static char[] ToCharArray(string value, int startIndex, int length)
        {
            return value.ToCharArray(startIndex, length);
        }
    }
}
