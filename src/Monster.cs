 
/*
 * Faces Player2 and moves toward Player each frame at Speed units per second, so it holds still
 * while Speed is 0. A Looking-tagged collider entering its trigger sets Speed to 0, and leaving it
 * sets Speed to 5.
 */
using UnityEngine;


public class Monster : MonoBehaviour
{
   public GameObject Enemy;
    public GameObject Player;
    public Transform Player2;
    public float Speed;

    // Start is called before the first frame update
    void Start()
    {
        Speed = 0;
        
    }

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(Player2);
        transform.position = Vector3.MoveTowards (transform.position, Player.transform.position,Speed * Time.deltaTime);

    }
    void OnTriggerEnter (Collider Coll)
    {
        if(Coll.gameObject.tag == "Looking")
        {
            Speed = 0;
        }
    }
    void OnTriggerExit (Collider Coll)
    {
        if(Coll.gameObject.tag == "Looking")
        {
            Speed = 5;
        }
    }
}
