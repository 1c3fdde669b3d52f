/*
 * Defines a three-value int enumeration numbered 0, 1 and 2.
 */
namespace Lantedex.DataBase
{
    public enum ClientConnectedFactory : int
    {
        nextMac = 0,
        syncObjectHandle = 1,
        BlueprintList = 2
    }
}
