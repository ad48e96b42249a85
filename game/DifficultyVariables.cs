/*
 * Holds difficulty and scoring values as public fields that can be tuned in the inspector. The
 * component itself does nothing each frame, and ExplodeyLevel reads spawnConstant and
 * spawnVariable to size its block spawns.
 */
using UnityEngine;

public class DifficultyVariables : MonoBehaviour
{
	public int STAGE_MULTIPLIER = 25;
	public float spawnConstant = 0.8f;
	public float spawnVariable = 0.1f;
	public float dSpawnConstant = 0.05f;
	public float dSpawnVariable = 0.01f;
	public int bonusMultiplier = 90;
	public float multiplierWait = 30;
	public int multiplierIncrease = 10;
	public float pointsPerMs = 1;
	public float nextMultiplierIncrease;
	public float lastPointStream;

	// Use this for initialization
	void Start ()
	{
	
	}

	// Update is called once per frame
	void Update ()
	{
	
	}
}
