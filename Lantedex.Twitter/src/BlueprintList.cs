/*
 * Event-handler delegate type that takes a sender and an EditorLayout argument.
 */
namespace Lantedex.Twitter
{
    internal delegate void BlueprintList(object sender, EditorLayout e);
}
