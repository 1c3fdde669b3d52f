/*
 * Names two kinds of vendor data source, each carrying a readable description.
 */
namespace Lantedex.DataBase
{
    /// <summary>
    /// Default value zero matches no named member.
    /// </summary>
    internal enum VendorFileSource : int
    {
        [global::System.ComponentModel.DescriptionAttribute("IEEE web file.")]
        IeeeWeb = 1,
        [global::System.ComponentModel.DescriptionAttribute("Physical file.")]
        PhysicalFile = 2,
    }
}
