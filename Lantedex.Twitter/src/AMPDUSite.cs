/*
 * Exposes one mutable static MemoryStream field, shared process-wide and null until assigned.
 */
using System.IO;

namespace Lantedex.Twitter
{
    internal sealed class AMPDUSite
    {
        internal static MemoryStream nextMac;
    }
}
