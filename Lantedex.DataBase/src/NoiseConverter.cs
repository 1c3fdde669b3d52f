/*
 * Casts an object to Exception with as, returning null for null or non-exception values.
 */
using System;
using Lantedex.DataBase;
using Lantedex.DataBase.Store.Types;

namespace Lantedex.DataBase
{
    internal sealed class NoiseConverter
    {
        internal static Exception QuoteChild(object value)
        {
            return value as Exception;
        }
    }
}
