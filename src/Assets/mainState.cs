using UnityEngine;
using UnityEngine.UI;

public class mainState : MonoBehaviour
{
	public GameObject textThing;
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		// Counts down from 5; GoToData acts once dataSpent passes 4.
		textThing.GetComponent<Text>().text = "Data Spent : " + (5-GoToData.dataSpent);
	}
}
