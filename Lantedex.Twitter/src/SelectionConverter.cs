/*
 * Declares one static readonly field typed as this class, with no initializer.
 */
using Lantedex.Common;

namespace Lantedex.Twitter
{
    internal sealed class SelectionConverter
    {
        protected internal static readonly SelectionConverter nextMac;
    }
}
