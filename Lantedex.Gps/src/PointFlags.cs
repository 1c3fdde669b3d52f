namespace Lantedex.Gps
{
	/// <summary>
	/// Flags of a point, kept in one byte of its record.
	/// </summary>
	public enum PointFlags : byte
	{
	}
}
