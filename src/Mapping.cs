using System;
using System.Globalization;
using System.Resources;

namespace VelvoBex
{
    public class Mapping
    {
        private int _mapWidth;
        private int _zoomLevel;

        // INPUT: Latitude of location, distant range of LD sensor in km (used to set map)
        // OUTPUT: URL string
        // Determines the URL required for the google static map image
        public string Map_String(double lat, double lon, int distantRange, ResourceManager rm)
        {
            // Invariant culture keeps a dot as the decimal separator, so the coordinates stay
            // valid in the URL under any locale.
            string latitude = lat.ToString(CultureInfo.InvariantCulture);
            string longitude = lon.ToString(CultureInfo.InvariantCulture);

            // Must run before the URL is built, because it sets the zoom and width used below.
            Calculate_Map_Dimensions(lat, distantRange);

            string result = "https://maps.googleapis.com/maps/api/staticmap?center=" + latitude + "," + longitude +
                            "&zoom=" + _zoomLevel + "&maptype=terrain&size=" + _mapWidth + "x" + _mapWidth +
                            "&scale=2&key=YOUR_GOOGLE_MAPS_API_KEY"; // API Key

            // The Chinese resource set switches to the regional map host; the query stays the
            // same.
            if (rm.BaseName == "VelvoBex.chinese_Lang")
            {
                result = "https://maps.google.cn/maps/api/staticmap?center=" + latitude + "," + longitude +
                         "&zoom=" + _zoomLevel + "&maptype=terrain&size=" + _mapWidth + "x" + _mapWidth +
                         "&scale=2&key=YOUR_GOOGLE_MAPS_API_KEY"; // API Key
            }

            return result;
        }

        // INPUT: Latitude of location, distant range of LD sensor in km
        // OUTPUT: _mapWidth in pixels
        // Calculates the size of the map image required to span the 
        // distant range of the lightning sensor at this location
        private void Calculate_Map_Dimensions(double latitude, int distantRange)
        {
            distantRange *= 1000; // Convert to meters

            // Higher latitudes get a lower zoom, so a wider area fits in the image where the map
            // is stretched.
            if (Math.Abs(latitude) > 69)
            {
                _zoomLevel = 8;
            }
            else if (Math.Abs(latitude) > 44)
            {
                _zoomLevel = 9;
            }
            else // Less than 44
            {
                _zoomLevel = 10;
            }

            // Metres per pixel at this zoom. For example, zoom 10 gives 78261.517 / 1024 * 2 ≈
            // 152.86.
            double metresPerPixel = 78261.517 / Math.Pow(2, _zoomLevel) * 2;
            double cosLatitude = Math.Cos(Math.PI * latitude / 180);
            double latitudeStretch = 1 / cosLatitude; // Supposedly a cheaper calculation

            double halfWidth = distantRange / metresPerPixel;

            // Multiplying by 1/cos widens the image toward the poles, and the width grows without
            // bound near ±90.
            halfWidth *= latitudeStretch; // Pixels needed to span the range at this latitude
            // The cast truncates before doubling. For example, 50 km at latitude 0 gives 50000 /
            // 152.86 ≈ 327.1, then 327 * 2 = 654 px; a range of 0 gives 0.
            _mapWidth = (int)halfWidth * 2;
        }
    }
}
