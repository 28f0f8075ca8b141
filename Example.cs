// Plays the Unity engine's part: builds the scene, then runs one second of frames per input line.
using System;
using UnityEngine;

public static class Example
{
    public static void Main()
    {
        // Four camera angles a quarter-turn apart; the tower's transform children serve as floors
        // at heights 0, 15 and 30.
        var tower = new RotationManager { speed = 45, cameraAngles = new() { 0, 90, 180, 270 } };
        foreach (float y in new float[] { 0, 15, 30 })
            tower.transform.Add(new Transform { position = new Vector3 { y = y } });
        var rig = new LevelManager { tower = tower.transform };
        rig.SendMessage("Start");
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            if (line == "NextFloor")
                rig.NextFloor();
            else if (Enum.IsDefined(typeof(KeyCode), line))
                Input.pressedKey = Enum.Parse<KeyCode>(line);
            // Fifty frames at the stub's fixed 0.02-second deltaTime make one second.
            for (int frame = 0; frame < 50; frame++)
            {
                rig.SendMessage("Update");
                tower.SendMessage("Update");
                // Cleared after the first frame, so GetKeyDown sees the key in that frame only.
                Input.pressedKey = KeyCode.None;
            }
            Console.WriteLine($"floor {rig.currentFloor}, rig y {Math.Round(rig.transform.position.y, 2)}, angle {tower.currentAngle}, tower y {Math.Round(tower.transform.eulerAngles.y, 2)}");
        }
    }
}
