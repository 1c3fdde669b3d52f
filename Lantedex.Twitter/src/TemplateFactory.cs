/*
 * Unboxes an object to char; a boxed integer code throws instead.
 */
namespace Lantedex.Twitter
{
    internal sealed class TemplateFactory
    {
        internal static char QuoteChild(object value)
        {
            return (char) value;
        }
    }
}
