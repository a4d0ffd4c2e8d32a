/*
 * Runs a fuel gauge whose static fuel value, capped at 100, drains at 2 units per second. A styled
 * button, drawn in scaled 1920 by 1080 design space, slides right as the fuel falls. When fuel
 * drops below 0.1 while both Controller flags are set, the flags are cleared and a no-fuel message
 * is spawned, followed two seconds later by a score table. Start and Fuel both refill to 100 and
 * return the button to its starting x positions.
 */
using System;
using System.Collections;
using UnityEngine;
[System.Serializable]
public class GamePlay_Fuel : MonoBehaviour
{
	public float native_width;
	public float native_height;
	public float xPositionPortrait;
	public float yPositionPortrait;
	public float xSizePortrait;
	public float ySizePortrait;
	public float xPositionLandScape;
	public float yPositionLandScape;
	public float xSizeLandScape;
	public float ySizeLandScape;
	public GUISkin guiSkin;
	public GUIStyle style_1;
	[NonSerialized]
	static public float fuel = 100f;
	public int depth;
	public GameObject messageNoFuel;
	public GameObject scoreTable;

	public GamePlay_Fuel()
	{
		this.native_width = 1920;
		this.native_height = 1080;
		this.xPositionPortrait = 1;
		this.yPositionPortrait = 1;
		this.xSizePortrait = 1;
		this.ySizePortrait = 1;
		this.xPositionLandScape = 1;
		this.yPositionLandScape = 1;
		this.xSizeLandScape = 1;
		this.ySizeLandScape = 1;
		this.depth = 1;
	}

	public virtual void Start()
	{
		fuel = 100;
		this.xPositionPortrait = 663.2f;
		this.xPositionLandScape = 692;
	}

	public virtual void OnGUI()
	{
		GUI.depth = this.depth;
		GUI.skin = this.guiSkin;
		var scaleX = Screen.width / this.native_width;
		var scaleY = Screen.height / this.native_height;
		GUI.matrix = Matrix4x4.TRS(new Vector3(0, 0, 0), Quaternion.identity, new Vector3(scaleX, scaleY, 1));
		if (Screen.width == 800 || Screen.orientation == ScreenOrientation.LandscapeLeft || Screen.orientation == ScreenOrientation.LandscapeRight || Screen.orientation == ScreenOrientation.LandscapeLeft)
		{
			if (GUI.Button(new Rect(this.xPositionLandScape, this.yPositionLandScape, this.xSizeLandScape, this.ySizeLandScape), string.Empty, this.style_1))
			{
				this.SendMessage("Button", null, SendMessageOptions.DontRequireReceiver);
			}
		}
		else
		{
			if (GUI.Button(new Rect(this.xPositionPortrait, this.yPositionPortrait, this.xSizePortrait, this.ySizePortrait), string.Empty, this.style_1))
			{
				this.SendMessage("Button", null, SendMessageOptions.DontRequireReceiver);
			}
		}
	}

	public virtual void Update()
	{
		// The cap runs before the drain, so a frame that begins above 100 still ends just below
		// it.
		if (fuel > 100)
		{
			fuel = 100;
		}
		if (fuel < 0.1f)
		{
			// Both flags are set false inside the branch, so the message and score table are
			// created once even though fuel stays below 0.1 on later frames.
			if (Controller.canPlay == true && Controller.fuel == true)
			{
				Controller.canPlay = false;
				Controller.fuel = false;
				Instantiate(this.messageNoFuel);
				this.StartCoroutine(this.ScoreTable());
			}
		}
		// From 100, fuel reaches 0.1 after about 49.95 seconds. In that time the portrait x moves
		// about 130 units, from 663.2 to roughly 793, and the landscape x about 120 units, from
		// 692 to roughly 812.
		fuel -= 2f * Time.deltaTime;
		this.xPositionPortrait += 2.6f * Time.deltaTime;
		this.xPositionLandScape += 2.4f * Time.deltaTime;
	}

	public virtual IEnumerator ScoreTable()
	{
		// WaitForSeconds counts scaled time, so this delay stretches or shrinks with
		// Time.timeScale.
		yield return new WaitForSeconds(2);
		Instantiate(this.scoreTable);
	}

	public virtual void Fuel()
	{
		fuel = 100;
		this.xPositionPortrait = 663.2f;
		this.xPositionLandScape = 692;
	}

	public virtual void Main()
	{
	}
}
