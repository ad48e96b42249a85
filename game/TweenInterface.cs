/*
 * Moves an object over time: tweenMove to a position, tweenDisplace by an offset. The move starts
 * after its delay (none when zero or less), runs evenly over its time, and then calls the callback,
 * if any. Each tween is a TweenInterface component on the moving object that goes when it is done.
 */
using System;
using UnityEngine;

public class TweenInterface : MonoBehaviour
{
	private Vector3 to;
	private Vector3 by;
	private bool isDisplacement;
	private Vector3 from;
	private float time;
	private float startTime;
	private bool hasStarted;
	private Action callback;

	public static void tweenMove (GameObject gameObject, Vector3 to, float time, float delay, Action callback)
	{
		TweenInterface tween = gameObject.AddComponent<TweenInterface> ();
		tween.to = to;
		tween.begin (time, delay, callback);
	}

	public static void tweenDisplace (GameObject gameObject, Vector3 by, float time, float delay, Action callback)
	{
		TweenInterface tween = gameObject.AddComponent<TweenInterface> ();
		tween.by = by;
		tween.isDisplacement = true;
		tween.begin (time, delay, callback);
	}

	private void begin (float time, float delay, Action callback)
	{
		this.time = time;
		this.startTime = Time.time + Mathf.Max (delay, 0);
		this.callback = callback;
		step ();
	}

	void Update ()
	{
		step ();
	}

	private void step ()
	{
		if (Time.time < startTime)
		{
			return;
		}
		if (!hasStarted)
		{
			hasStarted = true;
			from = transform.localPosition;
			if (isDisplacement)
			{
				to = from + by;
			}
		}
		float done = time <= 0 ? 1 : Mathf.Min ((Time.time - startTime) / time, 1);
		transform.localPosition = from + (to - from) * done;
		if (done >= 1)
		{
			enabled = false;
			Destroy (this);
			if (callback != null)
			{
				callback ();
			}
		}
	}
}
