using System.Collections.Generic;
using UnityEngine;

public class RotationManager : MonoBehaviour
{
    public int currentAngle;
    public float speed = 10f;
    public List<float> cameraAngles;

    // Update is called once per frame
    void Update()
    {
        // Change current angle
        if(Input.GetKeyDown(KeyCode.LeftArrow)) 
        {
            // Modulo of negative numbers is negative in C#.
            // Adding cameraAngles.Count initially makes sure that we do not go below 0 before mod.
            currentAngle = (currentAngle + cameraAngles.Count - 1) % cameraAngles.Count;
        }
        if(Input.GetKeyDown(KeyCode.RightArrow)) 
        {
            // Wraps from the last angle back to the first.
            currentAngle = (currentAngle+1) % cameraAngles.Count;
        }

        // Rotate towards current angle
        Vector3 towerEulerAngles = transform.eulerAngles;
        // Takes the shorter way round the 360 wrap, so from 350 to 10 it turns +20 degrees, at
        // most speed degrees per second.
        float newY = Mathf.MoveTowardsAngle(towerEulerAngles.y, cameraAngles[currentAngle], speed * Time.deltaTime);
        towerEulerAngles.y = newY;
        transform.eulerAngles = towerEulerAngles;
    }
}
