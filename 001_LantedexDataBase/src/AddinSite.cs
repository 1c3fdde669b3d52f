namespace Lantedex.DataBase
{
    internal sealed class AddinSite
    {
        /// <summary>
        /// Never assigned here, so it stays null.
        /// </summary>
        internal static readonly AddinSite nextMac;

    }
}
