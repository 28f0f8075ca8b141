/*
 * Drives LevelManager and RotationManager one frame at a time through the engine stub, then checks
 * their floor and angle indices and the resulting position and rotation. StartedRig builds a rig
 * whose tower children are floors at the given heights, then runs Start. Frame holds a key for
 * exactly one Update, so GetKeyDown reports it in that frame only.
 */
using UnityEngine;
using Xunit;

public class TowerTests
{
    static LevelManager StartedRig(params float[] heights)
    {
        var rig = new LevelManager { tower = new() };
        foreach (float y in heights)
            rig.tower.Add(new Transform { position = new Vector3 { y = y } });
        rig.SendMessage("Start");
        return rig;
    }

    static void Frame(MonoBehaviour script, KeyCode key = KeyCode.None)
    {
        Input.pressedKey = key;
        script.SendMessage("Update");
        Input.pressedKey = KeyCode.None;
    }

    [Fact]
    public void UpArrowClimbsFloorsInChildOrderAndWrapsToZero()
    {
        // The heights are out of order, so floor 1 is the second child at height 8, not the
        // next-highest height.
        var rig = StartedRig(0, 8, 4);
        Frame(rig, KeyCode.UpArrow);
        Assert.Equal(1, rig.currentFloor);
        Assert.Equal(0.2f, rig.transform.position.y, 4);
        for (int i = 0; i < 100; i++)
            Frame(rig);
        Assert.Equal(8f, rig.transform.position.y);
        Frame(rig, KeyCode.UpArrow);
        // With three floors, these presses go to floor 2 and then wrap to 0.
        Frame(rig, KeyCode.UpArrow);
        Assert.Equal(0, rig.currentFloor);
    }

    [Fact]
    public void NextFloorClimbsOneFloorAndStaysOnTheTop()
    {
        var rig = StartedRig(0, 8);
        rig.NextFloor();
        Assert.Equal(1, rig.currentFloor);
        rig.NextFloor();
        Assert.Equal(1, rig.currentFloor);
    }

    [Fact]
    public void ArrowsWrapAroundTheAnglesAndTowerTurnsTheShortWay()
    {
        var tower = new RotationManager { cameraAngles = new() { 0, 90, 350 } };
        Frame(tower, KeyCode.LeftArrow);
        Assert.Equal(2, tower.currentAngle);
        // The value is -0.2 rather than +0.2 because 350 is 10 degrees below 0, so the short turn
        // runs negative; it still settles at exactly 350, not -10.
        Assert.Equal(-0.2f, tower.transform.eulerAngles.y, 4);
        for (int i = 0; i < 100; i++)
            Frame(tower);
        Assert.Equal(350f, tower.transform.eulerAngles.y);
        Frame(tower, KeyCode.RightArrow);
        Assert.Equal(0, tower.currentAngle);
    }
}
