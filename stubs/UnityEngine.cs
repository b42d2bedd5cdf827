// Stand-in for the Unity engine.
namespace UnityEngine
{
		public enum KeyCode { Mouse0 }
		public struct Vector3 { public float x, y; }
		public struct Ray { public Vector3 origin; }
		public struct RaycastHit { public Collider collider; }
		public class Collider { public string name; public float xMin, xMax, yMin, yMax; }
		public class Texture { }
		public class Material { public Texture mainTexture; }
		public class Renderer { public Material material = new Material (); }
		public class AudioSource { public string name; public void Play () { Debug.Log ("Plays " + name); } }
		public class GameObject { public bool activeSelf = true; public void SetActive (bool value) { activeSelf = value; } }
		public class MonoBehaviour { public GameObject gameObject = new GameObject (); }
		public class Camera { public Ray ScreenPointToRay (Vector3 position) { return new Ray { origin = position }; } }
		public static class Physics
		{
				public static Collider[] colliders = { };
				/// <summary>
				/// This raycast ignores maxDistance and the ray's direction. It only tests the
				/// origin's x and y against each collider's rectangle, unlike Unity, which casts
				/// through 3D colliders.
				/// </summary>
				public static bool Raycast (Ray ray, out RaycastHit hit, float maxDistance)
				{
						Vector3 p = ray.origin;
						hit = new RaycastHit { collider = System.Array.Find (colliders, c => c.xMin <= p.x && p.x <= c.xMax && c.yMin <= p.y && p.y <= c.yMax) };
						return hit.collider != null;
				}
		}
		public static class Input
		{
				public static Vector3 mousePosition;
				public static KeyCode? down, up;
				public static bool GetKeyDown (KeyCode key) { return down == key; }
				public static bool GetKeyUp (KeyCode key) { return up == key; }
		}
		public static class Application { public static void Quit () { Debug.Log ("Application quits"); } }
		public static class Debug { public static void Log (object message) { System.Console.WriteLine (message); } }
}
