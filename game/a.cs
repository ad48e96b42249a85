/*
 * Sets the fade defaults: maxAlpha 1, minAlpha 0.8, fadeRate 0.1, alpha 0.1 and up 1. Update and
 * Main are empty.
 */
using System;
using Boo.Lang;
using UnityEngine;

[System.Serializable]
public partial class a : UnityEngine.MonoBehaviour
{
  public float maxAlpha;
  public float minAlpha;
  public float fadeRate;
  public float alpha;
  public int up;

  public a()
  {
    this.maxAlpha = 1f;
    this.minAlpha = 0.8f;
    this.fadeRate = 0.1f;
    this.alpha = 0.1f;
    this.up = 1;
  }

  public virtual void Update()
  {
  }

  public virtual void Main()
  {
  }
}
