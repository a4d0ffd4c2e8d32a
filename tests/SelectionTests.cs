/*
 * Checks the car and track selection screens. Arrow buttons and leftRight1 step Controller.player
 * or Controller.location through four previews, swapping the shown preview and its price, and the
 * play buttons enable only for owned items. Colour buttons and textures set Controller.color and
 * paint the car body, and Back, Home and escape leave for the previous or main screen. Cars builds
 * the four previews shared by these tests.
 */
using System;
using UnityEngine;
using Xunit;

public class SelectionTests
{
	/// <summary>
	/// Builds four Car_Selection previews coloured Green, Red, Blue and Black, each with a Body
	/// child that carries a Renderer and Car_Color_Update.
	/// </summary>
	static GameObject[] Cars()
	{
		GameObject[] cars = Scene.Previews<Car_Selection>("Car");
		string[] colors = { "Green", "Red", "Blue", "Black" };
		for (int n = 0; n < 4; n++)
		{
			cars[n].GetComponent<Car_Selection>().color = colors[n];
			GameObject body = Scene.Child(cars[n], Engine.Prefab("Body"));
			body.AddComponent<Renderer>();
			body.AddComponent<Car_Color_Update>();
		}
		return cars;
	}

	[Fact]
	public void CarSelectionStepsThroughTheCarsWithPreviewsPriceBalanceAndPlay()
	{
		Scene.Boot();
		// Car 2 is marked owned and the balance is 5000.
		Controller.player02 = 1;
		Controller.totalAmount = 5000;
		GameObject[] cars = Cars();
		// The first preview is placed by hand; the arrow buttons replace it.
		UnityEngine.Object.Instantiate(cars[0]);
		Scene.Wire(Scene.Button("Right", 1000, 0).AddComponent<Selection_Button_Right>(), "car_", cars);
		Scene.Wire(Scene.Button("Left", 800, 0).AddComponent<Selection_Button_Left>(), "car_", cars);
		Scene.Wire(new GameObject("LeftRight").AddComponent<leftRight1>(), "car_", cars);
		GUI_Texture_Selection_Button_Play play = Scene.Place(new GameObject("Play").AddComponent<GUI_Texture_Selection_Button_Play>(), 0, 200);
		play.gameObject.AddComponent<Selection_Button_Play>();
		Selection_Button_Play_BKP playBkp = new GameObject("PlayBKP").AddComponent<Selection_Button_Play_BKP>();
		Selection_Info_Price price = Scene.Place(new GameObject("Price").AddComponent<Selection_Info_Price>(), 0, 400);
		Selection_Info_TotalAmount balance = Scene.Place(new GameObject("Balance").AddComponent<Selection_Info_TotalAmount>(), 0, 600);
		GameObject balanceText = new GameObject("BalanceText");
		balanceText.AddComponent<GUIText>();
		balanceText.AddComponent<Selection_Info_totalAmount>();
		// 0.04 s of stepping gives the components their first frames before anything is read.
		Engine.Run(0.04f);

		GameObject car = GameObject.Find("Car");
		Assert.Equal("Green", Controller.color);
		// Car 1 shows price 10000 and balance 5000; after one Right, car 2 shows 14000.
		Assert.Equal("10000", price.text);
		Assert.Equal("5000", balance.text);
		Assert.Equal("5000", balanceText.GetComponent<GUIText>().text);
		Assert.True(play.button);
		// PlayBKP sits at x 0.5 while play is allowed and moves to x 4 when it is not.
		Assert.Equal(0.5f, playBkp.transform.position.x);

		Scene.ClickCanvas(1000, 0);
		Assert.Equal(2, Controller.player);
		// The old preview is destroyed, so its reference now compares false.
		Assert.False(car);
		Assert.Equal("Red", Controller.color);
		Assert.Equal("14000", price.text);
		Assert.True(play.button);

		Scene.ClickCanvas(1000, 0);
		// Car 3 is not owned, so Play is disabled and clicking it leaves the level at MainMenu.
		Assert.Equal("Blue", GameObject.Find("Car").GetComponent<Car_Selection>().color);
		Assert.False(play.button);
		Assert.Equal(4f, playBkp.transform.position.x);
		Scene.ClickCanvas(0, 200);
		Assert.Equal("MainMenu", Application.loadedLevelName);

		// Right stops at car 4, and Left is ignored while a question shows. Four Lefts then stop
		// at car 1 rather than wrapping, and the colour returns to that car's Green.
		Scene.ClickCanvas(1000, 0);
		Scene.ClickCanvas(1000, 0);
		Assert.Equal(4, Controller.player);
		Controller.showingQuestion = true;
		Scene.ClickCanvas(800, 0);
		Assert.Equal(4, Controller.player);
		Controller.showingQuestion = false;
		for (int n = 0; n < 4; n++) Scene.ClickCanvas(800, 0);
		Assert.Equal(1, Controller.player);
		Assert.Equal("Green", Controller.color);

		// leftRight1 answers a click at 15% across and 85% up by stepping to car 2; since car 2 is
		// owned, Play loads Location.
		Scene.Click(Screen.width * 0.15f, Screen.height * 0.85f);
		Assert.Equal(2, Controller.player);
		Assert.Equal("Red", Controller.color);
		Scene.ClickCanvas(0, 200);
		Assert.Equal("Location", Application.loadedLevelName);
	}

