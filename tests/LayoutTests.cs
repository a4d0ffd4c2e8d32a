/*
 * Checks that screen GUI components choose their positions, offsets, insets and scales by screen
 * orientation. It also checks that pressed buttons grow only under a held pointer with no question
 * dialog showing, and that OnGUI buttons hit-test the rectangle for the current orientation.
 * Orient sets the screen and runs one frame, so every layout read after it reflects the new
 * screen. Landscape inputs here are 3,4 and the portrait results come out as 1,1.
 */
using UnityEngine;
using Xunit;

public class LayoutTests
{
	/// <summary>
	/// Sets the screen size and orientation, then steps one frame so components re-read them;
	/// layout asserts must come after this frame.
	/// </summary>
	static void Orient(int width, int height, ScreenOrientation orientation)
	{
		Screen.width = width;
		Screen.height = height;
		Screen.orientation = orientation;
		Engine.Frame();
	}

	[Fact]
	public void ScreenItemsPlaceThemselvesByOrientationAnd800WideCountsAsLandscapeWhereSaid()
	{
		Scene.Boot();
		GUI_Position position = new GameObject("Position").AddComponent<GUI_Position>();
		position.xLandscape = 3; position.yLandscape = 4;
		GameObject text = new GameObject("Text");
		GUIText label = text.AddComponent<GUIText>();
		GUI_Text_New textNew = text.AddComponent<GUI_Text_New>();
		textNew.xLandscape = 3; textNew.yLandscape = 4;
		GUITexture texture = Scene.Texture("Texture", 0, 0).GetComponent<GUITexture>();
		GUI_Texture_New textureNew = texture.gameObject.AddComponent<GUI_Texture_New>();
		textureNew.xLandscape = 3; textureNew.yLandscape = 4;
		GUITexture background = Scene.Texture("BackGround", 0, 0).GetComponent<GUITexture>();
		background.gameObject.AddComponent<BackGround>();
		Left left = new GameObject("Left").AddComponent<Left>();
		Test test = new GameObject("Test").AddComponent<Test>();
		new GameObject("Texture").AddComponent<GUI_Texture>();
		new GameObject("NotButton").AddComponent<GUI_Texture_NotButton>();

		// At 1280x720 landscape every component takes its landscape 3,4. The background inset
		// starts at -50 and runs 20 past each screen edge: 1280+20=1300 and 720+20=740.
		Orient(1280, 720, ScreenOrientation.LandscapeLeft);
		Assert.Equal(new Vector3(3, 4, 0), position.transform.position);
		Assert.Equal(new Vector2(3, 4), label.pixelOffset);
		Assert.Equal(new Rect(3, 4, 100, 100), texture.pixelInset);
		Assert.Equal(new Rect(-50, -50, 1300, 740), background.pixelInset);
		// Left sits at x 13 in landscape and 8 in portrait; Test scales to 0.66 in landscape and 0
		// in portrait.
		Assert.Equal(13, left.transform.position.x);
		Assert.Equal(0.66f, test.transform.localScale.x);

		// At 720-wide portrait everything reads 1,1, and the background inset swaps to 740x1300.
		Orient(720, 1280, ScreenOrientation.Portrait);
		Assert.Equal(new Vector3(1, 1, 0), position.transform.position);
		Assert.Equal(new Vector2(1, 1), label.pixelOffset);
		Assert.Equal(new Rect(1, 1, 100, 100), texture.pixelInset);
		Assert.Equal(new Rect(-50, -50, 740, 1300), background.pixelInset);
		Assert.Equal(8, left.transform.position.x);
		Assert.Equal(0, test.transform.localScale.x);

		// At 800 wide, still portrait, GUI_Position and GUI_Text_New return to the landscape 3,4
		// while GUI_Texture_New keeps 1,1. So only some components treat 800 wide as landscape.
		Orient(800, 1280, ScreenOrientation.Portrait);
		Assert.Equal(new Vector3(3, 4, 0), position.transform.position);
		Assert.Equal(new Vector2(3, 4), label.pixelOffset);
		Assert.Equal(new Rect(1, 1, 100, 100), texture.pixelInset);
	}

	[Fact]
	public void PressedButtonsGrowOnlyWhileHeldOverThemAndNoQuestionShows()
	{
		Scene.Boot();
		GUITexture[] textures = { Scene.Texture("Effect", 0, 0).GetComponent<GUITexture>(), Scene.Texture("New", 0, 0).GetComponent<GUITexture>() };
		GUI_Button_Effect effect = textures[0].gameObject.AddComponent<GUI_Button_Effect>();
		effect.xLandscape = effect.yLandscape = 590;
		GUI_Texture_New textureNew = textures[1].gameObject.AddComponent<GUI_Texture_New>();
		textureNew.xLandscape = textureNew.yLandscape = 590;

		// The pointer at 640,640 lies over both textures placed at 590, and it is held, so both
		// grow to 0.06 by 0.04.
		Engine.mousePosition = new Vector3(640, 640, 0);
		Engine.mouseHeld = true;
		Engine.Frame();
		Assert.All(textures, t => Assert.Equal(new Vector3(0.06f, 0.04f, 1), t.transform.localScale));
		// Three failing cases each leave scale x at 0: a question showing, the pointer moved away,
		// and the button released. All three conditions are needed for the growth.
		Controller.showingQuestion = true;
		Engine.Frame();
		Assert.All(textures, t => Assert.Equal(0, t.transform.localScale.x));
		Controller.showingQuestion = false;
		Engine.mousePosition = new Vector3(100, 100, 0);
		Engine.Frame();
		Assert.All(textures, t => Assert.Equal(0, t.transform.localScale.x));
		Engine.mousePosition = new Vector3(640, 640, 0);
		Engine.mouseHeld = false;
		Engine.Frame();
		Assert.All(textures, t => Assert.Equal(0, t.transform.localScale.x));
	}

	[Fact]
	public void OnGuiButtonsTakeTheRectOfTheOrientation()
	{
		Scene.Boot();
		GUI_Texture_Multiplescreens button = Scene.Button("Red", 0, 0).GetComponent<GUI_Texture_Multiplescreens>();
		button.gameObject.AddComponent<Selection_Button_Color>().color = "Red";
		button.xPositionPortrait = button.yPositionPortrait = 500;
		button.xSizePortrait = button.ySizePortrait = 100;

		// At 720-wide portrait the button uses its portrait rect at 500,500 sized 100, so a click
		// at 0,0 misses and Controller.color stays Green.
		Orient(720, 1280, ScreenOrientation.Portrait);
		Scene.ClickCanvas(0, 0);
		Assert.Equal("Green", Controller.color);
		Scene.ClickCanvas(500, 500);
		Assert.Equal("Red", Controller.color);

		Controller.color = "Green";
		// At 800-wide portrait the button uses the 0,0 position given to Scene.Button, so the hit
		// and miss spots swap.
		Orient(800, 1280, ScreenOrientation.Portrait);
		Scene.ClickCanvas(500, 500);
		Assert.Equal("Green", Controller.color);
		Scene.ClickCanvas(0, 0);
		Assert.Equal("Red", Controller.color);
	}
}
