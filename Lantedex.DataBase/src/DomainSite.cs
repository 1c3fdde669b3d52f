/*
 * Allocates an array of null System.Reflection.Assembly entries, written in full because this
 * namespace declares its own Assembly class.
 */
using System.Reflection;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class DomainSite
    {
        internal static System.Reflection.Assembly[] QuoteChild(int length)
        {
            return new System.Reflection.Assembly[length];
        }
    }
}
