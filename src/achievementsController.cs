/*
 * Achievements tab of the three-tab panel and its default selection. Start hides the top and gift
 * tabs. Clicking it shows ScrollViewAchievements with the active sprite, deactivates the other
 * tabs and raises its sorting order to 14.
 */
using UnityEngine;

public class achievementsController : MonoBehaviour {
	public Sprite spriteActive;
	public Sprite spriteDeactive;
	public static achievementsController Instance;
	GameObject ScrollViewAchi;
	void Awake()
	{
		ScrollViewAchi = GameObject.Find("ScrollViewAchievements");
		Instance = this;
	}

	// Use this for initialization
	void Start () {
		// This runs in Start, so the other tabs' Awake has already set their Instance and their
		// scroll view reference.
		TopController.Instance.setActive(false);
		DailyGiftController.Instance.setActive(false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnMouseDown(){
		setActive(true);
		TopController.Instance.setActive(false);
		DailyGiftController.Instance.setActive(false);
		gameObject.GetComponent<SpriteRenderer>().sortingOrder = 14;
		GameObject.Find("giftMain").GetComponent<SpriteRenderer>().sortingOrder = 8 ;
		GameObject.Find("gift").GetComponent<SpriteRenderer>().sortingOrder = 11 ;
		GameObject.Find("top").GetComponent<SpriteRenderer>().sortingOrder = 12 ;
	}

	public void setActive(bool set){
		ScrollViewAchi.SetActive(set);
		if (set) gameObject.GetComponent<SpriteRenderer>().sprite = spriteActive;
		else gameObject.GetComponent<SpriteRenderer>().sprite = spriteDeactive;
	}
}
