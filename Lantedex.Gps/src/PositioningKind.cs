namespace Lantedex.Gps
{
	/// <summary>
	/// How a point was positioned, kept in one byte of its record.
	/// </summary>
	public enum PositioningKind : byte
	{
	}
}
