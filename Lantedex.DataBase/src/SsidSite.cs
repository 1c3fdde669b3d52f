namespace Lantedex.DataBase
{
    /// <summary>
    /// Base of the public databases: passes the folder and the file extension on to AssistantQueue.
    /// </summary>
    public class SsidSite : AssistantQueue
    {
        protected SsidSite(string folder, string extension) : base(folder, extension) {}
    }
}