	[Fact]
	public void ColourButtonsPaintTheCar()
	{
		Scene.Boot();
		UnityEngine.Object.Instantiate(Cars()[0]);
		Scene.Button("Black", 0, 0).AddComponent<Selection_Button_Color>().color = "Black";
		Scene.Button("Red", 200, 0).AddComponent<Selection_Button_Color>().color = "Red";
		Engine.Frame();
		Renderer body = GameObject.Find("Body").GetComponent<Renderer>();

		// Black sets the colour and paints the body black, and Red is ignored while a question
		// shows.
		Scene.ClickCanvas(0, 0);
		Assert.Equal("Black", Controller.color);
		Assert.Equal(new Color(0, 0, 0, 1), body.material.color);
		Controller.showingQuestion = true;
		Scene.ClickCanvas(200, 0);
		Assert.Equal("Black", Controller.color);
		Controller.showingQuestion = false;

		// Each colour texture is made at x 100+120n and held for 0.04 s. It must set
		// Controller.color to its own type name and play its sound, and the last one, Yellow, sets
		// the body colour checked after the loop.
		Type[] textures = { typeof(Black), typeof(Blue), typeof(Green), typeof(Orange), typeof(Purple), typeof(Red), typeof(Silver), typeof(Yellow) };
		for (int n = 0; n < textures.Length; n++)
		{
			GameObject texture = Scene.Texture(textures[n].Name, 100 + 120 * n, 300);
			texture.AddComponent<AudioSource>();
			// The component type is known only at run time, so the generic AddComponent is called
			// through reflection.
			typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(textures[n]).Invoke(texture, null);
			Engine.Frame();
			Engine.mousePosition = new Vector3(100 + 120 * n, 300, 0);
			Engine.mouseHeld = true;
			Engine.Run(0.04f);
			Engine.mouseHeld = false;
			Assert.Equal(textures[n].Name, Controller.color);
			Assert.True(texture.GetComponent<AudioSource>().isPlaying);
		}
		Assert.Equal((Color)new Color32(131, 107, 0, 255), body.material.color);
	}

	[Fact]
	public void BackAndHomeLeaveTheSelectionScreens()
	{
		Scene.Boot();
		Scene.Load("Selection");
		Scene.Button("Back", 0, 0).AddComponent<Selection_Button_Back>();
		// From Selection, Back by click or escape and Home by a click on its texture all load
		// MainMenu. From Location, Back loads Selection but Home loads MainMenu.
		Scene.ClickCanvas(0, 0);
		Assert.Equal("MainMenu", Application.loadedLevelName);

		Scene.Load("Selection");
		new GameObject("Back").AddComponent<Selection_Button_Back>();
		Scene.Tap("escape");
		Assert.Equal("MainMenu", Application.loadedLevelName);

		Scene.Load("Selection");
		GameObject home = Scene.Texture("Home", 640, 360);
		home.AddComponent<AudioSource>();
		home.AddComponent<Selection_Button_Home>();
		Scene.Click(640, 360);
		Assert.Equal("MainMenu", Application.loadedLevelName);

		Scene.Load("Location");
		Scene.Button("Back", 0, 0).AddComponent<Location_Button_Back>();
		Scene.ClickCanvas(0, 0);
		Assert.Equal("Selection", Application.loadedLevelName);

		Scene.Load("Location");
		new GameObject("Back").AddComponent<Location_Button_Back>();
		Scene.Tap("escape");
		Assert.Equal("Selection", Application.loadedLevelName);

		Scene.Load("Location");
		home = Scene.Texture("Home", 640, 360);
		home.AddComponent<AudioSource>();
		home.AddComponent<Location_Button_Home>();
		Scene.Click(640, 360);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TrackSelectionStepsThroughTheTracksWithPreviewsPriceAndPlay()
	{
		Scene.Boot();
		// Track 3 is marked owned. Track 1 costs 8000 and can be played, track 2 costs 10000 and
		// cannot.
		Controller.location03 = 1;
		GameObject[] tracks = Scene.Previews<Location_Selection>("Location");
		UnityEngine.Object.Instantiate(tracks[0]);
		Scene.Wire(Scene.Button("Right", 1000, 0).AddComponent<Location_Button_Right>(), "location_", tracks);
		Scene.Wire(Scene.Button("Left", 800, 0).AddComponent<Location_Button_Left>(), "location_", tracks);
		GUI_Texture_Location_Button_Play play = Scene.Place(new GameObject("Play").AddComponent<GUI_Texture_Location_Button_Play>(), 0, 200);
		play.gameObject.AddComponent<Location_Button_Play>().loading = Engine.Prefab("Loading");
		Location_Info_Price price = Scene.Place(new GameObject("Price").AddComponent<Location_Info_Price>(), 0, 400);
		Engine.Run(0.04f);

		GameObject track = GameObject.Find("Location");
		Assert.Equal("8000", price.text);
		Assert.True(play.button);
		Assert.Equal(0.5f, play.transform.position.x);

		Scene.ClickCanvas(1000, 0);
		Assert.False(track);
		Assert.NotNull(GameObject.Find("Location"));
		Assert.Equal("10000", price.text);
		Assert.False(play.button);
		Assert.Equal(4f, play.transform.position.x);
		// Play on track 2 spawns no Loading clone; on the owned track 3 it does.
		Scene.ClickCanvas(0, 200);
		Assert.Null(GameObject.Find("Loading(Clone)"));

		Scene.ClickCanvas(1000, 0);
		Assert.True(play.button);
		Scene.ClickCanvas(0, 200);
		Assert.NotNull(GameObject.Find("Loading(Clone)"));

		// Right stops at track 4 and four Lefts stop at track 1.
		Scene.ClickCanvas(1000, 0);
		Scene.ClickCanvas(1000, 0);
		Assert.Equal(4, Controller.location);
		for (int n = 0; n < 4; n++) Scene.ClickCanvas(800, 0);
		Assert.Equal(1, Controller.location);
	}
}
