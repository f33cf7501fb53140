/*
 * Moves a duck rightward each frame and reports each escape or hit to the target object.
 * progression counts frames in the current phase: after 240 unshot frames a miss is reported and
 * the duck respawns, while a collision with a collider tagged Target starts a 160-frame fall, then
 * a respawn and one more point of difficulty.
 */
using UnityEngine;

public class duckPath : MonoBehaviour
{
    int progression;
    float difficulty;
    bool gotShot;
    public GameObject target;
    // Start is called before the first frame update
    void Start()
    {
      
    }

    // Update is called once per frame
    void Update()
    {
        progression++;
        if (gotShot == false) {
            // Speed is 0.1 plus 0.01 per difficulty point, so difficulty 5 moves 0.15 units a
            // frame.
            transform.position += new Vector3(0.1f+0.1f*difficulty/10,0,0);
            if (progression >= 240)
            {
                target.GetComponent<target>().missed();
                transform.position = new Vector3(-13f, ((Random.value*6)-1), 0);
                progression = 0;
            }
        }
        if (gotShot == true)
        {
            transform.position += new Vector3(0, -0.2f, 0);
            if (progression >= 160)
            {
                transform.position = new Vector3(-13f, ((Random.value * 6) - 1), 0);
                progression = 0;
                gotShot = false;
                difficulty += 1;
            }
        }
    }
    private void OnCollisionEnter(Collision other)
    {
        if (other.collider.tag=="Target")
        {
            gotShot = true;
            progression = 0;
            target.GetComponent<target>().shot();
        }
    } 
}
