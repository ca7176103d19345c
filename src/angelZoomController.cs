/*
 * Plays an entrance in three phases, then replaces itself with the thienthan prefab. It grows to
 * full scale while easing toward (1.8, 0, 0), blinks between Normal and Hover for about 1.6 s,
 * then shrinks while easing toward (-1, 2, 0). A tip prefab is spawned only on the first run,
 * tracked through PlayerPrefs.
 */
using UnityEngine;

public class angelZoomController : MonoBehaviour {
    public Sprite Normal;
    public Sprite Hover;

    SpriteRenderer render;
    GameObject tipThienThan;
    bool zoomInc = true;
    private float speedZoom = 2;
    private float delay;
    private bool zoomDec;
    private float delayTime;
	// Use this for initialization
	void Start () {
        if (!PlayerPrefs.HasKey("tipThienThan"))
        {
            tipThienThan = (GameObject)Instantiate(Resources.Load("tipThienThan"), transform.position, Quaternion.identity);
            PlayerPrefs.SetInt("tipThienThan", 1);
        }
        // The catch lets Start carry on when SoundsEffect.Instance is still null, so render is
        // assigned either way.
        try
        {
            SoundsEffect.Instance.MakeNangTienHienHinhSound();

        }
        catch (System.NullReferenceException)
        {
            print("angelZoomController error SoundEffect Instance");
        }
        render =  GetComponent<SpriteRenderer>();
        
	}
	
	// Update is called once per frame
	void Update () {
        // delayTime only advances in the blink phase, so this easing runs through the grow and
        // blink phases and stops once shrinking starts. Slerp with t = 4·deltaTime covers a fixed
        // share of the remaining distance each frame.
        if (delayTime <= 1.6f)
        {
            transform.position = Vector3.Slerp(transform.position, new Vector3(1.8f, 0, 0), 4 * Time.deltaTime);
        }
        if (zoomInc)
        {           
            transform.localScale += new Vector3(speedZoom * Time.deltaTime, speedZoom * Time.deltaTime, 0);
            if (transform.localScale.x >= 1)
            {
                zoomInc = false;
                Instantiate(Resources.Load("Particles/holyExplosionBase"),
                new Vector3(transform.position.x, transform.position.y, 10), Quaternion.identity);
            }
        }
        else if (zoomDec)
        {
            transform.position = Vector3.Slerp(transform.position, new Vector3(-1, 2f, 0), 2 * Time.deltaTime);
            transform.localScale -= new Vector3((speedZoom / 2) * Time.deltaTime, (speedZoom / 2) * Time.deltaTime, 0);
            // At speedZoom/2 = 1 per second, shrinking from 1 to 0.1 takes about 0.9 s.
            if (transform.localScale.x <= 0.1f)
            {
                GameObject thienThan = (GameObject)Instantiate(Resources.Load("thienthan"), transform.position, Quaternion.identity);
                // Renaming drops the "(Clone)" suffix that Unity adds to instantiated objects.
                thienThan.name = "thienthan";
                Destroy(gameObject);
            }
        }
        else
        {
            if (delayTime > 1.6f)
            {
                zoomDec = true;
                return;
            }

            delay += Time.deltaTime;
            delayTime += Time.deltaTime;
            // delay cycles from 0 to 0.4 s, showing Normal for the first 0.2 s and Hover for the
            // next, so about four blinks fit into the 1.6 s.
            if (delay >= 0.2f)
            {
                render.sprite = Hover;
                if (delay >= 0.4f)
                {
                    delay = 0;
                }
            }
            else
            {
                render.sprite = Normal;
            }
        }
	}
}
