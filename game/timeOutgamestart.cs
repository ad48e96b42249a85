/*
 * Destroys its own game object once seconds have passed after Start, 3 by default, and loads no
 * scene.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class timeOutgamestart : UnityEngine.MonoBehaviour
{
  public float seconds;

  public timeOutgamestart()
  {
    this.seconds = 3f;
  }

  public virtual IEnumerator Start()
  {
    // WaitForSeconds counts scaled time, so a Time.timeScale of 0 stalls it.
    yield return new UnityEngine.WaitForSeconds(this.seconds);
    UnityEngine.Object.Destroy(this.gameObject);
  }

  public virtual void Main()
  {
  }
}
