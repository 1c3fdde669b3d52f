namespace Lantedex.DataBase
{
    internal sealed class TreeNodeInvoker
    {
        /// <summary>
        /// Element count of the array. A null array throws on Length.
        /// </summary>
        internal static int Length(object[] items)
        {
            return items.Length;
        }
    }
}
