/*
 * Button starts a GoogleIAB purchase whose product comes from Controller.player when question is
 * "Selection", and otherwise from Controller.location, each only for values 2 to 4. Either way,
 * showingQuestion is reset and the parent dialog is destroyed.
 */
using UnityEngine;

[System.Serializable]
public class Question_WatchMovie : MonoBehaviour
{
	public string question = "Selection";

	public void Button() 
	{
		if(question=="Selection"){
			if(Controller.player==2)
				GoogleIAB.Instance().Purchase("car_02");
			
			if(Controller.player==3)
				GoogleIAB.Instance().Purchase("car_03");
			
			if(Controller.player==4)
				GoogleIAB.Instance().Purchase("car_04");
		}
		
		else {
			if(Controller.location==2)
				GoogleIAB.Instance().Purchase("location_02");
			
			if(Controller.location==3)
				GoogleIAB.Instance().Purchase("location_03");
			
			if(Controller.location==4)
				GoogleIAB.Instance().Purchase("location_04");
		}
		
		Controller.showingQuestion = false;
		Destroy(transform.parent.gameObject);
	}

}
