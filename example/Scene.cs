// The start: does the engine's part.
using System.Reflection;
using UnityEngine;

public class Scene
{
		/// <summary>
		/// Send runs a parameterless non-public instance method by name through reflection, the way
		/// the engine delivers Start and Update. BindingFlags.NonPublic | Instance does not find
		/// public methods.
		/// </summary>
		public static void Send (object script, string message)
		{
				script.GetType ().GetMethod (message, BindingFlags.NonPublic | BindingFlags.Instance).Invoke (script, null);
		}

		public static ExitDialogScript Build ()
		{
				// Starting the sound controller first sets its static instance. The click source's
				// name is the text logged when it plays.
				Send (new SoundController { clickSound = new AudioSource { name = "click" } }, "Start");
				// There are two hit rectangles, both spanning y 0 to 100: Yes covers x 100 to 200
				// and No covers x 400 to 500. A point such as (300, 50) hits neither.
				Physics.colliders = new[] { new Collider { name = "Yes", xMin = 100, xMax = 200, yMax = 100 }, new Collider { name = "No", xMin = 400, xMax = 500, yMax = 100 } };
				return new ExitDialogScript { mainMenu = new GameObject { activeSelf = false }, scoreButton = new GameObject { activeSelf = false }, uiCamera = new Camera (), menuButtonRenders = new[] { new Renderer (), new Renderer () }, buttonTexture = new[] { new Texture (), new Texture () } };
		}

		/// <summary>
		/// This sets which key goes down and which comes up for this frame. Update then runs only
		/// while the dialog's object is active, as the engine skips inactive objects.
		/// </summary>
		public static void Frame (ExitDialogScript dialog, KeyCode? down, KeyCode? up)
		{
				Input.down = down;
				Input.up = up;
				if (dialog.gameObject.activeSelf) {
						Send (dialog, "Update");
				}
		}

		/// <summary>
		/// One click takes two frames at the same point: a Mouse0 press, then a Mouse0 release.
		/// </summary>
		public static void Click (ExitDialogScript dialog, float x, float y)
		{
				Input.mousePosition = new Vector3 { x = x, y = y };
				Frame (dialog, KeyCode.Mouse0, null);
				Frame (dialog, null, KeyCode.Mouse0);
		}

		static void Main (string[] args)
		{
				Admanager ads = new Admanager ();
				Send (ads, "Start");
				Admanager.ShowAdmobFull ();
				Admanager.showUnityAds ();
				ads.showHZpInterstitial ();
				ExitDialogScript dialog = Build ();
				// Arguments are read in x, y pairs, and an odd last one is ignored. For example,
				// "150 50 7" gives one click at (150, 50).
				for (int i = 0; i + 1 < args.Length; i += 2) {
						Click (dialog, float.Parse (args [i]), float.Parse (args [i + 1]));
						Debug.Log ("dialog: " + dialog.gameObject.activeSelf + ", main menu: " + dialog.mainMenu.activeSelf);
				}
		}
}
