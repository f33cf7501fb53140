/*
 * Moves this object with WASD and tallies the hits and misses that duckPath reports through shot
 * and missed. Two misses in a row invert W and S for 100 frames, and when that ends the streak
 * resets.
 */
using UnityEngine;

public class target : MonoBehaviour
{
    int score = 0;
    int miss = 0;
    int missedInARow = 0;
    float verticalMovement = 0.15f;
    float horizontalMovement = 0.15f;
    int missedTimer = 0;
    bool swap = false;
    void Update()
    {
        if (Input.GetKey(KeyCode.W)){
            if (swap == false){transform.position += new Vector3(0, verticalMovement, 0);}
            if(swap == true){
                transform.position += new Vector3(0,-verticalMovement,0);
            }
        }
        if (Input.GetKey(KeyCode.A)){
            transform.position += new Vector3(-horizontalMovement,0,0);
        }
        if (Input.GetKey(KeyCode.S)){
            if (swap== false){transform.position += new Vector3(0, -verticalMovement, 0);}
            if (swap == true){
                transform.position += new Vector3(0,verticalMovement,0);
            }
        }
            if (Input.GetKey(KeyCode.D)){
            transform.position += new Vector3(horizontalMovement,0,0);
        }
        // Fires only on exactly two misses, and any further misses during the inverted period are
        // dropped when the streak is reset at the end.
        if (missedInARow ==2 && swap ==false)
        {
            swap = true;
            missedTimer = 100;
        }
        // The timer is set to 100 and decremented in the same frame, so the inversion lasts 100
        // frames.
        if(missedTimer!=0) {missedTimer--;}
        if (missedTimer <=0 && swap == true)
        {
            swap = false;
            missedInARow = 0;
        }
    }

    public void shot(){
        score++;
        missedInARow = 0;
    }

    public void missed(){
        miss++;
        missedInARow++;
    }
}
