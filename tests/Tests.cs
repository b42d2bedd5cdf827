/*
 * Runs xUnit checks on the example scene by sending all console output, where the stub logger
 * writes, into a per-test writer. The assertions then read the logged calls. The tests cover ad
 * start-up messages, the order of the ad show calls, and a full exit-dialog run: a miss, a Yes
 * click, then a No press and release.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class Tests
{
		StringWriter log = new StringWriter ();

		public Tests ()
		{
				// SetOut replaces the process-wide writer. xUnit makes a new instance for each
				// test, so each test reads only what was logged after its own constructor.
				Console.SetOut (log);
		}

		[Fact]
		public void AdsStart ()
		{
				Scene.Send (new Admanager (), "Start");
				Scene.Send (new Admanager (), "Start");
				// Contains matches substrings, so neither line order nor the repeats from starting
				// twice affect this test.
				foreach (string line in new[] { "Unity Ads starts", "Heyzap starts", "fetches", "Banner Bottom loads", "Bottom shows", "INTERSTITIAL_AD_UNIT_ID loads", "Bottom destroys", "INTERSTITIAL_AD_UNIT_ID destroys" }) {
						Assert.Contains (line, log.ToString ());
				}
		}

		[Fact]
		public void ShowCalls ()
		{
				Admanager ads = new Admanager ();
				Scene.Send (ads, "Start");
				Admanager.ShowAdmobFull ();
				Admanager.showUnityAds ();
				ads.showHZpInterstitial ();
				Assert.EndsWith ("INTERSTITIAL_AD_UNIT_ID shows\nYOUR_ADMOB_INTERSTITIAL_AD_UNIT_ID loads\nUnity Ads shows\nHeyzap interstitial shows\nHeyzap interstitial fetches\n", log.ToString ());
		}

		[Fact]
		public void ExitDialog ()
		{
				ExitDialogScript dialog = Scene.Build ();
				// The first click at (300, 50) falls between the two rectangles. The second, at
				// (150, 50), lands inside Yes.
				Scene.Click (dialog, 300, 50);
				Scene.Click (dialog, 150, 50);
				Assert.Equal ("Plays click\nmouse hit on Yes\nApplication quits\n", log.ToString ());
				Input.mousePosition = new Vector3 { x = 450, y = 50 };
				// After No is pressed but not released, button 1 is expected to show texture 1
				// while the dialog stays open. The release then restores texture 0, closes the
				// dialog, and shows the main menu and score button.
				Scene.Frame (dialog, KeyCode.Mouse0, null);
				Assert.Same (dialog.buttonTexture [1], dialog.menuButtonRenders [1].material.mainTexture);
				Assert.True (dialog.gameObject.activeSelf && !dialog.mainMenu.activeSelf);
				Scene.Frame (dialog, null, KeyCode.Mouse0);
				Assert.Same (dialog.buttonTexture [0], dialog.menuButtonRenders [1].material.mainTexture);
				Assert.True (dialog.mainMenu.activeSelf && dialog.scoreButton.activeSelf && !dialog.gameObject.activeSelf);
		}
}
