using System;
using System.Collections;

namespace Lantedex.DataBase
{
    internal sealed class DestinationManager
    {
        /// <summary>
        /// The enumerator as IDisposable, or null when it is not one.
        /// </summary>
        internal static IDisposable AsDisposable(IEnumerator enumerator)
        {
            return enumerator as IDisposable;
        }
    }
}
