/*
 * Event-handler delegate type that receives a sender and a RadioTable argument.
 */
namespace Lantedex.Twitter
{
    internal delegate void DongleEditor(object sender, RadioTable e);
}
