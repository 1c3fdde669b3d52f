/*
 * Views an object as a List of StackFrame, returning null when it has any other type.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Lantedex.Twitter
{
    internal sealed class TkipLayout
    {
        internal static List<StackFrame> QuoteChild(object value)
        {
            return value as List<StackFrame>;
        }
    }
}
