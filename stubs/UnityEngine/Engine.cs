// The Unity stand-in's own loop, not a Unity API: the host runs the scene one frame at a time.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<(float due, MonoBehaviour target, string method)> invokes = new List<(float, MonoBehaviour, string)>();

		internal static void Schedule(MonoBehaviour target, string method, float seconds) => invokes.Add((Time.time + seconds, target, method));

		internal static void DropScene()
		{
			objects.Clear();
			invokes.Clear();
		}

		// A fresh start: no objects, no pending calls, time at 0.
		public static void Reset()
		{
			DropScene();
			Time.timeScale = 1;
			Time.time = Time.deltaTime = 0;
			Time.frameCount = 0;
			SceneManagement.SceneManager.requested = null;
		}

		public static void RunFrame(float seconds)
		{
			Time.frameCount++;
			Time.deltaTime = seconds * Time.timeScale;
			Time.time += Time.deltaTime;
			foreach (var behaviour in Running())
			{
				if (!behaviour.started)
				{
					behaviour.started = true;
					MonoBehaviour.Call(behaviour, "Start");
				}
				MonoBehaviour.Call(behaviour, "FixedUpdate");
				MonoBehaviour.Call(behaviour, "Update");
			}
			foreach (var call in invokes.Where(c => c.due <= Time.time + 0.0001f).OrderBy(c => c.due).ToList())
			{
				if (!invokes.Remove(call))
					continue;
				MonoBehaviour.Call(call.target, call.method);
			}
		}

		// Runs frames of the given length for that many real seconds.
		public static void Run(float seconds, float frame = 0.1f)
		{
			for (var i = 0; i < System.Math.Round(seconds / frame); i++)
				RunFrame(frame);
		}

		static IEnumerable<MonoBehaviour> Running()
		{
			foreach (var gameObject in objects.ToList())
				foreach (var behaviour in gameObject.components.OfType<MonoBehaviour>().ToList())
					if (objects.Contains(gameObject) && gameObject.activeSelf && behaviour.enabled)
						yield return behaviour;
		}
	}
}
