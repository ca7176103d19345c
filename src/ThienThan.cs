using UnityEngine;

public class ThienThan : MonoBehaviour
{
    /// <summary>
    /// Static, so every angel shares one flag and the last Start resets it for all.
    /// </summary>
    public static bool move;
    private float delay;
    private float turnDelay;
    private float drift;
    public static bool heart;
    // Use this for initialization
    void Start()
    {
        move = true;
        heart = false;
    }

    // Update is called once per frame
    void Update()
    {
        if(TimeScript.paused)
            return;
        if (!move)
            return;
        delay -= Time.deltaTime;
        turnDelay -= Time.deltaTime;
        if (turnDelay <= 0)
        {
            if (Random.Range(-50, 51) > 0 && transform.rotation == Quaternion.identity)
            {
                transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
            }
            turnDelay = 3;
        }
        if (delay <= 0)
        {
            drift = Random.Range(-1.1f, 1.1f);
            delay = 1;
        }
        // The vertical band is only 1.97 to 2.2; outside it the drift is turned back towards it,
        // so the motion stays close to level.
        if ((transform.position.y > 2.2f && drift < 0) || (transform.position.y <= 1.97f && drift > 0))
        {
            drift = drift * -1;
        }
        // The factor is negative, so the angel moves opposite to the helper for the same facing;
        // the x limits below turn it round at plus or minus 1.24.
        transform.Translate(new Vector3(1, drift, 0) * -0.4f * Time.deltaTime);
        if (transform.position.x <= -1.24f)
        {
            transform.rotation = Quaternion.Euler(new Vector3(0, 180, 0));
        }
        if (transform.position.x >= 1.24f)
        {
            transform.rotation = Quaternion.identity;
        }
    }
    void OnTriggerEnter2D(Collider2D other)
    {
        // Matches the default name Unity gives a spawned "angelItem" prefab; renaming the prefab
        // breaks pickup.
        if (other.name.Equals("angelItem(Clone)"))
        {
            heart = true;
            Destroy(other.gameObject);
        }
    }
}
