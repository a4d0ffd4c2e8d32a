/*
 * When question is "Selection", starts a GoogleIAB purchase for the selected car (player 2 to 4);
 * otherwise it buys the selected location (2 to 4). It then clears showingQuestion and destroys
 * the parent dialog. Values outside those ranges start no purchase but still close the dialog.
 */
using UnityEngine;

[System.Serializable]
public class Question_Buy_Button_Yes : MonoBehaviour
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
