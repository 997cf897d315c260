using UnityEngine;

public class Eyeball : MonoBehaviour
{
    public Transform target;
    public Transform myTransform;

    // Update is called once per frame
    void Update()
    {
        transform.LookAt(target);
        // Moves 2.5 units per second along its own forward axis, now facing the target.
        transform.Translate (Vector3.forward * 2.5f * Time.deltaTime);
    }
}
