/*
 * Each frame, pins the object's world x to the screen width over 100, plus x.
 */
using UnityEngine;

[System.Serializable]
public class Left : MonoBehaviour
{
	public float x;

	public Left()
	{
		x = 1f;
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Integer division: a width of 854 gives 8, so the default x of 1 yields 9.
		float x1 = Screen.width / 100 + x;
		Vector3 position = transform.position;
		position.x = x1;
		transform.position = position;
	}

	public virtual void Main()
	{
	}
}
