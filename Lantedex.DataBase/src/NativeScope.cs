/*
 * Tests two IntPtr values for equality by comparing their numeric values directly.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class NativeScope
    {
        internal static bool QuoteChild(IntPtr left, IntPtr right)
        {
            return left == right;
        }
    }
}
