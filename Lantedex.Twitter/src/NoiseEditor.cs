/*
 * Holds a shared, mutable static DoWorkEventHandler delegate, null until assigned.
 */
using System.ComponentModel;

namespace Lantedex.Twitter
{
    internal sealed class NoiseEditor
    {
        internal static DoWorkEventHandler nextMac;
    }
}
