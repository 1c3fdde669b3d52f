/*
 * Event-handler delegate type that receives a sender and a PMKAttribute argument.
 */
namespace Lantedex.Twitter
{
    internal delegate void DomainLoader(object sender, PMKAttribute e);
}
