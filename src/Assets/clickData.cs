using UnityEngine;

public class clickData : MonoBehaviour
{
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
	void OnMouseDown(){
		GoToData.edz [0].setScore (GoToData.edz [0].getScore () + conquestHelp);
		GoToData.edz [1].setScore (GoToData.edz [1].getScore () + reichHelp);
		GoToData.edz [2].setScore (GoToData.edz [2].getScore () + noHoloHelp);
		GoToData.edz [3].setScore (GoToData.edz [3].getScore () + russiaConquestHelp);
		GoToData.edz [4].setScore (GoToData.edz [4].getScore () + disarms);
		GoToData.edz [5].setScore (GoToData.edz [5].getScore () + cap);
		GoToData.edz [6].setScore (GoToData.edz [6].getScore () + peace);
		GoToData.edz [7].setScore (GoToData.edz [7].getScore () + exSpace);
		GoToData.edz [8].setScore (GoToData.edz [8].getScore () + america);
		GoToData.edz [9].setScore (GoToData.edz [9].getScore () + theo);
		GoToData.dataSpent++;
		print (GoToData.dataSpent);
		Destroy (this.gameObject);
	}
}
