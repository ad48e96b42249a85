/*
 * Reads and writes two accessibility switches, colour-blind mode and photosensitive mode, stored
 * as 0 or 1 integers in PlayerPrefs under fixed keys.
 */
using UnityEngine;

public class ColorController : MonoBehaviour
{
	private static string colorBlindKey = "_COLORBLINDKEY";
	private static string photoSensitiveKey = "_PHOTOSENSITIVEKEY";

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{

	}

	public bool getColorBlind ()
	{
		// A missing key is written as 0 first, so the first read returns false and also creates
		// the entry.
		if (!PlayerPrefs.HasKey (colorBlindKey))
		{
			PlayerPrefs.SetInt (colorBlindKey, 0);
		}
		return PlayerPrefs.GetInt (colorBlindKey) == 1;
	}

	public bool getPhotoSensitive()
	{
		if (!PlayerPrefs.HasKey (photoSensitiveKey))
		{
			PlayerPrefs.SetInt(photoSensitiveKey,0);
		}
		return PlayerPrefs.GetInt (photoSensitiveKey) == 1;
	}

	public void setColorBlind (bool blindMode)
	{
		// Writes 1 or 0; only 1 reads back as on.
		PlayerPrefs.SetInt (colorBlindKey, blindMode ? 1 : 0);
	}
	public void setPhotoSensitive (bool sensMode)
	{
		PlayerPrefs.SetInt (photoSensitiveKey, sensMode ? 1 : 0);
	}
}
