/*
 * Declares an empty component with no fields or behaviour of its own.
 */
using UnityEngine;

[System.Serializable]
public class Selection_Button_BuyNow : MonoBehaviour {
}
