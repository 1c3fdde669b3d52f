namespace Lantedex.DataBase
{
    internal sealed class InformationElementContext
    {
        /// <summary>
        /// Character count of the array. A null array throws on Length.
        /// </summary>
        internal static int Length(char[] items)
        {
            return items.Length;
        }
    }
}
