/*
 * Spawns one title effect under this object on the end screen, chosen from the ScoreKeeper on the
 * ScoreTracker object. Its Levelis value picks between the Puzzle prefab set (6) and the set used
 * for every other mode. Its tier then picks one prefab from that set by name through
 * Resources.Load. The instance is placed at this object's position and rotation and parented to
 * it, and all of this happens once, in Start.
 */
using UnityEngine;

public class TitleSpawnerendscreen : MonoBehaviour {
	public Transform Splosion;
	public GameObject otherGameObject;
	/// <summary>
	/// Looked up in Start, so any value assigned in the inspector is replaced.
	/// </summary>
	public ScoreKeeper scoreKeeper;
	// Use this for initialization
	void Start () {
		// Needs an active object named ScoreTracker that has a ScoreKeeper component. If Find
		// returns null, GetComponent on it throws before anything spawns.
		otherGameObject = GameObject.Find("ScoreTracker");
		scoreKeeper = otherGameObject.GetComponent<ScoreKeeper>();

		// The two branches test opposite conditions on Levelis, so exactly one prefab set is
		// considered.
		if (scoreKeeper.Levelis != 6) {
			// Tiers 1 to 9 are matched by equality and 10 and up by >=, so a tier of 0 or below
			// spawns nothing. For example, tier 12 loads the same prefab as tier 10.
			if (scoreKeeper.tier == 1) {
				// Resources.Load returns null when no asset under a Resources folder has this
				// exact name, and Instantiate then throws. The cast also needs the asset to be a
				// GameObject prefab. Parenting keeps the effect moving with this object.
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Rizing star classic"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 2) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Prismatic Lanturn normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 3) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("chromatic champion normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 4) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Radient Beacon normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 5) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Incadesent Beacon normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 6) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("untitled 2 normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 7) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("untitled 3 normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 8) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("untitled 1 normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 9) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Super Nova normal 1"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier >= 10) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Super duper Nova normal"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
		}

		// Puzzle runs (Levelis 6) use their own prefabs, each named with a leading "Puzzle".
		if(scoreKeeper.Levelis == 6){
			if (scoreKeeper.tier == 1) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle Rizing star"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 2) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle Prismatic Lanturn"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 3) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle chromatic champion"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 4) {
				// The tier-to-prefab pairing is set branch by branch here and does not follow the
				// non-puzzle sequence. Tier 4 loads "Puzzle untitled 3", while non-puzzle tier 4
				// loads "Radient Beacon normal", so edit each branch on its own.
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle untitled 3"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 5) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle Radient Beacon"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 6) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle Incadesent Beacon"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 7) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle untitled 2"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 8) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle untitled 1"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier == 9) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle Super Nova"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
			if (scoreKeeper.tier >= 10) {
				GameObject splosion = (GameObject)Instantiate (Resources.Load ("Puzzle Super duper Nova"), transform.position, transform.rotation);
				splosion.transform.parent = (transform);
			}
		}
	}
}
