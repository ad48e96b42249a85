/*
 * After seconds (default 3) from Start, loads LevelExplodeyBlock and destroys its own game object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class timeOutToExplodey : UnityEngine.MonoBehaviour
{
  public float seconds;

  public timeOutToExplodey()
  {
    this.seconds = 3f;
  }

  public virtual IEnumerator Start()
  {
    yield return new UnityEngine.WaitForSeconds(this.seconds);
    // The load completes in the next frame, so the Destroy below still runs.
    UnityEngine.Application.LoadLevel("LevelExplodeyBlock");
    UnityEngine.Object.Destroy(this.gameObject);
  }

  public virtual void Main()
  {
  }
}
