namespace Lantedex.DataBase
{
    internal sealed class NodeProvider
    {
        /// <summary>
        /// Concatenates four strings. A null part counts as empty.
        /// </summary>
        internal static string Concat(string first, string second, string third, string fourth)
        {
            return first + second + third + fourth;
        }
    }
}
