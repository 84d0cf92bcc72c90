using UnityEngine;

public class Move : MonoBehaviour
{

	/// <summary>
	/// Only 0, 1 or 2 move the object; static, so Start resets it.
	/// </summary>
	public static int spot = 1;
	// Use this for initialization
	void Start ()
	{
		spot = 1;
	}
	
	// Update is called once per frame
	void Update ()
	{
	}

	public void moveLeft(){
		if(spot == 1){
			transform.Translate (-56,0,0);
			spot--;
		} else if(spot == 2){
			transform.Translate (-100,0,0);
			spot--;
		}
	}
	public void moveRight(){
		if(spot == 0){
			transform.Translate (56,0,0);
			spot++;
		} else if(spot == 1){
			transform.Translate (100,0,0);
			spot++;
		}
	}
}
