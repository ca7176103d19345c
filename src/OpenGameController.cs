/*
 * Drives an intro scene: a walker and parallax layers scroll until the walker reaches a set x.
 * Then everything stops and this object drops under gravity. Once it is low enough it drifts up
 * slowly. After a short delay the "Levels" scene is loaded with a black fade.
 */
using UnityEngine;

public class OpenGameController: MonoBehaviour{

	public GameObject manWalk,dat;
	private GameObject[] layer1;
	private GameObject[] layer2;
	private GameObject[] layer3;
	private GameObject[] layer4;
	private float speed = 2;
	private bool moveLeft = true;
	public GUIStyle font;
	private Vector2 velocity;
	public float delay;
	public GUIStyle Skip;
	bool isloading;
	
	void Awake(){
		// load sound
		Instantiate(Resources.Load("prefabs/SoundsEffect"));
	
	}
	
	void Start () {
		Screen.fullScreen = true;
		isloading = false;
		Screen.orientation = ScreenOrientation.Landscape;
		velocity = new Vector2(-1f, 0);
		// With speed 2 the walker starts at (-2, 0).
		manWalk.rigidbody2D.velocity = velocity * speed;
		
		
		
		// Each of the tags layer1 to layer3 needs at least three tagged objects, or the indexing
		// below throws.
		layer1 = GameObject.FindGameObjectsWithTag("layer1");
		layer2 = GameObject.FindGameObjectsWithTag("layer2");
		layer3 = GameObject.FindGameObjectsWithTag("layer3");
		layer4 = GameObject.FindGameObjectsWithTag("layer4");
		
		// Layers move opposite to the walker at different rates. For example, (-1, 0) times -0.7
		// gives (0.7, 0), which creates a parallax effect.
		layer1[0].rigidbody2D.velocity = velocity * -0.7f;
		layer1[1].rigidbody2D.velocity = velocity * -0.7f;
		layer1[2].rigidbody2D.velocity = velocity * -0.7f;
		
		layer2[0].rigidbody2D.velocity = velocity * -0.2f;
		layer2[1].rigidbody2D.velocity = velocity * -0.2f;
		layer2[2].rigidbody2D.velocity = velocity * -0.2f;
		
		layer3[0].rigidbody2D.velocity = velocity * -0.4f;
		layer3[1].rigidbody2D.velocity = velocity * -0.4f;
		layer3[2].rigidbody2D.velocity = velocity * -0.4f;
		dat.rigidbody2D.velocity = velocity * -0.6f;
		
	}
	
	
	
	void Update(){
		if(manWalk.transform.position.x <= 7.64f && moveLeft){
			
			this.rigidbody2D.velocity = Vector2.zero;
			manWalk.rigidbody2D.velocity = Vector2.zero;
			manWalk.GetComponent<Animator>().enabled = false;
			velocity.Set(0, -1f);
			speed = 5;
			
			layer1[0].rigidbody2D.velocity = Vector2.zero;
			layer1[1].rigidbody2D.velocity = Vector2.zero;
			layer1[2].rigidbody2D.velocity = Vector2.zero;
			
			layer2[0].rigidbody2D.velocity = Vector2.zero;
			layer2[1].rigidbody2D.velocity = Vector2.zero;
			layer2[2].rigidbody2D.velocity = Vector2.zero;
			
			layer3[0].rigidbody2D.velocity = Vector2.zero;
			layer3[1].rigidbody2D.velocity = Vector2.zero;
			layer3[2].rigidbody2D.velocity = Vector2.zero;
			
			dat.rigidbody2D.velocity = Vector2.zero;
			
			// Clearing moveLeft makes this stop block run only once.
			moveLeft = false;
		
		}
		
		if(!moveLeft){
			if(this.transform.position.y > -1.71f){
           		this.rigidbody2D.fixedAngle = false;
           	 	// Half gravity lets this object fall until it reaches y -1.71.
           	 	this.rigidbody2D.gravityScale = 0.5f;
			}
		}
		
		if(!moveLeft){
			if(this.transform.position.y <= -1.71f){
           		this.rigidbody2D.fixedAngle = false;
           	 	this.rigidbody2D.gravityScale = 0f;

           		if(!isloading){
           			isloading = true;
           		}
				this.rigidbody2D.velocity = new Vector2(0f, 0.1f);
				// delay is public, so its Inspector value counts here. Starting from 0, the level
				// loads after about one second of frames, roughly 60 frames at 60 fps.
				if(delay < 1){
					delay +=Time.deltaTime; 
				}
				else{
					AutoFade.LoadLevel("Levels", 1, 1, Color.black);
				}

       
       }
		}
	}
	
	
	
	

}
