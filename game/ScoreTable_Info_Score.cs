/*
 * Each frame rewrites its text as a dollar sign followed by Controller.score.
 */
using UnityEngine;

[System.Serializable]
public class ScoreTable_Info_Score : MonoBehaviour
{
	public void Start()
	{
		
	}

	public void Update()
	{
		guiText.text = "$ " + Controller.score;
	}
}
