/*
 * After seconds (default 3) from Start, loads LevelSymbolBlock and destroys its own game object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class timeOutToSymbol : UnityEngine.MonoBehaviour
{
  public float seconds;

  public timeOutToSymbol()
  {
    this.seconds = 3f;
  }

  public virtual IEnumerator Start()
  {
    yield return new UnityEngine.WaitForSeconds(this.seconds);
    // The load completes in the next frame, so the Destroy below still runs.
    UnityEngine.Application.LoadLevel("LevelSymbolBlock");
    UnityEngine.Object.Destroy(this.gameObject);
  }

  public virtual void Main()
  {
  }
}
