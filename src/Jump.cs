/*
 * Shows a scare object and plays its sound the first time any collider enters this trigger, then
 * hides the object after 0.8 seconds through a coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Jump : MonoBehaviour
{

    public GameObject scare;
    public bool played;
    public bool trig;
    public AudioSource scareSound;
    public bool triggered;
    // Start is called before the first frame update
    void Start()
    {
        trig = false;
        scare.SetActive(false);
        
    }

    void OnTriggerEnter(Collider other) 
    {
        // The triggered flag limits the scare to one play, so later entries do nothing.
        if(!triggered)
        {
            trig = true; 
        scare.SetActive(true);
        scareSound.Play();
        StartCoroutine(RemoveOverTime());

        triggered = true;
        }
      
    }
    //Removes the scare over time
    IEnumerator RemoveOverTime()
    {
        yield return new WaitForSeconds(0.8f);
        scare.SetActive(false);

    }
}
