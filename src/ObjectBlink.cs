/*
 * Moves the object back and forth between its start x and 5 units to its left, easing with Lerp.
 * Because Lerp only approaches its target, the direction flips once the object is within 0.5 units
 * of either end.
 */
using UnityEngine;

public class ObjectBlink : MonoBehaviour
{
    private float startX;
    private float targetX;
    private float maxDistanceX = 5.0f;
    private float offset = 0.5f;

    
    void Start()
    {
        startX = transform.position.x;
        targetX = startX - maxDistanceX;

    }

    void Update()
    {
        transform.position = Vector3.Lerp(transform.position, new Vector3(targetX, transform.position.y, transform.position.z), Time.deltaTime * 3.0f);

        if(transform.position.x < (startX - maxDistanceX) + offset)
        {
            targetX = startX;
        }
        else if(transform.position.x > startX - offset)
        {
            targetX = startX - maxDistanceX;
        }
    }
}
