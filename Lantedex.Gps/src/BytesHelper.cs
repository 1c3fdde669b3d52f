using System;

namespace Lantedex.Helpers
{
	/// <summary>
	/// Reads and writes little-endian values in a byte record. The setters write into the array they
	/// are given and return it as the array to keep.
	/// </summary>
	internal static class BytesHelper
	{
		public static long GetInt64(byte[] data, int offset)
		{
			try
			{
				return BitConverter.ToInt64(data, offset);
			}
			catch (Exception ex)
			{
				ex.Report(data, offset);
				throw;
			}
		}

		public static double GetDouble(byte[] data, int offset)
		{
			try
			{
				return BitConverter.ToDouble(data, offset);
			}
			catch (Exception ex)
			{
				ex.Report(data, offset);
				throw;
			}
		}

		/// <summary>
		/// Writes the lowest count bytes of the value, lowest byte first.
		/// </summary>
		public static byte[] SetBytes(byte[] data, long value, int offset, int count)
		{
			int i = default;
			try
			{
				for (i = 0; i < count; i++)
					data[offset + i] = (byte)(value >> (8 * i));
				return data;
			}
			catch (Exception ex)
			{
				ex.Report(data, value, offset, count, i);
				throw;
			}
		}

		public static byte[] SetBytes(byte[] data, double value, int offset)
		{
			try
			{
				return SetBytes(data, BitConverter.DoubleToInt64Bits(value), offset, sizeof(double));
			}
			catch (Exception ex)
			{
				ex.Report(data, value, offset);
				throw;
			}
		}
	}
}
