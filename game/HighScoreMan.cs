/*
 * The base of every script that looks for the player's place or talks to the score server. It
 * finds the device's location and asks the place-name service for its name, downloads a level's
 * scores at a place (or answers from CacheManager's cache) and uploads a score. Every result
 * reaches every enabled HighScoreMan through its virtual handlers, not only the one that asked.
 */
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using UnityEngine;

public class HighScoreMan : MonoBehaviour
{
	/// <summary>
	/// The list is static, so it is shared by every HighScoreMan in every scene. An instance is in
	/// it only while enabled, and its broadcasts reach all of them.
	/// </summary>
	private static List<HighScoreMan> listeners = new List<HighScoreMan> ();

	/// <summary>
	/// This lets one coroutine carry which virtual handler to call on each listener it tells.
	/// </summary>
	private delegate void Handler (HighScoreMan listener, MessageEvent e);

	void OnEnable ()
	{
		// The listener is registered before onOnEnable runs, so a subclass that starts a request
		// there will receive its own answer.
		listeners.Add (this);
		onOnEnable ();
	}

	void OnDisable ()
	{
		listeners.Remove (this);
	}

	void OnDestroy ()
	{
		listeners.Remove (this);
	}

	private void tellEveryone (Handler handler, MessageEvent e)
	{
		// Listeners are copied to an array first, so a handler that enables, disables or destroys
		// a listener doesn't change the list during the loop. Destroyed, disabled or inactive
		// listeners are skipped.
		foreach (HighScoreMan listener in listeners.ToArray ())
		{
			if (listener != null && listener.enabled && listener.gameObject.activeInHierarchy)
			{
				handler (listener, e);
			}
		}
	}

	#region Handlers
	/// <summary>
	/// Subclasses override this hook rather than OnEnable, so registration always happens first.
	/// </summary>
	protected virtual void onOnEnable ()
	{
	}

	protected virtual void onLocationFound (object sender, MessageEvent e)
	{
	}

	protected virtual void onLocationError (object sender, MessageEvent e)
	{
	}

	protected virtual void onLocationTimeOut (object sender, MessageEvent e)
	{
	}

	protected virtual void onScoreFound (object sender, MessageEvent e)
	{
	}

	protected virtual void onScoreDownloadError (object sender, MessageEvent e)
	{
	}

	protected virtual void onScoreUploadError (object sender, MessageEvent e)
	{
	}

	protected virtual void onSuccessfulUpload (object sender, MessageEvent e)
	{
	}
	#endregion

	#region Location
	public void beginLookingForLocation (float seconds)
	{
		StartCoroutine (lookForLocation (seconds));
	}

	/// <summary>
	/// Exactly one of onLocationError, onLocationTimeOut or onLocationFound is broadcast per call.
	/// The service is stopped on every path that started it.
	/// </summary>
	private IEnumerator lookForLocation (float seconds)
	{
		if (!Input.location.isEnabledByUser)
		{
			tellEveryone ((l, e) => l.onLocationError (this, e), new MessageEvent ("Location service is off"));
			yield break;
		}
		Input.location.Start ();
		float giveUpTime = Time.time + seconds;
		// The wait ends when the service leaves Initializing or after the given seconds of game
		// time.
		while (Input.location.status == LocationServiceStatus.Initializing && Time.time < giveUpTime)
		{
			yield return null;
		}
		if (Input.location.status != LocationServiceStatus.Running)
		{
			// The status is read before Stop is called, so the status that ended the wait is the
			// one that decides between timeout and error.
			bool timedOut = Input.location.status == LocationServiceStatus.Initializing;
			Input.location.Stop ();
			if (timedOut)
			{
				tellEveryone ((l, e) => l.onLocationTimeOut (this, e), new MessageEvent ("Location timeout"));
			}
			else
			{
				tellEveryone ((l, e) => l.onLocationError (this, e), new MessageEvent ("Unable to determine device location"));
			}
			yield break;
		}
		LocationInfo fix = Input.location.lastData;
		Input.location.Stop ();
		// The coordinates are kept in HSDefs even if the place-name request that follows fails.
		HSDefs.lastGPSCoords = new GPSCoords (fix.latitude, fix.longitude, true, true);
		// The invariant culture keeps a decimal point in the query, for example
		// "?lat=51.5&lon=-0.12".
		WWW www = new WWW (HSDefs.locationURL + "?lat=" + fix.latitude.ToString (CultureInfo.InvariantCulture) + "&lon=" + fix.longitude.ToString (CultureInfo.InvariantCulture));
		yield return www;
		if (www.error != null)
		{
			tellEveryone ((l, e) => l.onLocationError (this, e), new MessageEvent (www.error));
			yield break;
		}
		// The name is stored with the coordinates before listeners hear it, so their handlers can
		// read it from HSDefs.
		HSDefs.lastGPSCoords.locationName = www.text;
		tellEveryone ((l, e) => l.onLocationFound (this, e), new MessageEvent (www.text));
	}
	#endregion

	#region Scores
	public void beginDownloadingScore (string location, PubVariables.GameLevel gameLevel)
	{
		WWWForm form = new WWWForm ();
		form.AddField ("location", location);
		form.AddField ("gameLevel", gameLevel.ToString ());
		// The level is passed on so the answer's MessageEvent carries which level it belongs to.
		StartCoroutine (post (HSDefs.scoreURL, form, gameLevel, (l, e) => l.onScoreFound (this, e), (l, e) => l.onScoreDownloadError (this, e)));
	}

	public void downloadRegardlessOfCache (string location, PubVariables.GameLevel gameLevel)
	{
		// This always contacts the server, even when the level's scores are cached.
		beginDownloadingScore (location, gameLevel);
	}

	public void onlyDownloadIfNeeded (string location, PubVariables.GameLevel gameLevel)
	{
		if (CacheManager.doesScoreCacheExist (gameLevel))
		{
			// On a cache hit, every listener receives onScoreFound before this call returns, with
			// no request made.
			tellEveryone ((l, e) => l.onScoreFound (this, e), new MessageEvent (CacheManager.getScoreCache (gameLevel), gameLevel));
		}
		else
		{
			beginDownloadingScore (location, gameLevel);
		}
	}

	public void beginUploadingScore (Score score, PubVariables.GameLevel gameLevel)
	{
		WWWForm form = new WWWForm ();
		form.AddField ("location", score.location);
		form.AddField ("gameLevel", score.gameLevel);
		form.AddField ("extraInfo", score.extraInfo);
		form.AddField ("name", score.name);
		form.AddField ("score", score.score);
		// The form sends score.gameLevel. The gameLevel parameter only labels the broadcast event.
		StartCoroutine (post (HSDefs.scoreUploadURL, form, gameLevel, (l, e) => l.onSuccessfulUpload (this, e), (l, e) => l.onScoreUploadError (this, e)));
	}

	/// <summary>
	/// Sends the form to the score server; the answer's text, or the failure's, goes to everyone.
	/// </summary>
	private IEnumerator post (string url, WWWForm form, PubVariables.GameLevel gameLevel, Handler onAnswer, Handler onFailure)
	{
		WWW www = new WWW (url, form);
		yield return www;
		// A non-null error means failure. In that case only the failure handler is broadcast, with
		// the error text.
		if (www.error != null)
		{
			tellEveryone (onFailure, new MessageEvent (www.error, gameLevel));
		}
		else
		{
			tellEveryone (onAnswer, new MessageEvent (www.text, gameLevel));
		}
	}
	#endregion
}
