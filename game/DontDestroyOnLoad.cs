/*
 * Keeps its GameObject alive across scene loads, from its first Start onward.
 */
using UnityEngine;

public class DontDestroyOnLoad : MonoBehaviour
{
	void Start ()
	{
		DontDestroyOnLoad (gameObject);
	}
	
	void Update ()
	{
	}
}
