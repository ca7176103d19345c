/*
 * Flies toward the object named goldDraged at about 3 units per second, since lerping toward
 * position plus a unit direction by 3·deltaTime steps 3·deltaTime. On arrival it pays 100 points
 * with a half-size money popup and destroys itself.
 */
using UnityEngine;

public class goldAnTrom : MonoBehaviour {
    Vector3 dir;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        dir = GameObject.Find("goldDraged").transform.position - transform.position;
        dir.Normalize();
        transform.position = Vector3.Lerp(transform.position, transform.position + dir, 3 * Time.deltaTime);
        // Only x is compared, so the payout fires as soon as the object is level with or right of
        // the target, whatever the y gap.
        if (transform.position.x >= GameObject.Find("goldDraged").transform.position.x)
        {
            GameObject money = CreateMoney.createforGold(100, transform.position);
            money.AddComponent(typeof(EmotionalWordScript));
            money.transform.localScale = new Vector3(0.5f, 0.5f, 0);
            Score.score += 100;
            Score.scoreNew += 100;
            Destroy(gameObject);
        }

	}

}
