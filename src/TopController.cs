/*
 * Leaderboard tab of the three-tab panel. Clicking it shows ScrollViewTop and the active sprite,
 * hides the other tabs through their static Instance and raises itself to sorting order 14.
 */
using UnityEngine;

public class TopController : MonoBehaviour {
	public static TopController Instance;
	public Sprite spriteActive;
	public Sprite spriteDeactive;
	GameObject ScrollViewTop;
	void Awake()
	{
		// ScrollViewTop is looked up in Awake, before achievementsController's Start deactivates
		// it, because GameObject.Find does not return inactive objects.
		ScrollViewTop = GameObject.Find("ScrollViewTop");
		Instance = this;
	}

	void Start () {
		
	}
	
	void Update () {
	
	}
	void OnMouseDown(){
		gameObject.GetComponent<SpriteRenderer>().sortingOrder = 14;
		setActive(true);
		achievementsController.Instance.setActive(false);
		DailyGiftController.Instance.setActive(false);
		GameObject.Find("giftMain").GetComponent<SpriteRenderer>().sortingOrder = 8 ;
		GameObject.Find("gift").GetComponent<SpriteRenderer>().sortingOrder = 11 ;
		GameObject.Find("achi").GetComponent<SpriteRenderer>().sortingOrder = 11 ;
	}
	
	public void setActive(bool set){
		ScrollViewTop.SetActive(set);
		if (set) gameObject.GetComponent<SpriteRenderer>().sprite = spriteActive;
		else gameObject.GetComponent<SpriteRenderer>().sprite = spriteDeactive;
	}
}
