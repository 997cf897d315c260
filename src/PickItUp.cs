using UnityEngine;

public class PickItUp : MonoBehaviour
{
    //Used for sounds when picking up each potion and once at the end drinking all the potions
    public AudioSource potionSound;
    public AudioSource win;
    private int count; //Keeps track of how many potions have been picked up
    public bool SoundPlayed;

    //picks up the object and removes it
    void OnTriggerEnter (Collider other)
    {
        // Any tagged object counts, so only four objects should carry this tag.
        if(other.gameObject.CompareTag ("Pick Up"))
        {
            potionSound.Play();
            count = count + 1;
            Debug.Log (count);
            other.gameObject.SetActive (false);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Exactly four; a fifth pickup skips past this check, and the flag keeps the win sound
        // from repeating.
        if (count == 4 && SoundPlayed == false)
        {
            win.Play();
            SoundPlayed = true;
        }
        
    }
}
