/*
 * Boots the Controller from Scene.Reset with PlayerPrefs values set before it starts. It checks
 * that the Controller reads saved progress and the Music setting, outlives the switch to MainMenu,
 * and plays music only when Music is saved as ON.
 */
using UnityEngine;
using Xunit;

public class BootTests
{
	[Fact]
	public void BootReadsProgressKeepsItsObjectAndLoadsTheMenuWithMusic()
	{
		Scene.Reset();
		PlayerPrefs.SetInt("TotalAmount", 500);
		PlayerPrefs.SetInt("Player02", 1);
		PlayerPrefs.SetInt("Location03", 1);
		PlayerPrefs.SetString("Music", "ON");
		GameObject controller = Scene.Controller();

		// Splitting the run brackets the switch to MainMenu between 5.9 and 6.1 seconds.
		Engine.Run(5.9f);
		Assert.Equal("", Application.loadedLevelName);
		Engine.Run(0.2f);

		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.Same(controller, GameObject.Find("Controller"));
		Assert.Equal(500, Controller.totalAmount);
		Assert.Equal(1, Controller.player02);
		Assert.Equal(1, Controller.location03);
		Assert.Equal("ON", Controller.music);
		Assert.True(controller.GetComponent<AudioSource>().isPlaying);
	}

	[Fact]
	public void BootWithNoSavedMusicStaysSilent()
	{
		Scene.Reset();
		GameObject controller = Scene.Controller();
		Engine.Run(6.1f);

		Assert.Equal("MainMenu", Application.loadedLevelName);
		Assert.False(controller.GetComponent<AudioSource>().isPlaying);
	}
}
