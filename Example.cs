// The start: does Unity's part for the scripts.
using UnityEngine;

// The stub's Physics.Raycast hits a flat plane at this height.
Physics.Ground = 2;
new AI_WPMaker().OnDrawGizmos();
var walk = new AI_Cha_Walk { name = "Character_0", Loop = false, Waypoint = new Transform[3] };
for (int i = 0; i < 3; i++)
{
	var wayPoint = new AI_WayPoint();
	// Waypoints land at (0, 9, 0), (4, 9, 3) and (8, 9, 0): x steps by 4, and only the odd index
	// lifts z to 3.
	wayPoint.transform.position = new(i * 4, 9, i % 2 * 3);
	wayPoint.OnDrawGizmos();
	walk.Waypoint[i] = wayPoint.transform;
}
walk.transform.position = walk.Waypoint[0].position;
walk.OnDrawGizmos();
walk.Awake();
while (walk.enabled) walk.FixedUpdate();
Console.WriteLine($"{walk.name} stopped at {walk.transform.position}");
