/*
 * Holds a latitude/longitude pair, flags for whether the fix is valid and whether location is
 * enabled by the user, and a location name that starts empty.
 */
using UnityEngine;
public class GPSCoords
{
	public float lat;
	public float lon;
	public bool isValid;
	public bool isEnabledByUser;
	public string locationName;
	public GPSCoords (float lat, float lon, bool isValid, bool isEnabledByUser)
	{
		this.setCoords (lat, lon);
		this.isValid = isValid;
		this.isEnabledByUser = isEnabledByUser;
		this.locationName = string.Empty;
	}

	public void setCoords (float lat, float lon)
	{
		this.lat = lat;
		this.lon = lon;
	}

}
