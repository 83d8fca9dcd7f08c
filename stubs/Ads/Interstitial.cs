// Part of the ad SDK stand-ins, no SDK's own type: one network's full-screen ad. It is ready from
// the frame after it was requested, and showing it uses it up, unless it stays ready.
using System;
using System.Collections.Generic;
using UnityEngine;

public class Interstitial
{
	static readonly List<Interstitial> all = new List<Interstitial>();
	readonly string network;
	readonly bool staysReady;
	int readyFrame = -1;

	public Interstitial(string network, bool staysReady = false)
	{
		this.network = network;
		this.staysReady = staysReady;
		all.Add(this);
	}

	public void Request()
	{
		Console.WriteLine($"{network}: interstitial requested");
		if (readyFrame < 0)
			readyFrame = Time.frameCount + 1;
	}

	public bool IsReady() => readyFrame >= 0 && Time.frameCount >= readyFrame;

	public void Show()
	{
		if (!IsReady())
		{
			Console.WriteLine($"{network}: no interstitial ready");
			return;
		}
		Console.WriteLine($"{network}: interstitial shown");
		if (!staysReady)
			readyFrame = -1;
	}

	// A fresh start for the host or a test: nothing requested, no banners.
	public static void ResetAll()
	{
		foreach (var ad in all)
			ad.readyFrame = -1;
		admob.Admob.Instance().banners.Clear();
	}
}
