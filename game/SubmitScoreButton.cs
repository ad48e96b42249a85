/*
 * Validates the name typed in the text box and uploads the current end score for the current level
 * once. Any error message is written back into the text box. After a successful upload, the base
 * class calls the override below, which downloads fresh scores, locks the box and plays every
 * attached button animation.
 */
using System;
using System.Text.RegularExpressions;
using UnityEngine;

public class SubmitScoreButton : HighScoreMan
{
	public UIInput textBox;
	private GameObject scoreTracker;
	private GameObject persistantObject;
	private PersistantLoader persistantLoader;
	private ScoreKeeper scoreKeeper;
	private UIButtonPlayAnimation[] uiButtonPlayAnimations;
	private bool hasBeenUploaded;

	private void Start()
	{
		this.uiButtonPlayAnimations = base.gameObject.GetComponents<UIButtonPlayAnimation>();
		this.hasBeenUploaded = false;
		this.scoreTracker = GameObject.Find("ScoreTracker");
		this.persistantObject = GameObject.FindGameObjectWithTag("PersistantObject");
		this.persistantLoader = this.persistantObject.GetComponent<PersistantLoader>();
		this.scoreKeeper = this.scoreTracker.GetComponent<ScoreKeeper>();
	}

	private void Update()
	{
	}

	private void OnClick()
	{
		if (!this.hasBeenUploaded)
		{
			if (this.textBox.text.Contains(",") || this.textBox.text.Contains("!") || this.textBox.text.Contains(".") || this.textBox.text.Contains("?"))
			{
				this.textBox.text = "Name has punctuation!";
			}
			else if (new Regex("\\s*").Match(this.textBox.text).Length == this.textBox.text.Length)
			{
				// The regex matches leading whitespace only, so it spans the whole text just when
				// the text is empty or all whitespace: "  " gives 2 == 2, "a b" gives 0 vs 3.
				this.textBox.text = "Name is empty!";
			}
			else if (this.textBox.text.Length > 8)
			{
				this.textBox.text = "Name over 8 chars!";
			}
			else
			{
				// Set before the upload starts, so later clicks do nothing.
				this.hasBeenUploaded = true;
				PubVariables.GameLevel gameLevel = this.scoreKeeper.getGameLevel();
				Debug.Log(this.scoreKeeper.getGameLevel());
				int endScore = this.scoreKeeper.endScore;
				this.persistantLoader.beginUploadingScore(new Score(HSDefs.lastKnownLocation, gameLevel.ToString(), string.Empty, this.textBox.text, endScore), gameLevel);
				// Drops this level's cached scores right after the upload begins.
				CacheManager.deleteScoreCache(gameLevel);
			}
		}
	}

	protected override void onSuccessfulUpload(object sender, MessageEvent e)
	{
		// Uses the same location and level as the upload to download scores again.
		this.persistantLoader.beginDownloadingScore(HSDefs.lastKnownLocation, this.scoreKeeper.getGameLevel());
		this.textBox.enabled = false;
		foreach (UIButtonPlayAnimation playAnimation in this.uiButtonPlayAnimations)
		{
			playAnimation.Play(true);
		}
		this.textBox.text = "Successful!";
	}
}
