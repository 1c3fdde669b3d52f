using System;

namespace Lantedex.DataBase
{
    internal sealed class SeenDALoader
    {
        /// <summary>
        /// The message of the exception.
        /// </summary>
        internal static string Message(Exception exception)
        {
            return exception.Message;
        }
    }
}
