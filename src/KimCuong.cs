/*
 * Shows MenuController.getKimCuong on its label every frame, and stays blank while isCoin is set.
 */
using UnityEngine;

public class KimCuong : MonoBehaviour {
	
	private UILabel text;

	void Start () {
		text = GetComponent<UILabel>();
	}
	
	void Update () {
		if (MenuController.isCoin){
			text.text = "";
			return;
		}
		text.text = ""+MenuController.getKimCuong;
	}
}
