namespace Lantedex.DataBase.Store.Types
{
    /// <summary>
    /// State of a client station, kept in one byte; WpsInfoStack gives each state its colour.
    /// </summary>
    public enum StationStateType : byte
    {
    }
}
