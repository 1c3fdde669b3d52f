// Stand-in for the licensing module, which these sources do not hold: it would read the device
// information and save it to a .lic file. As a licence stand-in it always refuses.
using System;

namespace Lantedex.Twitter
{
    internal sealed class DockingPaneSet
    {
        internal static string c_;
        internal static string d_;

        internal static void QuoteChild(string deviceInformation)
        {
            throw new NotSupportedException("The licensing module is not part of these sources; the device information was not read.");
        }

        internal static void QuoteChild(string deviceInformation, string fileName)
        {
            throw new NotSupportedException("The licensing module is not part of these sources; no licence file was written.");
        }
    }
}
