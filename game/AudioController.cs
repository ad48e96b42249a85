/*
 * Loads the saved music and effects volumes and applies the music level to the AudioSource on the
 * object named Music. For any key not yet stored, it first writes the field default of 0.5.
 * sfxLevel is only kept in the field.
 */
using UnityEngine;

public class AudioController : MonoBehaviour {
	public static string musicAudioKey = "MUSICAUDIOKEY";
	public static string sfxAudioKey = "SFXAUDIOKEY";
	
	public float musicLevel = .5f;
	public float sfxLevel = .5f;
	
	// Use this for initialization
	void Start () {
		updateAudioFromKeys();
	}
	
	public void updateAudioFromKeys(){
		// Seeding first means the GetFloat calls below always read a stored value.
		ensureAudioKeysExist();
		
		musicLevel = PlayerPrefs.GetFloat(musicAudioKey);
		sfxLevel = PlayerPrefs.GetFloat(sfxAudioKey);
			
		AudioSource backgroundMusic = GameObject.Find ("Music").GetComponent<AudioSource> ();
		if (backgroundMusic != null) {
			backgroundMusic.volume = musicLevel;
		}
	}
	
	public void ensureAudioKeysExist(){
		
		if (!PlayerPrefs.HasKey(sfxAudioKey)){
			PlayerPrefs.SetFloat(sfxAudioKey, sfxLevel);
		}
		
		if (!PlayerPrefs.HasKey(musicAudioKey)){
			PlayerPrefs.SetFloat(musicAudioKey, musicLevel);
		}
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
