using System;
using System.Collections;

namespace Lantedex.DataBase
{
    internal sealed class DestinationManager
    {
        /// <summary>
        /// The enumerator as IDisposable, or null when it is not one.
        /// </summary>
        internal static IDisposable QuoteChild(IEnumerator enumerator)
        {
            return enumerator as IDisposable;
        }
    }
}
