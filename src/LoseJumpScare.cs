/*
 * When an object tagged Eye enters this trigger, it plays a sound, swaps the player for a
 * jump-scare camera and flashing object, and disables the Eye; EndJump undoes the swap after 2.03
 * seconds.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class LoseJumpScare : MonoBehaviour
{
    public AudioSource jumpScare;
    public GameObject ThePlayer;
    public GameObject JumpCam;
    public GameObject Flashing;
    
    void OnTriggerEnter (Collider other)
    {
        if(other.gameObject.CompareTag ("Eye"))
        {
            jumpScare.Play();
            JumpCam.SetActive(true);
            ThePlayer.SetActive(false);
            Flashing.SetActive(true);
            other.gameObject.SetActive(false);
            StartCoroutine(EndJump());
        }
    }
    IEnumerator EndJump()
    {
        // The Eye object stays disabled.
        yield return new WaitForSeconds(2.03f);
        ThePlayer.SetActive(true);
        JumpCam.SetActive(false);
        Flashing.SetActive(false);
    }
}
