using UnityEngine;

public class Flashlight : MonoBehaviour
{
    public Light light;
   
    // Update is called once per frame
    void Update()
    {
            // One left click flips the light; holding the button does not repeat it.
            if(Input.GetMouseButtonDown(0))
            light.enabled = !light.enabled;
    }
}
