/*
 * Event-handler delegate type that receives a sender and a ConnectionTable argument.
 */
namespace Lantedex.Twitter
{
    internal delegate void PPDULoader(object sender, ConnectionTable e);
}
