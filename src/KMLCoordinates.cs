/*
 * Holds one geographic position as longitude, latitude and optional altitude, exposed as
 * read-write properties.
 */
namespace FireLog
{
    // Coordinates class.
    // For more information about coordinates, refer to the following link:
    // http://code.google.com/apis/kml/documentation/kmlreference.html#coordinates
    internal class KMLCoordinates
    {
        private double _Altitude;
        private double _Latitude;
        private double _Longitude;

        /// <summary>
        /// The parameterless constructor lets serializers create the object, leaving all three
        /// values at zero.
        /// </summary>
        public KMLCoordinates() { } // Required to prevent serialization error

        /// <summary>
        /// Longitude is taken first, and Altitude keeps its default of zero.
        /// </summary>
        public KMLCoordinates(double Longitude, double Latitude)
        {
            _Longitude = Longitude;
            _Latitude = Latitude;
        }

        public KMLCoordinates(double Longitude, double Latitude, double Altitude)
        {
            _Longitude = Longitude;
            _Latitude = Latitude;
            _Altitude = Altitude;
        }

        public double Altitude
        {
            get { return _Altitude; }
            set { _Altitude = value; }
        }

        public double Latitude
        {
            get { return _Latitude; }
            set { _Latitude = value; }
        }

        public double Longitude
        {
            get { return _Longitude; }
            set { _Longitude = value; }
        }
    }
}
