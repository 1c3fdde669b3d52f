namespace Lantedex.DataBase
{
    internal sealed class ReservedList
    {
        /// <summary>
        /// Never assigned, so it is always a null string.
        /// </summary>
        internal static readonly string ReservedPosition;
    }
}
