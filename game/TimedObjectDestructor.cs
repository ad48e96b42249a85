/*
 * Destroys its game object timeOut seconds after Awake, 1 by default, through a string-named
 * Invoke of DestroyNow.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class TimedObjectDestructor : UnityEngine.MonoBehaviour
{
  public float timeOut;
  public bool detachChildren;

  public TimedObjectDestructor()
  {
    this.timeOut = 1f;
  }

  public virtual void Awake()
  {
    this.Invoke("DestroyNow", this.timeOut);
  }

  public virtual void DestroyNow()
  {
    // Unparents the children first, so they survive the destroy.
    if (this.detachChildren)
      this.transform.DetachChildren();

    UnityEngine.Object.DestroyObject(this.gameObject);
  }

  public virtual void Main()
  {
  }
}
