/*
 * Adds this object's ten weights to the shared ending scores when it is clicked and counts one
 * data item as spent. GoToData reads both totals.
 */
using UnityEngine;

public class clickData : MonoBehaviour
{
	/// <summary>
	/// Weight for endings[0]. Each later field feeds the next index in order, through theo for
	/// endings[9].
	/// </summary>
	public int conquestHelp;
	public int reichHelp;
	public int noHoloHelp;
	public int russiaConquestHelp;
	public int disarms;
	public int cap;
	public int peace;
	public int exSpace;
	public int america;
	public int theo;

	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	/// <summary>
	/// GoToData.Start must have filled endings before any click.
	/// </summary>
	void OnMouseDown(){
		GoToData.endings [0].setScore (GoToData.endings [0].getScore () + conquestHelp);
		GoToData.endings [1].setScore (GoToData.endings [1].getScore () + reichHelp);
		GoToData.endings [2].setScore (GoToData.endings [2].getScore () + noHoloHelp);
		GoToData.endings [3].setScore (GoToData.endings [3].getScore () + russiaConquestHelp);
		GoToData.endings [4].setScore (GoToData.endings [4].getScore () + disarms);
		GoToData.endings [5].setScore (GoToData.endings [5].getScore () + cap);
		GoToData.endings [6].setScore (GoToData.endings [6].getScore () + peace);
		GoToData.endings [7].setScore (GoToData.endings [7].getScore () + exSpace);
		GoToData.endings [8].setScore (GoToData.endings [8].getScore () + america);
		GoToData.endings [9].setScore (GoToData.endings [9].getScore () + theo);
		GoToData.dataSpent++;
		print (GoToData.dataSpent);
		// Removing the object means each item is spent only once.
		Destroy (this.gameObject);
	}
}
