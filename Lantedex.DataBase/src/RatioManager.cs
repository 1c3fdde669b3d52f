namespace Lantedex.DataBase
{
    /// <summary>
    /// Event handler signature taking the sender and an LantedexScope argument.
    /// </summary>
    internal delegate void RatioManager(object sender, LantedexScope e);
}
