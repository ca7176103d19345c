/*
 * Breakable object. The first hook contact plays a break sound and animation, makes the wagon reel
 * up and spawns one of two gem prefabs. After a 0.2 s countdown it destroys itself once the
 * animator is in breakIdle.
 */
using UnityEngine;

public class Break : MonoBehaviour {

	Animator animation;
	float delay;
	bool isBreak;

	void Start () {
		animation = GetComponent<Animator>();
		isBreak = false;
	}

	void Update () {
		if (isBreak){
			delay -= Time.deltaTime;
			if (delay > 0)
				return;
			if (animation.GetCurrentAnimatorStateInfo(0).IsName("breakIdle"))
				Destroy(gameObject);
		}
	}

	void OnTriggerEnter2D(Collider2D other){
		// isBreak makes any later hook contact a no-op, so only one gem is ever spawned.
		if (isBreak)
			return;
		if (other.name.Equals("hook")){
			SoundsEffect.Instance.MakeGapHuSound();
			animation.Play("break");
			wagonController.isDragUp = true;
			wagonController.isDragDown = false;
			Hook.setIsTrigger(true);
			isBreak = true;
			delay = 0.2f;
			// Range(0,2) yields 0 or 1, so each gem has an even chance.
			if (Random.Range(0,2) == 1){
				GameObject gem = (GameObject)Instantiate(Resources.Load("prefabs/gem2"), transform.position, Quaternion.identity);
				gem.name = "gem2";
			}
			else {
				GameObject gempink = (GameObject)Instantiate(Resources.Load("prefabs/gem_love"), transform.position, Quaternion.identity);
				gempink.name = "gem_love";
			}
		}
	}
}
