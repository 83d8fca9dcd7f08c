using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class LevelTests : GameTest
{
	[Fact]
	public void KeyCountsForTheRunAndTheLifetime()
	{
		PlayerPrefs.SetInt("keys", 4);
		var player = Make("Player");
		var script = player.AddComponent<key>();
		script.keys = Make("keys text").AddComponent<Text>();
		script.keysound = player.AddComponent<AudioSource>();
		Engine.RunFrame(0.1f);
		var pickup = Touch(player, "key");
		Engine.RunFrame(0.1f);
		Assert.Equal(5, PlayerPrefs.GetInt("keys"));
		Assert.Equal("1", script.keys.text);
		Assert.False(pickup.activeSelf);
		Assert.True(script.keysound.isPlaying);
	}
}
