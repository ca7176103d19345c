/*
 * Holds the run's score state in statics and draws the HUD: a bar filled in proportion to score
 * over target, plus the score and target amounts. Gains go into scoreNew. When isIncrease is set,
 * Update copies scoreNew into score. If ControllerApplication.numberObject is zero or less and the
 * wagon isn't reeling up, it also sets the timer to 0.
 */
using UnityEngine;

public class Score : MonoBehaviour {

	public GUIStyle ScoreBGStyle ;
	public GUIStyle ScoreBGStyle2 ;
	public GUIStyle ScoreStyle ;
	public GUIStyle MoneyStyle;
	public GUIStyle fontStyle;
	public static int score = 1;
	public static int currentLevel = 0;
	public static int scoreNew = 1;
	public static int[] listTarget = new int[]{900,1992,3996,7986,10336,13400,15555,19108,24066,26490,28860,37945,40810,44766,48168,52742,54000,55684,58632,65244,69494,71944,73950,80988,83780,87333,89830,91814,98190,100000,105244,107374,108866,110355,112404,121196,122624,124576,128250,132144,136136,138100,139999,144760,147120,152120,152325,153120,154728,156410,159968,161626,166145,170110,173711,178310,180515,181760,184999,187960,192490,196264,199810,203772,206122,210076,221178,223028,225970,229100,232208,233750,235800,239309,249412,254666,257112,258120,268562,270366,275912};
	public static int scoreTargetEndless = 900;
	public static bool isIncrease = false;

	public static void setScoreEndless(int points)
	{
		// Adds points to the saved ScoreEndless total and makes the sum the new target. For
		// example, a saved 900 plus 1092 gives 1992.
		scoreTargetEndless = PlayerPrefs.GetInt("ScoreEndless") + points;
		PlayerPrefs.SetInt("ScoreEndless",scoreTargetEndless);
	}

	void Update()
	{
		if (isIncrease)
			IncreaseMoney();
	}

	public static void IncreaseMoney()
	{
		score = scoreNew;
		if (ControllerApplication.numberObject <= 0 && !wagonController.isDragUp)
			TimeScript.Instance.setTime(0);

		isIncrease = false;
	}
 
	void OnGUI(){
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 800.0f, Screen.height/480.0f, 1));
		GUI.Label (new Rect (9, 2, 181, 40), "", ScoreBGStyle);
		GUI.Label (new Rect (9, 2, 181, 40), "", ScoreBGStyle2);
		// Clipping a group to 181*score/target pixels wide crops the full bar. For example, a
		// score of 450 against 900 shows 90 pixels, since integer division drops the .5.
		GUI.BeginGroup (new Rect (9, 2, 181*score/scoreTargetEndless, 40));
		GUI.Label (new Rect (0f ,0f,181,40),"",ScoreStyle);
		GUI.EndGroup ();
		fontStyle.alignment = TextAnchor.UpperLeft;
		GUI.Label (new Rect (9 , 44, 64, 19),""+Target.MoneyFomat(score),fontStyle);
		fontStyle.alignment = TextAnchor.UpperRight;
		GUI.Label (new Rect (120 , 44, 64, 19),""+Target.MoneyFomat(scoreTargetEndless),fontStyle);
		GUI.Label (new Rect (95 ,3,29,35),"",MoneyStyle);
	}
}
