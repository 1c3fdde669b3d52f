using System;
using System.Collections;

namespace Lantedex.DataBase
{
    internal sealed class kmlToken
    {
        /// <summary>
        /// An enumerator over the array.
        /// </summary>
        internal static IEnumerator GetEnumerator(Array items)
        {
            return items.GetEnumerator();
        }
    }
}
