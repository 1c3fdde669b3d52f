/*
 * Declares two static readonly fields of its own type, neither initialized here.
 */
namespace Lantedex.Twitter
{
    internal sealed class DDNSTable
    {
        protected internal static readonly DDNSTable nextMac;
        internal static readonly DDNSTable syncObjectHandle;
    }
}
