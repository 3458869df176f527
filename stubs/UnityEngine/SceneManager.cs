// Stand-in for Unity's engine (UnityEngine.SceneManagement): not Unity's code. The scene asked for
// is loaded at the end of the frame, by the host's scene builder.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		public static void LoadScene(string sceneName)
		{
			Engine.sceneToLoad = sceneName;
		}
	}
}
