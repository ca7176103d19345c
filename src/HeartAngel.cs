/*
 * Heart item. The first time one ever spawns, it shows a tip prefab and pauses the game, and a
 * PlayerPrefs key stops that from happening again. While isDrag is set, it eases toward thienthan.
 */
using UnityEngine;

public class HeartAngel : MonoBehaviour {

	public bool isDrag;
	public GameObject thienthan;
	GameObject tipTraiTim;


	void Start () {
		if (!PlayerPrefs.HasKey("tipTraiTim"))
		{
			PlayerPrefs.SetInt("tipTraiTim",1);
			tipTraiTim = (GameObject)Instantiate(Resources.Load("tipTraiTim"), transform.position - new Vector3(1.5f,-0.6f,0) , Quaternion.identity);
			TimeScript.paused = true;
		}
	}
	
	// Update is called once per frame
	void Update () {
		if (isDrag){
			transform.position = Vector3.Lerp(transform.position,thienthan.transform.position,3*Time.deltaTime);
		}
	}
}
