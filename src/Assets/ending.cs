using UnityEngine;

/// <summary>
/// A mutable pair of score and text. The score starts at 0 and clickData adds to it.
/// </summary>
public class ending
{
	private int score = 0;
	private string text = "";

	public int getScore ()
	{
		return score;
	}

	public string getText ()
	{
		return text;
	}

	public void setScore (int x)
	{
		score = x;
	}

	public void setText (string x)
	{
		text = x;
	}
}
