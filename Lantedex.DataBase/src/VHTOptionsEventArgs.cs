using System.Collections;

namespace Lantedex.DataBase
{
    internal sealed class VHTOptionsEventArgs
    {
        /// <summary>
        /// The current element of the enumerator.
        /// </summary>
        internal static object Current(IEnumerator enumerator)
        {
            return enumerator.Current;
        }
    }
}
