using System;

namespace Lantedex.DataBase
{
    internal sealed class DestinationLoader
    {
        /// <summary>
        /// A new exception with the given message, for the caller to throw.
        /// </summary>
        internal static Exception NewException(string message)
        {
            return new Exception(message);
        }
    }
}
