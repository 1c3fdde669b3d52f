/*
 * Views an object as a Dictionary keyed by StackFrame with object-array values, returning null
 * when the object has another type.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Lantedex.Twitter
{
    internal sealed class DialogQueue
    {
        internal static Dictionary<StackFrame, object[]> QuoteChild(object value)
        {
            return value as Dictionary<StackFrame, object[]>;
        }
    }
}
