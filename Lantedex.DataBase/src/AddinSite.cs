namespace Lantedex.DataBase
{
    internal sealed class AddinSite
    {
        /// <summary>
        /// Never assigned here, so it stays null.
        /// </summary>
        internal static readonly AddinSite nextMac;

        /// <summary>
        /// A new, empty colour list with room for the given count.
        /// </summary>
        internal static System.Collections.Generic.List<System.Drawing.Color> NewColorList(int capacity)
        {
            return new System.Collections.Generic.List<System.Drawing.Color>(capacity);
        }

    }
}
