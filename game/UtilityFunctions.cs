/*
 * Static helpers. Input queries go to one MouseTouchCalculator, which is created on first use on
 * an object named "utilGameObj". Every public input call makes sure that object exists first.
 */
using UnityEngine;

public static class UtilityFunctions
{
	private static GameObject utilGameObj = null;

	private static MouseTouchCalculator MTC;

	public static float getDistance(float a, float b)
	{
		return Mathf.Abs(a - b);
	}

	private static void ensureUtilGameObjExists()
	{
		// Unity's null check is also true for a destroyed object, so a destroyed helper is
		// recreated on the next call.
		if (UtilityFunctions.utilGameObj == null)
		{
			UtilityFunctions.utilGameObj = new GameObject();
			UtilityFunctions.utilGameObj.name = "utilGameObj";
			UtilityFunctions.MTC = UtilityFunctions.utilGameObj.AddComponent<MouseTouchCalculator>();
		}
	}

	public static Vector3 getDragDelta()
	{
		UtilityFunctions.ensureUtilGameObjExists();
		// getDragDelta is called twice, reading the pointer each time; z is always 0.
		return new Vector3(UtilityFunctions.MTC.getDragDelta().x, UtilityFunctions.MTC.getDragDelta().y, 0f);
	}

	public static bool isCurrentlyTouchingObject(GameObject gameObj)
	{
		UtilityFunctions.ensureUtilGameObjExists();
		return UtilityFunctions.MTC.isCurrentlyTouchingObject(gameObj);
	}

	public static bool isClickingObject(GameObject gameObj)
	{
		UtilityFunctions.ensureUtilGameObjExists();
		return UtilityFunctions.MTC.isClickingObject(gameObj);
	}

	public static bool isDragging()
	{
		UtilityFunctions.ensureUtilGameObjExists();
		// getIsDragging runs the calculator's Update before returning the flag.
		return UtilityFunctions.MTC.getIsDragging();
	}
}
