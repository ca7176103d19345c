/*
 * Claim button for a rank reward, chosen by the parent object's name. Each rank has a reward_N
 * key, a LevelHighest requirement and a gem amount. On start, an already-claimed reward removes
 * the button, and bgDisable covers it while the requirement is unmet. Clicking once the
 * requirement holds grants the gems, saves the key and removes the button.
 */
using UnityEngine;

public class RewardController : MonoBehaviour {
	
	/// <summary>
	/// Overlay shown over the button while LevelHighest is below the rank's requirement.
	/// </summary>
	public GameObject bgDisable;
	// Use this for initialization
	void Start () {
		// A parent name that matches no case leaves the button as placed in the scene. Only the
		// presence of reward_N is tested, and OnClick stores 0 as its value.
		switch (transform.parent.name) {
            case "explorer":
			// Destroy takes effect after this frame, so the bgDisable branch below still runs for
			// a claimed reward.
			if (PlayerPrefs.HasKey("reward_" + 1)) Destroy(gameObject);
			// GetInt returns 0 when LevelHighest is unset, so on a fresh save every rank starts
			// locked.
			if (PlayerPrefs.GetInt("LevelHighest") >= 1){
				bgDisable.SetActive(false);
            }
			else {
				bgDisable.SetActive(true);
			}
            break;
            case "bronze claw":
			if (PlayerPrefs.HasKey("reward_" + 2)) Destroy(gameObject);
			if (PlayerPrefs.GetInt("LevelHighest") >= 15){
				bgDisable.SetActive(false);
            }
			else {
				bgDisable.SetActive(true);
			}
            break;
            case "iron claw":
			if (PlayerPrefs.HasKey("reward_" + 3)) Destroy(gameObject);
			if (PlayerPrefs.GetInt("LevelHighest") >= 30){
				bgDisable.SetActive(false);
            }
			else {
				bgDisable.SetActive(true);
			}
            break;
            case "silver claw":
			if (PlayerPrefs.HasKey("reward_" + 4)) Destroy(gameObject);
			if (PlayerPrefs.GetInt("LevelHighest") >= 45){
				bgDisable.SetActive(false);
            }
			else {
				bgDisable.SetActive(true);
			}
            break;
            case "gold claw":
			if (PlayerPrefs.HasKey("reward_" + 5)) Destroy(gameObject);
            if (PlayerPrefs.GetInt("LevelHighest") >= 60)
            {
                bgDisable.SetActive(false);
            }
            else
            {
                bgDisable.SetActive(true);
            }
			break;
            // The thresholds are 1, 15, 30, 45, 60, 80 and 100, for reward keys 1 to 7.
            case "sapphire claw":
			if (PlayerPrefs.HasKey("reward_" + 6)) Destroy(gameObject);
			if (PlayerPrefs.GetInt("LevelHighest") >= 80)
            {
                bgDisable.SetActive(false);
            }
            else
            {
                bgDisable.SetActive(true);
            }
            break;
            case "diamond claw":
			if (PlayerPrefs.HasKey("reward_" + 7)) Destroy(gameObject);
			if (PlayerPrefs.GetInt("LevelHighest") >= 100){
				bgDisable.SetActive(false);
            }
			else {
				bgDisable.SetActive(true);
			}
            break;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Re-checks the same thresholds as Start, so clicking a locked button does nothing.
	/// </summary>
	void OnClick(){
        switch (transform.parent.name)
		{
            case "explorer":
                if (PlayerPrefs.GetInt("LevelHighest") < 1)
                {
                    return;
                }
                // Gem amounts rise by rank: 3, 5, 8, 11, 14, 17 and 20. Explorer grants its gems
                // before saving the key, while the other ranks save first.
                MenuController.setKimCuong(3);
                // Once this key is written, Start destroys this button on later loads.
                PlayerPrefs.SetInt("reward_" + 1, 0);
                Destroy(gameObject);
                break;
            case "bronze claw":
                if (PlayerPrefs.GetInt("LevelHighest") < 15)
                {
                    return;
                }
                PlayerPrefs.SetInt("reward_" + 2, 0);
                MenuController.setKimCuong(5);
                Destroy(gameObject);
                break;
            case "iron claw":
                if (PlayerPrefs.GetInt("LevelHighest") < 30)
                {
                    return;
                }
                PlayerPrefs.SetInt("reward_" + 3, 0);
                MenuController.setKimCuong(8);
                Destroy(gameObject);
                break;
            case "silver claw":
                if (PlayerPrefs.GetInt("LevelHighest") < 45)
                {
                    return;
                }
                PlayerPrefs.SetInt("reward_" + 4, 0);
                MenuController.setKimCuong(11);
                Destroy(gameObject);
                break;
            case "gold claw":
                if (PlayerPrefs.GetInt("LevelHighest") < 60)
                {
                    return;
                }
                PlayerPrefs.SetInt("reward_" + 5, 0);
                MenuController.setKimCuong(14);
                Destroy(gameObject);
                break;
            case "sapphire claw":
                if (PlayerPrefs.GetInt("LevelHighest") < 80)
                {
                    return;
                }
                PlayerPrefs.SetInt("reward_" + 6, 0);
                MenuController.setKimCuong(17);
                Destroy(gameObject);
                break;
            case "diamond claw":
                if (PlayerPrefs.GetInt("LevelHighest") < 100)
                {
                    return;
                }
                PlayerPrefs.SetInt("reward_" + 7, 0);
                MenuController.setKimCuong(20);
                Destroy(gameObject);
                break;
		}
	}
}
