/*
 * Declares two static readonly fields of its own type, neither initialized here.
 */
namespace Lantedex.Twitter
{
    internal sealed class RssiCollection
    {
        internal static readonly RssiCollection nextMac;
        protected internal static readonly RssiCollection syncObjectHandle;
    }
}
