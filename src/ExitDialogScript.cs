/*
 * Runs an exit-confirmation dialog. On mouse press it raycasts from uiCamera, plays a click sound
 * and swaps the hit button's texture to buttonTexture[1]. On release it restores the textures,
 * then quits on "Yes" or reactivates the main menu and score button and hides itself on "No".
 */
using UnityEngine;

public class  ExitDialogScript : MonoBehaviour
{
		public GameObject mainMenu;
		public GameObject scoreButton;
		public Camera uiCamera;
		public Renderer[] menuButtonRenders;
		public Texture[] buttonTexture;
		public RaycastHit hit;
		int i;

		// Use this for initialization
		void Start ()
		{
				
		}
	
		// Update is called once per frame
		void Update ()
		{
		
				if (Input.GetKeyDown (KeyCode.Mouse0)) {
						MouseDown (Input.mousePosition);
				}
				if (Input.GetKeyUp (KeyCode.Mouse0)) {
						MouseUp (Input.mousePosition);
				}
		}

		void MouseUp (Vector3 sp)
		{
				i = 0;
				foreach (Renderer buttonRenderer in menuButtonRenders) {
						// The counter limits the reset to the first five renderers; any further
						// ones keep their texture.
						if (i < 5) {
								buttonRenderer.material.mainTexture = buttonTexture [0];
						}
						i++;		
				}
				Ray touchRay = uiCamera.ScreenPointToRay (sp);
				// Hits farther than 500 units are ignored, and the collider's name picks the
				// action.
				if (Physics.Raycast (touchRay, out hit, 500)) {
						switch (hit.collider.name) {
						case "Yes":
								Application.Quit ();
								break;
						case "No":
								mainMenu.SetActive (true);
								scoreButton.SetActive (true);
								this.gameObject.SetActive (false);
								break;
						default:
								break;
			
			
						}
				}
		}

		void MouseDown (Vector3 sp)
		{
				Ray touchRay = uiCamera.ScreenPointToRay (sp);
				if (Physics.Raycast (touchRay, out hit, 500)) {
						// The sound plays for any collider hit, before its name is checked.
						SoundController.Static.PlayClickSound ();
						Debug.Log ("mouse hit on " + hit.collider.name);
						switch (hit.collider.name) {
						case "Yes":
								menuButtonRenders [0].material.mainTexture = buttonTexture [1];
								break;
						case "No":
								menuButtonRenders [1].material.mainTexture = buttonTexture [1];
								break;
						default:
								break;

						}
				}
		}
}
