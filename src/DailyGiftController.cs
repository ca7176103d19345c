/*
 * Daily gift tab of a three-tab panel with the top and achievements tabs. Clicking it shows the
 * active sprite, deactivates the other tabs through their static Instance and raises it to sorting
 * order 14 so it draws in front.
 */
using UnityEngine;

public class DailyGiftController : MonoBehaviour {
	public static DailyGiftController Instance;

	public Sprite spriteActive;
	public Sprite spriteDeactive;

	void Awake()
	{
		Instance = this;
	}

	void Start () {
	
	}
	
	void Update () {
	
	}

	void OnMouseDown(){
		gameObject.GetComponent<SpriteRenderer>().sortingOrder = 14;
		setActive(true);
		TopController.Instance.setActive(false);
		achievementsController.Instance.setActive(false);
		GameObject.Find("giftMain").GetComponent<SpriteRenderer>().sortingOrder = 10 ;
		GameObject.Find("achi").GetComponent<SpriteRenderer>().sortingOrder = 12 ;
		GameObject.Find("top").GetComponent<SpriteRenderer>().sortingOrder = 11;

	}

	public void setActive(bool set){
		if (set) gameObject.GetComponent<SpriteRenderer>().sprite = spriteActive;
		else gameObject.GetComponent<SpriteRenderer>().sprite = spriteDeactive;
	}
}
