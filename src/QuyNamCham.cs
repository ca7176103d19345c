/*
 * Wanders a character between x = -4 and x = 4 with random vertical drift, unless
 * TimeScript.paused is set or move is false. A tip prefab is spawned only on the first run,
 * tracked by a PlayerPrefs key. Translate moves in local space, so a 180° turn about y reverses
 * horizontal travel; the edge checks and the random turn steer it through rotation alone.
 */
using UnityEngine;

public class QuyNamCham : MonoBehaviour
{
    GameObject tipQuyNamCham;
    public bool move;
    private float delay;
    private float turnDelay;
    private float drift;
    // Use this for initialization
    void Start()
    {
        if (!PlayerPrefs.HasKey("tipQuyNamCham"))
        {
            tipQuyNamCham = (GameObject)Instantiate(Resources.Load("tipQuyNamCham"), transform.position - new Vector3(1, -0.7f, 0), Quaternion.identity);
            PlayerPrefs.SetInt("tipQuyNamCham", 1);
        }
        move = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (TimeScript.paused)
            return;
        if (!move)
            return;
        // Both timers start at 0, so the first frame picks a drift and rolls for a turn.
        delay -= Time.deltaTime;
        turnDelay -= Time.deltaTime;
        if (turnDelay <= 0)
        {
            // The int Random.Range excludes its max and returns -50 to 50, so 50 of 101 values
            // pass; only a character at identity rotation can be flipped here.
            if (Random.Range(-50, 51) > 0 && transform.rotation == Quaternion.identity)
            {
                transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
            }
            turnDelay = 4;
        }
        if (delay <= 0)
        {
            drift = Random.Range(-1.1f, 1.1f);
            delay = 1;
        }
        // Outside the band from -1.5 to 0.4 the vertical drift is turned back towards it until the
        // character is back inside.
        if ((transform.position.y > 0.4f && drift > 0) || (transform.position.y <= -1.5f && drift < 0))
        {
            drift = drift * -1;
        }
        transform.Translate(new Vector3(1, drift, 0) * 0.4f * Time.deltaTime);

        if (transform.position.x <= -4)
        {
            transform.rotation = Quaternion.identity;
        }
        if (transform.position.x >= 4)
        {
            transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
        }
    }
}
