/*
 * A level's score board, best first. The local board lives in PlayerPrefs under the level's local
 * key, starting from HSDefs' default board; online boards arrive as text. Both use one text form:
 * name and score of each row in turn, every field split by HSDefs.splitdelim.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScoreBoardList
{
	private PubVariables.GameLevel gameLevel;
	private List<ScoreBoardUnit> scores = new List<ScoreBoardUnit> ();

	public ScoreBoardList (PubVariables.GameLevel gameLevel)
	{
		this.gameLevel = gameLevel;
	}

	private string localKey ()
	{
		return HSDefs.getHSKeyFromGameLevel (gameLevel, true);
	}

	public void loadLocalLeaderBoard ()
	{
		clear ();
		if (PlayerPrefs.HasKey (localKey ()))
		{
			loadScoresFromString (PlayerPrefs.GetString (localKey ()));
		}
		else
		{
			scores.AddRange (HSDefs.defaultLocalScoreBoard);
		}
	}

	/// <summary>
	/// Puts the score below every row that is at least as good, drops the last row so the board
	/// keeps its length, and stores the board.
	/// </summary>
	public void addAndSaveToLocal (int score)
	{
		int place = 0;
		while (place < scores.Count && scores [place].getScore () >= score)
		{
			place++;
		}
		scores.Insert (place, new ScoreBoardUnit (HSDefs.localText, score, string.Empty));
		scores.RemoveAt (scores.Count - 1);
		PlayerPrefs.SetString (localKey (), getTextValue ());
		PlayerPrefs.Save ();
	}

	public int getHighestScore ()
	{
		return isEmpty () ? 0 : scores [0].getScore ();
	}

	public void loadScoresFromString (string text)
	{
		string[] fields = text.Split (HSDefs.splitdelim);
		for (int i = 0; i + 1 < fields.Length; i += 2)
		{
			scores.Add (new ScoreBoardUnit (fields [i], int.Parse (fields [i + 1]), string.Empty));
		}
	}

	public string getTextValue ()
	{
		List<string> fields = new List<string> ();
		foreach (ScoreBoardUnit unit in scores)
		{
			fields.Add (unit.getName ());
			fields.Add (unit.getScore ().ToString ());
		}
		return string.Join (HSDefs.splitdelim.ToString (), fields.ToArray ());
	}

	public void clear ()
	{
		scores.Clear ();
	}

	public bool isEmpty ()
	{
		return scores.Count == 0;
	}

	/// <summary>
	/// A row past the end of the board has no name and a score of 0.
	/// </summary>
	public ScoreBoardUnit getScoreAtIndex (int index)
	{
		if (index >= scores.Count)
		{
			return new ScoreBoardUnit (string.Empty, 0, string.Empty);
		}
		return scores [index];
	}
}
