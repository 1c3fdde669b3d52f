using System;
using Lantedex.Helpers;

namespace Lantedex.Gps
{
	/// <summary>
	/// A satellite in view, kept as a record of four little-endian integers: id, elevation, azimuth
	/// and signal-to-noise ratio.
	/// </summary>
	public sealed class Satellite
	{
		private const int IdOffset = 0, ElevationOffset = 4, AzimuthOffset = 8, SnrOffset = 12;
		private readonly byte[] data;

		/// <summary>
		/// The array is adopted, not copied.
		/// </summary>
		public Satellite(byte[] bytes)
		{ data = bytes; }

		/// <summary>
		/// Returns a copy of the record, so a satellite made from it is independent of this one.
		/// </summary>
		public byte[] GetBytes()
		{
			try
			{
				return (byte[])data.Clone();
			}
			catch (Exception ex)
			{
				ex.Report(this);
				throw;
			}
		}

		public int Id
		{
			get { return Get(IdOffset); }
			set { Set(IdOffset, value); }
		}

		public int Elevation
		{
			get { return Get(ElevationOffset); }
			set { Set(ElevationOffset, value); }
		}

		public int Azimuth
		{
			get { return Get(AzimuthOffset); }
			set { Set(AzimuthOffset, value); }
		}

		public int Snr
		{
			get { return Get(SnrOffset); }
			set { Set(SnrOffset, value); }
		}

		private int Get(int offset)
		{
			try
			{
				return BitConverter.ToInt32(data, offset);
			}
			catch (Exception ex)
			{
				ex.Report(this, offset);
				throw;
			}
		}

		private void Set(int offset, int value)
		{
			try
			{
				BytesHelper.SetBytes(data, value, offset, sizeof(int));
			}
			catch (Exception ex)
			{
				ex.Report(this, offset, value);
				throw;
			}
		}
	}
}
