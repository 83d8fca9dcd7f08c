// Stand-in for Unity's scene loading (part of the Unity stand-in): no scenes are stored, so the
// host builds the scene that was asked for; the current scene's objects are dropped.
using System;

namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		// The scene last asked for, by name or build index, for the host to build.
		public static string requested;

		public static void LoadScene(int sceneBuildIndex) => Load(sceneBuildIndex.ToString());

		public static void LoadScene(string sceneName) => Load(sceneName);

		static void Load(string scene)
		{
			Console.WriteLine($"loads scene {scene}");
			requested = scene;
			Engine.DropScene();
		}
	}
}
