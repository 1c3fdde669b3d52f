/*
 * Converts an object to NodeEditor with a direct cast, throwing on incompatible values.
 */
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class FrameResolver
    {
        internal static NodeEditor QuoteChild(object value)
        {
            return (NodeEditor)value;
        }
    }

}
