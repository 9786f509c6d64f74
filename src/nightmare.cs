/*
 * Each frame, turns this object gradually toward the object tagged PlayerOne and moves it forward
 * along its facing.
 */
using System;
using UnityEngine;

[Serializable]
public class nightmare : MonoBehaviour
{
    public Transform target;
    public int moveSpeed;
    public int rotationSpeed;
    public Transform myTransform;

    public nightmare()
    {
        moveSpeed = 3;
        rotationSpeed = 3;
    }

    public void Awake()
    {
        myTransform = transform;
    }

    public void Start()
    {
        target = GameObject.FindWithTag("PlayerOne").transform;
    }

    public void Update()
    {
        // The Slerp factor rotationSpeed*deltaTime closes that fraction of the remaining angle
        // each frame; at 50 fps, 3*0.02 = 0.06, so turning slows as the facing nears the target.
        myTransform.rotation = Quaternion.Slerp(
            myTransform.rotation,
            Quaternion.LookRotation(target.position - myTransform.position),
            rotationSpeed*Time.deltaTime);

        // Advances moveSpeed units per second along the current facing.
        myTransform.position = myTransform.position + myTransform.forward*moveSpeed*Time.deltaTime;
    }
}
