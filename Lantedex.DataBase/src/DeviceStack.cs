/*
 * A sealed SsidSite whose base arguments come fixed from ClientRequestingDesigner.DataFolder and
 * TkipToken.QuoteChild(651).
 */
using System.Data.SQLite;

using Lantedex.Common;

namespace Lantedex.DataBase
{
    public sealed class DeviceStack : SsidSite
    {
        public DeviceStack() :
            base(ClientRequestingDesigner.DataFolder, TkipToken.QuoteChild(651)) {}
    }

}
