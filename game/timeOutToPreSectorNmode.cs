/*
 * After seconds (default 3) from Start, loads the "pre sectorN mode" scene and destroys its own
 * game object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class timeOutToPreSectorNmode : UnityEngine.MonoBehaviour
{
  public float seconds;

  public timeOutToPreSectorNmode()
  {
    this.seconds = 3f;
  }

  public virtual IEnumerator Start()
  {
    yield return new UnityEngine.WaitForSeconds(this.seconds);
    // The load completes next frame, so the Destroy below still runs.
    UnityEngine.Application.LoadLevel("pre sectorN mode");
    UnityEngine.Object.Destroy(this.gameObject);
  }

  public virtual void Main()
  {
  }
}
