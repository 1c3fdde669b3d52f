namespace Lantedex.Twitter
{
    /// <summary>
    /// Event-style delegate carrying a PluginDesigner argument.
    /// </summary>
    internal delegate void PartitionStack(object sender, PluginDesigner e);
}
