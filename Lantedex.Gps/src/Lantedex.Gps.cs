using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Lantedex.Helpers;

namespace Lantedex.Gps
{
	/// <summary>
	/// Clase que se usa para los puntos
	/// </summary>
	public sealed class GpsPoint : ICloneable
	{
      private const byte PointMarker = 1;
      public static readonly byte[] DefaultBssid;
      private byte[] data;
      private List<Satellite> satelliteList;
    /// <summary>
    /// The array is adopted, not copied, so the caller still shares it. The satellite list starts
    /// empty.
    /// </summary>
    public GpsPoint(byte[] bytes)
    { data = bytes; Satellites = new List<Satellite>(); }
    /// <summary>
    /// Used only by Clone. It takes a fresh list copied from the array, so the clone's list can be
    /// changed without touching the array passed in.
    /// </summary>
    private GpsPoint(byte[] bytes, Satellite[] satellites)
    {
        this.data = bytes;
        Satellites = new List<Satellite>(satellites);
    }

    public GpsPoint()
    {
        data = new byte[ConstantPool.GetInt32(3224)];
        // This copy writes through Bytes, so it relies on Bytes handing back the backing array
        // itself. That holds here because a new array is all zeros, which makes the
        // positioning-type byte zero. If a nonzero type were set before this line, the copy would
        // land in a discarded array.
        Array.Copy(DefaultBssid, Bytes, (int)DefaultBssid.LongLength);
        Bytes[ConstantPool.GetInt32(3228)] = (byte)ConstantPool.GetInt32(3232);
        Satellites = new List<Satellite>();
    }
    #region Propiedades
    /// <summary>
    /// Obtiene los bytes del punto
    /// </summary>
    public byte[] Bytes
    {
        get
        {
            try
            {
                // The whole backing array comes back only while the positioning-type byte is zero.
                // Any other value returns a new, shorter array made by Take/ToArray, so writes to
                // that result never reach the stored record.
                if ((byte)PositioningType == 0)
                    // devolvemos todos los bytes
                    return data;
                // en caso contrario
                else
                    // devolvemos solo los primeros bytes
                    return data.Take(ConstantPool.GetInt32(3020)).
                        ToArray();
            }
            catch (Exception ex)
            {
                // Every member reports the exception with its context and then rethrows with a
                // bare throw. This keeps the original stack trace, and callers still see the
                // failure.
                ex.Report(this);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene los bytes del bssid
    /// </summary>
    public byte[] Bssid
    {
        get
        {
            try
            {
                // Every point reports the same shared static array, not a value read from its own
                // bytes. A caller that changes this array changes it for all points.
                return DefaultBssid;
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene el modo de los bytes
    /// </summary>
    public byte Mode
    {
        get
        {
            try
            {
                return (byte)ConstantPool.GetInt32(3024);
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece el tipo de posicionamiento
    /// </summary>
    public PositioningKind PositioningType
    {
        get
        {
            try
            {
                return (PositioningKind)data[
                    ConstantPool.GetInt32(3028)];
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                data[ConstantPool.GetInt32(3032)] = (byte)value;
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece la hora en ticks del punto
    /// La hora en ticks se almacena en formato UTC.
    /// </summary>
    public long Ticks
    {
        get
        {
            try
            {
                // Per the summary the ticks are UTC, but ToString builds a DateTime from them
                // without a kind, so it prints the raw UTC clock value.
                return BytesHelper.GetInt64(data,
                    ConstantPool.GetInt32(3036));
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                // SetBytes returns the array to keep, so its result is assigned back to data.
                // Dropping the assignment could lose the write if the helper returns a different
                // array.
                data = BytesHelper.SetBytes(data,
                    value, ConstantPool.GetInt32(3040),
                    ConstantPool.GetInt32(3044));
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece el flags del punto
    /// </summary>
    public PointFlags Flags
    {
        get
        {
            try
            {
                return (PointFlags)data[ConstantPool.GetInt32(3048)];
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                data[ConstantPool.GetInt32(3052)] = (byte)value;
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece la latitud del punto
    /// </summary>
    public double Latitude
    {
        get
        {
            try
            {
                return BytesHelper.GetDouble(data,
                    ConstantPool.GetInt32(3056));
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                // Assigned back for the same reason as in Ticks: the record is whatever array
                // SetBytes returns.
                data = BytesHelper.SetBytes(data,
                    value, ConstantPool.GetInt32(3060));
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece la longitud del punto
    /// </summary>
    public double Longitude
    {
        get
        {
            try
            {
                return BytesHelper.GetDouble(data,
                    ConstantPool.GetInt32(3064));
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                data = BytesHelper.SetBytes(data,
                    value, ConstantPool.GetInt32(3068));
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece la precisión horizontal en metros del punto
    /// </summary>
    public double HorizontalAccuracy
    {
        get
        {
            try
            {
                return BytesHelper.GetDouble(data,
                    ConstantPool.GetInt32(3072));
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                data = BytesHelper.SetBytes(data,
                    value, ConstantPool.GetInt32(3076));
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece si la última respuesta del GPS fue correcta
    /// </summary>
    public bool LastResponseOk
    {
        get
        {
            try
            {
                // True only when the byte equals one exact value. Any other byte reads as false,
                // even if it is not the value the setter writes for false.
                return data[ConstantPool.GetInt32(3080)] ==
                    ConstantPool.GetInt32(3084);
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                data[ConstantPool.GetInt32(3088)] = (byte)(value ?
                    ConstantPool.GetInt32(3096) : ConstantPool.GetInt32(3092));
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece la altura del punto
    /// </summary>
    public double Altitude
    {
        get
        {
            try
            {
                return BytesHelper.GetDouble(data,
                    ConstantPool.GetInt32(3100));
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                data = BytesHelper.SetBytes(data,
                    value, ConstantPool.GetInt32(3104));
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene o establece la velocidad sobre el terreno del punto
    /// </summary>
    public double Speed
    {
        get
        {
            try
            {
                return BytesHelper.GetDouble(data,
                    ConstantPool.GetInt32(3108));
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        set
        {
            try
            {
                data = BytesHelper.SetBytes(data,
                    value, ConstantPool.GetInt32(3112));
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene los satélites del punto
    /// </summary>
    public List<Satellite> Satellites
    {
        get
        {
            try
            {
                return satelliteList;
            }
            catch (Exception ex)
            {
                ex.Report(this);
                throw;
            }
        }
        internal set
        {
            try
            {
                satelliteList = value;
            }
            catch (Exception ex)
            {
                ex.Report(this, value);
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene el número de bytes de latitud / longitud
    /// </summary>
    public static int LatLonByteCount
    {
        get
        {
            try
            {
                return ConstantPool.GetInt32(3116);
            }
            catch (Exception ex)
            {
                ex.Report();
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene el número de bytes de bssid
    /// </summary>
    public static int BssidByteCount
    {
        get
        {
            try
            {
                return ConstantPool.GetInt32(3120);
            }
            catch (Exception ex)
            {
                ex.Report();
                throw;
            }
        }
    }
    /// <summary>
    /// Obtiene el número de bytes del punto
    /// </summary>
    public static int PointByteCount
    {
        get
        {
            try
            {
                return ConstantPool.GetInt32(3124);
            }
            catch (Exception ex)
            {
                ex.Report();
                throw;
            }
        }
    }
    #endregion
    #region Métodos públicos

    /// <summary>
    /// Devuelve una copia del punto.
    /// </summary>
    /// <returns></returns>
    public object Clone()
    {
        // Locals are declared outside the try so the catch can pass their current state to Report.
        byte[] bytes = default; int satelliteCount = default;
        Satellite[] satellites = default; int i = default;
        try
        {
            // creamos los bytes del nuevo punto
            bytes = new byte[ConstantPool.GetInt32(3128)];
            // copiamos los bytes del punto
            Array.Copy(data, ConstantPool.GetInt32(3132), bytes,
                ConstantPool.GetInt32(3136), ConstantPool.GetInt32(3140));
            // obtenemos el número de satélites
            satelliteCount = Satellites.Count;
            // creamos la lista de satélites
            satellites = new Satellite[satelliteCount];
            // para cada uno de los satélites
            for (i = ConstantPool.GetInt32(3144); i < satelliteCount;
                i += ConstantPool.GetInt32(3148))
                // agregamos el satélite
                satellites[i] = new Satellite(Satellites[i].GetBytes());
            // devolvemos el punto
            return new GpsPoint(bytes, satellites);
        }
        catch (Exception ex)
        {
            ex.Report(this, bytes, satelliteCount, satellites, i);
            throw;
        }
    }
    /// <summary>
    /// Devuelve el punto en forma de texto.
    /// </summary>
    /// <returns></returns>
    public override string ToString()
    {
        object[] args = default; DateTime dt = default;
        try
        {
            // cogemos los argumentos
            args = new object[ConstantPool.GetInt32(3152)];
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3156)] = StringPool.Get(2135);
            // agregamos el valor del argumento
            args[ConstantPool.GetInt32(3160)] = this.Bssid;
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3164)] = StringPool.Get(2160);
            // agregamos el valor del argumento
            args[ConstantPool.GetInt32(3168)] = this.Mode;
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3172)] = StringPool.Get(2189);
            // agregamos el valor del argumento
            args[ConstantPool.GetInt32(3176)] = this.PositioningType;
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3180)] = StringPool.Get(2218);
            // obtenemos la hora en ticks del punto
            dt = new DateTime(Ticks);
            // agregamos la hora del punto en string
            args[ConstantPool.GetInt32(3184)] = dt.ToString();
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3188)] = StringPool.Get(2247);
            // agregamos el valor del argumento
            args[ConstantPool.GetInt32(3192)] = this.Flags;
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3196)] = StringPool.Get(2276);
            // agregamos el valor del argumento
            args[ConstantPool.GetInt32(3200)] = this.Latitude;
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3204)] = StringPool.Get(2305);
            // agregamos el valor del argumento
            args[ConstantPool.GetInt32(3208)] = this.Longitude;
            // agregamos el nombre del argumento
            args[ConstantPool.GetInt32(3212)] = StringPool.Get(2334);
            // agregamos el valor del argumento
            args[ConstantPool.GetInt32(3216)] = this.HorizontalAccuracy;
            // agregamos el final del texto
            args[ConstantPool.GetInt32(3220)] = StringPool.Get(1667);
            // devolvemos el valor en string del punto
            return string.Concat(args);
        }
        catch (Exception ex)
        {
            ex.Report(this, args, dt);
            throw;
        }
    }
    /// <summary>
    /// Posiciones de los datos dentro de los bytes del punto
    /// </summary>
    private enum PointLayout : int
    {
        /// <summary>
        /// These are byte offsets into the record. Each double takes 8 bytes, for example Latitude
        /// at 22 runs to 30, where the one-byte Flags sits before Longitude at 31. The record is 72
        /// bytes long, and End and Length are the same value.
        /// </summary>
        Bssid = 0,
        Mode = 12,
        PositioningType = 13,
        Ticks = 14,
        Latitude = 22,
        Flags = 30,
        Longitude = 31,
        HorizontalAccuracy = 39,
        Altitude = 47,
        LastResponse = 55,
        Speed = 56,
        Reserved = 64,
        End = 72,
        Length = 72
    }
	#endregion
	}

    public sealed class SatelliteTracker
    {
        /// <summary>
        /// Número de satélites en vista que se ha recibido
        /// desde el último GSV en memoria
        /// </summary>
        public static int SatellitesInView;
        /// <summary>
        /// Movimiento actual del dispositvo (misma direccion)
        /// </summary>
        public static bool IsMoving;

        #region Constructores y Destructores
        public SatelliteTracker()
        {
        }
        #endregion

        #region Eventos
        /// <summary>
        /// One static list shared by every tracker, and it keeps satellites across calls. Entries
        /// are only ever added or updated, never removed.
        /// </summary>
        public static List<Satellite> Satellites =
            new List<Satellite>();
        /// <summary>
        /// Agrega el satélite a la lista de satélites
        /// </summary>
        /// <param name="newSat"></param>
        private static void AddSatellite(Satellite newSat)
        {
            Satellite found = default; SatelliteMatcher matcher = default;
            try
            {
                // construimos la estructura
                matcher = new SatelliteMatcher();
                // agregamos el satélite
                matcher.NewSatellite = newSat;
                // buscamos el satélite en la lista
                found = Satellites.FirstOrDefault(
                    matcher.Matches);
                // si la misma estaba en la lista
                if (found != null)
                {
                    // actualizamos los datos
                    found.Elevation = matcher.NewSatellite.Elevation;
                    found.Azimuth = matcher.NewSatellite.Azimuth;
                    found.Snr = matcher.NewSatellite.Snr;
                }
                // si no estaba en la lista
                else
                    // agregamos el satélite a la lista de satélites
                    Satellites.Add(matcher.NewSatellite);
            }
            catch (Exception ex)
            {
                ex.Report(newSat, found, matcher);
                throw;
            }
        }
        #endregion

        #region Otras clases
        /// <summary>
        /// Compara los satélites con el satélite nuevo
        /// </summary>
        private sealed class SatelliteMatcher
        {
            #region Miembros

            public Satellite NewSatellite;
            #endregion
            /// <summary>
            /// Devuelve si el satélite coincide con el satélite nuevo.
            /// </summary>
            /// <param name="satellite"></param>
            /// <returns></returns>
            public bool Matches(Satellite satellite)
            {
                try
                {
                    // devolvemos si el id del satélite coincide
                    return satellite.Id == this.NewSatellite.Id;
                }
                catch (Exception ex)
                {
                    ex.Report(this, satellite);
                    throw;
                }
            }
        }
        #endregion
    }

    public static class PositionParser
    {
        /// <summary>
        /// Results are kept in static fields that Parse writes. A field whose input is empty or
        /// unreadable keeps its value from an earlier sentence.
        /// </summary>
        public static double Longitude;
        public static double Latitude;
        public static bool IsValid;
        public static double Speed;
        public static bool Parse(string[] fields)
        {
            string status = default, latitude = default;
            string northSouth = default, longitude = default;
            string eastWest = default, speed = default;
            double latDegrees = default, latMinutes = default;
            double lonDegrees = default, lonMinutes = default;
            bool ok = default;
            try
            {
                // The inner catch swallows every exception and turns it into the false result. The
                // outer handler reports only what escapes that.
                try
                {
                    // cogemos el estado
                    status = fields[ConstantPool.GetInt32(3772)];
                    // cogemos la latitud
                    latitude = fields[ConstantPool.GetInt32(3776)];
                    // cogemos la orientación norte / sur
                    northSouth = fields[ConstantPool.GetInt32(3780)];
                    // cogemos la longitud
                    longitude = fields[ConstantPool.GetInt32(3784)];
                    // cogemos la orientación este / oeste
                    eastWest = fields[ConstantPool.GetInt32(3788)];
                    // cogemos la velocidad
                    speed = fields[ConstantPool.GetInt32(3792)];
                    // si hay datos en las coordenadas
                    if (latitude != "" && northSouth != "" &&
                        longitude != "" && eastWest != "" &&
                        latitude.Length > ConstantPool.GetInt32(3796) &&
                        longitude.Length > ConstantPool.GetInt32(3800))
                    {
                        // cogemos los grados de latitud
                        latDegrees = double.Parse(latitude.Substring(
                            ConstantPool.GetInt32(3804), ConstantPool.GetInt32(3808)),
                            CultureInfo.InvariantCulture);
                        // cogemos los minutos de latitud
                        latMinutes = double.Parse(latitude.Substring(
                            ConstantPool.GetInt32(3812)), CultureInfo.InvariantCulture);
                        // cogemos los grados de longitud
                        lonDegrees = double.Parse(longitude.Substring(
                            ConstantPool.GetInt32(3816), ConstantPool.GetInt32(3820)),
                            CultureInfo.InvariantCulture);
                        // cogemos los minutos de longitud
                        lonMinutes = double.Parse(longitude.Substring(
                            ConstantPool.GetInt32(3824)), CultureInfo.InvariantCulture);
                        // calculamos la latitud y la longitud
                        Latitude = latDegrees +
                            latMinutes / ConstantPool.GetDouble(3828);
                        Longitude = lonDegrees +
                            lonMinutes / ConstantPool.GetDouble(3836);
                        // si la orientación es sur
                        if (northSouth == StringPool.Get(2363))
                            // ponemos la latitud en negativo
                            Latitude = -Latitude;
                        // si la orientación es oeste
                        if (eastWest == StringPool.Get(2366))
                            // ponemos la longitud en negativo
                            Longitude = -Longitude;
                    }
                    // Coordinates are already stored by this point. If the speed fails to parse,
                    // Parse returns false even though Latitude and Longitude were updated.
                    if (speed != "")
                        Speed =
                            double.Parse(speed, CultureInfo.InvariantCulture) *
                            ConstantPool.GetDouble(3844);
                    // si hay estado
                    if (status != "")
                    {
                        // Only two status values change IsValid. An empty or unrecognised status
                        // leaves the previous validity in place.
                        if (status == StringPool.Get(2372))
                            IsValid = ConstantPool.GetInt32(3852) != 0;
                        else if (status == StringPool.Get(2375))
                            IsValid = ConstantPool.GetInt32(3856) != 0;
                    }
                    // correcto
                    ok = ConstantPool.GetInt32(3860) != 0;
                }
                // error
                catch
                {
                    // incorrecto
                    ok = ConstantPool.GetInt32(3864) != 0;
                }
                // devolvemos si ha ido bien el parseo
                return ok;
            }
            catch (Exception ex)
            {
                ex.Report(new object[] { fields, status, latitude, northSouth,
                    longitude, eastWest, speed, latDegrees, latMinutes,
                    lonDegrees, lonMinutes, ok });
                throw;
            }
        }
    }

    /// <summary>
    /// Lee la velocidad de los campos recibidos del GPS
    /// </summary>
    public static class SpeedParser
    {
        public static double Speed;
        /// <summary>
        /// Lee la velocidad y devuelve si ha ido bien el parseo.
        /// </summary>
        /// <param name="fields"></param>
        /// <returns></returns>
        public static bool Parse(string[] fields)
        {
            // The failure result is set before the inner try, so any exception there leaves it in
            // place and the method returns it.
            bool ok = default;
            string gpsSpeed = default;
            try
            {
                // por defecto no ha ido bien el parseo
                ok = ConstantPool.GetInt32(3924) != 0;
                try
                {
                    // cogemos la velocidad sobre el terreno
                    gpsSpeed = fields[ConstantPool.GetInt32(3928)];
                    // An empty speed field still counts as success but keeps the previous Speed.
                    // The value is stored exactly as parsed, without the scaling PositionParser
                    // applies to its speed.
                    if (gpsSpeed != "")
                    {
                        // This writes the static Speed field shared by all callers, so the latest
                        // successful sentence wins.
                        SpeedParser.Speed =
                            double.Parse(gpsSpeed, CultureInfo.InvariantCulture);
                    }
                    // correcto
                    ok = ConstantPool.GetInt32(3932) != 0;
                }
                catch
                {
                }
                // devolvemos si ha ido bien el parseo
                return ok;
            }
            catch (Exception ex)
            {
                ex.Report(fields, ok,
                    gpsSpeed);
                throw;
            }
        }
    }
}
