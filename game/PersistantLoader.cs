/*
 * Keeps a single object alive across scenes that restores the last known location from
 * PlayerPrefs, starts a location search and saves any location found; the flag read by
 * getIsLookingForGPS stays true until the search succeeds, fails or times out.
 */
using UnityEngine; 

// Used to load information from the PlayerPrefs file.
public class PersistantLoader : HighScoreMan {
	bool isLookingForGPS;
	public float timeSpentLookingForGPS;

    private static string defaultTag = "PersistantObject";

	protected override void onOnEnable()
	{
        // Runs once per PlayerPrefs store: the first time the key is absent, it is written and the
        // achievements entry is deleted.
        if (!PlayerPrefs.HasKey("UPDATECODE"))
        {
            PlayerPrefs.SetString("UPDATECODE", "1");
            PlayerPrefs.DeleteKey(Acheivements.key);
        }

        tag = defaultTag;

        // The count includes this object, so more than one means another copy already survives
        // from an earlier scene.
        if (GameObject.FindGameObjectsWithTag(tag).Length > 1) {
            Destroy(this);
            Destroy(gameObject);
            return;
        }

        DontDestroyOnLoad(gameObject);

		isLookingForGPS = true;
		loadLastKnownLocation();
		beginLookingForLocation(timeSpentLookingForGPS);
	}

	public bool getIsLookingForGPS()
	{
		return isLookingForGPS;
	}

	void loadLastKnownLocation()
	{
		if (PlayerPrefs.HasKey(HSDefs.keyLastKnownLocation))
		{
			HSDefs.lastKnownLocation = PlayerPrefs.GetString(HSDefs.keyLastKnownLocation);
		}
	}

	void saveLastKnownLocation()
	{
		PlayerPrefs.SetString(HSDefs.keyLastKnownLocation, HSDefs.lastKnownLocation);
	}
	
	protected override void onLocationFound(object sender, MessageEvent e)
	{
		HSDefs.lastKnownLocation = e.message;
		saveLastKnownLocation();
		isLookingForGPS = false;
	}
	
	protected override void onLocationError(object sender, MessageEvent e)
	{
		isLookingForGPS = false;
	}

	protected override void onLocationTimeOut(object sender, MessageEvent e)
	{
		isLookingForGPS = false;
	}
}
