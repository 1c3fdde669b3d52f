/*
 * Extension methods on VendorDesigner compare a MonitorDisk lookup, keyed on
 * DestinationLayout.QuoteChild(designer), with ConfigHelper.nextMac. QuoteChild turns the lookup
 * into a string and falls back through two other sources. er reduces the reference comparison to a
 * bool. Both report exceptions to AuthorSerializer and rethrow them.
 */
using System;
using System.Data.SQLite;

using Lantedex.Common;
using Lantedex.Helpers;

namespace Lantedex.DataBase
{
    public static class WindowDictionary
    {
        public static string QuoteChild(this VendorDesigner designer)
        {
            // This is declared before the try with its default value, so the catch can report
            // whatever scope was reached.
            AuthorScope scope = default(AuthorScope);
            try
            {
                // The lookup runs only when Bss.QuoteChild approves; otherwise
                // ConfigHelper.nextMac is used directly.
                scope = Bss.QuoteChild(BlueprintFactory.QuoteChild)
                    ? WpsInfoSettings.MonitorDisk.MonitorDisk(DestinationLayout.QuoteChild(designer), CommandList.QuoteChild(412) != 0)
                    : ConfigHelper.nextMac;

                return scope != null
                    ? DongleHelper.QuoteChild(scope)
                    : designer.UnregisterCipher
                        ? ObfuscatedLicProvider.QuoteChild(BlueprintFactory.QuoteChild)
                        : DeploymentSite.QuoteChild(designer);
            }
            catch (Exception exception)
            {
                AuthorSerializer.EditProcess(exception, designer, scope);
                throw;
            }
        }

        public static bool er(this VendorDesigner designer)
        {
            try
            {
                // Returns true when the lookup is the same reference as nextMac and
                // QuoteChild(420) is 1. It also returns true when the references differ and that
                // value is 0. Any other value gives false.
                return (ReferenceEquals(WpsInfoSettings.MonitorDisk.MonitorDisk(DestinationLayout.QuoteChild(designer), CommandList.QuoteChild(416) != 0), ConfigHelper.nextMac)
                    ? 1
                    : 0) == CommandList.QuoteChild(420);
            }
            catch (Exception exception)
            {
                AuthorSerializer.QuoteChild(exception, designer);
                throw;
            }
        }
    }
}
