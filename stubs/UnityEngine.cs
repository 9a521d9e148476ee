// Stand-in for the Unity engine, which is not rebuilt here: only the members the project calls.
// GUILayout.Label writes its text as a line on standard output, in place of the game's screen.
namespace UnityEngine {

	public class MonoBehaviour {
	}

	public static class GUILayout {

		public static void Label(string text)
		{
			System.Console.WriteLine(text);
		}
	}
}
