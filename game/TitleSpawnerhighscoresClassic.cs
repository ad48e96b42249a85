/*
 * Spawns the title effect for the Classic mode's stored best score under this object. It loads the
 * local Classic leaderboard, turns the highest score into a tier, and instantiates one prefab for
 * that tier's band at this object's position, parented to it. Its bands match those that pick the
 * title text in TitleNameDisplayerHighscoresClassic.
 */
using UnityEngine;

public class TitleSpawnerhighscoresClassic : MonoBehaviour {
	public Transform Splosion;
	public float Level = 1;
	public float Tier;
	public float TierBase;
	public float HighestScore;
	public ScoreBoardList sbl;

	// Use this for initialization
	void Start () {

		// Always the Classic board, whatever Level holds.
		ScoreBoardList sbl = new ScoreBoardList (PubVariables.GameLevel.Classic);
		sbl.loadLocalLeaderBoard ();
		HighestScore = sbl.getHighestScore ();
		// Same formula as the title text. For example, TierBase 500 and a best score of 1200 give
		// 1200/500 + 1 = 3.4, which selects "chromatic champion title".
		Tier = HighestScore / TierBase + 1;

		Debug.Log (sbl.getHighestScore ());
		if (Tier < 2) {
			// This asset name includes a trailing space and must match the Resources asset
			// exactly. A missing asset makes Resources.Load return null and Instantiate throw.
			GameObject splosion = (GameObject)Instantiate(Resources.Load("Rising star title "), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 2 && Tier < 3) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("Prismatic Lanturn title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 3 && Tier < 4) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("chromatic champion title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 4 && Tier < 5) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("Radient Beacon title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 5 && Tier < 6) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("Incadesent Beacon title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 6 && Tier < 7) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("untitled 2 title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 7 && Tier < 8) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("untitled 3 title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 8 && Tier < 9) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("untitled 1 title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		if (Tier >= 9 && Tier < 10) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("Super Nova title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}

		// Open-ended top band: every Tier of 10 or more loads this prefab.
		if (Tier >= 10) {
			GameObject splosion = (GameObject)Instantiate(Resources.Load("Super duper Nova title"), transform.position, transform.rotation);
			splosion.transform.parent = (transform);
		}
	}
}
