/*
 * Allocates an object array of the given length, with every element null.
 */
namespace Lantedex.Twitter
{
    internal sealed class driverEventArgs
    {
        internal static object[] NewArray(int length)
        {
            return new object[length];
        }
    }
}
