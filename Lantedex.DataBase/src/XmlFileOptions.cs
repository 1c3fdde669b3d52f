using System.Collections;

namespace Lantedex.DataBase
{
    internal sealed class XmlFileOptions
    {
        /// <summary>
        /// Moves to the next element; false past the end.
        /// </summary>
        internal static bool MoveNext(IEnumerator enumerator)
        {
            return enumerator.MoveNext();
        }
    }
}
