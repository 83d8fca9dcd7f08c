using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The engine stand-in's state is static, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from a fresh scene, an empty save and no ads requested; what the scripts print
// (ads shown, sounds, pages opened) is kept in output.
public abstract class GameTest : IDisposable
{
	readonly TextWriter console = Console.Out;
	protected readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		PlayerPrefs.DeleteAll();
		Engine.Reset();
		Interstitial.ResetAll();
		Console.SetOut(output);
	}

	public void Dispose() => Console.SetOut(console);

	protected static Dictionary<string, string> Banners => admob.Admob.Instance().banners;

	protected static GameObject Make(string name, bool active = true)
	{
		var gameObject = new GameObject(name);
		gameObject.SetActive(active);
		return gameObject;
	}

	protected static GameObject[] Many(string name, int count, bool active = false)
	{
		var objects = new GameObject[count];
		for (var i = 0; i < count; i++)
			objects[i] = Make(name + (i + 1), active);
		return objects;
	}

	// What the host does when something tagged so enters the target's collider.
	protected static GameObject Touch(GameObject target, string tag)
	{
		var other = Make(tag);
		other.tag = tag;
		target.SendMessage("OnTriggerEnter", other.AddComponent<Collider>());
		return other;
	}
}
