/*
 * Saves param[0] as GUID and param[1] as score in a new Score record.
 */
using UnityEngine;
using Parse;

public class ParseScores : MonoBehaviour {

	public void PostScores(object[] param){
		ParseObject score = new ParseObject("Score");
		score["GUID"] = param[0];
		score["score"] = param[1];
		score.SaveAsync();
	}
}
