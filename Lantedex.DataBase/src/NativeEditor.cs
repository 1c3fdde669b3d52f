using System.Diagnostics;

namespace Lantedex.DataBase
{
    internal sealed class NativeEditor
    {
        /// <summary>
        /// Writes a line to the debug listeners.
        /// </summary>
        internal static void WriteLine(string message)
        {
            Debug.WriteLine(message);
        }

        /// <summary>
        /// Writes a line to the debug listeners.
        /// </summary>
        internal static void Print(string message)
        {
            Debug.Print(message);
        }
    }
}
