/*
 * Destroys its own game object once seconds have passed after Start, 3 by default.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class timeOut : UnityEngine.MonoBehaviour
{
  public float seconds;

  public timeOut()
  {
    this.seconds = 3f;
  }

  public virtual IEnumerator Start()
  {
    // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the wait never ends.
    yield return new UnityEngine.WaitForSeconds(this.seconds);
    UnityEngine.Object.Destroy(this.gameObject);
  }

  public virtual void Main()
  {
  }
}
