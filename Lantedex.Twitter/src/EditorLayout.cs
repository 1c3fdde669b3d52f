namespace Lantedex.Twitter
{
    /// <summary>
    /// The device information that InformationElementTable shows and saves: the information itself,
    /// the tables text, and the folder and file name offered by the save dialog.
    /// </summary>
    internal sealed class EditorLayout
    {
        internal string QuoteChild;
        internal string t;
        internal string u;
        internal string v;
    }
}
