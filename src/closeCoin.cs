/*
 * Closes the coin panel on Escape or on a click. It clears MenuController.isCoin, destroys the
 * parent panel and the "UI Coin(Clone)" object, and in the Menu scene respawns the add-coin button
 * at a fixed position.
 */
using UnityEngine;

public class closeCoin : MonoBehaviour {
    GameObject addCoinButton;

	// Use this for initialization
	void Start () {
        addCoinButton = (GameObject)Resources.Load("prefabs/addCoinButton");
	}
	
	// Update is called once per frame
	void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
		{ 
            MenuController.isCoin = false;
            Destroy (this.transform.parent.gameObject);
            Destroy(GameObject.Find("UI Coin(Clone)"));
            // Returning for Shop changes nothing, since only Menu respawns the button.
            if (Application.loadedLevelName.Equals("Shop"))
            {
                return;
            }
            // The new button is renamed so it lacks the "(Clone)" suffix that Instantiate adds.
            if (Application.loadedLevelName.Equals("Menu"))
            {
                (Instantiate(addCoinButton, new Vector3(-2.565133f,	2.024286f, 0), Quaternion.identity) as GameObject).name="addCoinButton";
            }
		}
    }

    void OnMouseDown()
    {
            MenuController.isCoin = false;
            Destroy(this.transform.parent.gameObject);
            Destroy(GameObject.Find("UI Coin(Clone)"));
            if (Application.loadedLevelName.Equals("Menu"))
            {
                (Instantiate(addCoinButton, new Vector3(-2.565133f, 2.024286f, 0), Quaternion.identity) as GameObject).name = "addCoinButton";
            }
    }
}
