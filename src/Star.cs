/*
 * Pops a sprite in and out once: it grows by 5 per second until its x scale reaches 1, then
 * shrinks by 1 per second and destroys itself at 0. From a scale of 0, growing takes 0.2 s and
 * shrinking about 1 s.
 */
using UnityEngine;

public class Star : MonoBehaviour
{
    bool zoom;
    void Start()
    {
        zoom = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (!zoom)
        {
            float step = Time.deltaTime;
            transform.localScale -= new Vector3(step, step, 0);
            if (transform.localScale.x <= 0)
            {
                zoom = true;
                Destroy(gameObject);
            }
        }
        else
        {
            float step = 5 * Time.deltaTime;
            transform.localScale += new Vector3(step, step, 0);
            if (transform.localScale.x >= 1)
            {
                zoom = false;
            }
        }
    }
}
