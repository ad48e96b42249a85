/*
 * After seconds (default 3) from Start, loads the "Title Screen" scene and destroys its own game
 * object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class timeOutToTitleScreen : UnityEngine.MonoBehaviour
{
  public float seconds;

  public timeOutToTitleScreen()
  {
    this.seconds = 3f;
  }

  public virtual IEnumerator Start()
  {
    yield return new UnityEngine.WaitForSeconds(this.seconds);
    // The load completes in the next frame, so the Destroy below still runs.
    UnityEngine.Application.LoadLevel("Title Screen");
    UnityEngine.Object.Destroy(this.gameObject);
  }

  public virtual void Main()
  {
  }
}
