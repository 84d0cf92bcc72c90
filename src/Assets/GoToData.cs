/*
 * Adds up the player's choices into ten scored endings. Once five data items are spent, it shows
 * the text of the top-scoring ending and moves the camera. The static endings array and dataSpent
 * are shared with clickData, which adds to the scores, and with mainState, which shows how many
 * items are left.
 */
using UnityEngine;
using UnityEngine.UI;

public class GoToData : MonoBehaviour
{
	public static string mode = "main";
	public static ending[] endings = new ending[10];
	public static ending winEnd;
	public GameObject camer;
	public GameObject textEnd;
	public static int dataSpent = 0;

    // Use this for initialization

	void Start ()
    {
		ending endingStates;

		endingStates = new ending ();
		endingStates.setText ("The AI goes on to conquer the planet.");
		endings [0] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes to establish the fourth German Reich. Not good...");
		endings [1] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on to go back in time and stop the holocaust");
		endings [2] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on to help Communism conquer the planet.");
		endings [3] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on disarm the planet, clearly we can't manage ourselves.");
		endings [4] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on to help capitalism conquer the planet.");
		endings [5] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on to establish world peace.");
		endings [6] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on to help us explore space.");
		endings [7] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on help America conquer the world.");
		endings [8] = endingStates;
		endingStates = new ending ();
		endingStates.setText ("The AI goes on to establish a world theocracy.");
		endings [9] = endingStates;
	}

	// Update is called once per frame
	void Update ()
    {
		// This runs on the first frame after the fifth click. Resetting dataSpent below stops it
		// from running again.
		if(dataSpent > 4){
			print ("dsaf");
			int winnerScore = 0;
			int possible = 0;
			for(int i = 0; i < endings.Length; i++){
				possible = endings[i].getScore();
				// The strict comparison keeps the earlier index on a tie, and only a score above
				// zero can win. For example, 3 at slot 1 and 3 at slot 6 picks slot 1.
				if(possible > winnerScore){
					winnerScore = possible;
					winEnd = endings[i];
				}
				// Each score is cleared after it is read, so the next round starts at zero.
				endings [i].setScore (0);
			}
			print (winEnd.getText ());
			textEnd.GetComponent<Text>().text = winEnd.getText();
			// If camer is the object Move shifts, each offset undoes Move's -56 or +100 and ends
			// 50 units right of spot 1.
			if(Move.spot == 0){
				camer.transform.Translate (106,0,0);
			} else if(Move.spot == 1){
				camer.transform.Translate (50,0,0);
			} else {
				camer.transform.Translate (-50,0,0);
			}
			// Move only acts on spots 0 to 2, so 6 blocks further moves.
			Move.spot = 6;
			dataSpent = 0;
		}
    }

    public void move()
    {
		Application.LoadLevel("Data1");
    }
}
