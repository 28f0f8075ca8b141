using System.Collections.Generic;
using UnityEngine;

public class LevelManager : MonoBehaviour
{
    public int currentFloor;
    public float speed = 10f;
    public Transform tower;

    private List<float> floors;

    // Start is called before the first frame update
    void Start()
    {
        floors = new List<float>();

        // Heights are read once, in child order, so floor indices follow the tower's hierarchy.
        foreach (Transform level in tower)
        {
            floors.Add(level.position.y);
        }
    }

    // Update is called once per frame
    void Update()
    {
        // Change current floor
        if(Input.GetKeyDown(KeyCode.UpArrow)) 
        {
            // Wraps from the top floor back to 0, whereas NextFloor stops at the top.
            currentFloor = (currentFloor+1) % floors.Count;
        }

        // Move tower up/down towards current floor
        Vector3 towerPosition = transform.position;
        // Moves at most speed units per second and never overshoots: at speed 10 and 0.02 s, one
        // frame moves 0.2.
        float newY = Mathf.MoveTowards(towerPosition.y, floors[currentFloor], speed * Time.deltaTime);
        towerPosition.y = newY;
        transform.position = towerPosition;
    }

    public void NextFloor() 
    {
        if (currentFloor == floors.Count - 1) 
            return;
        
        currentFloor++;
    }
}
