/*
 * Runs the example program with console output captured, checking a drawn line, an icon name and
 * the final printed position, then drives walks with a looping route and with no waypoints
 * directly.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void ExampleSettlesRouteAndStops()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		// The example's top-level statements form the assembly entry point, called here with an
		// empty argument array.
		typeof(Tests).Assembly.EntryPoint.Invoke(null, [new string[0]]);
		var text = output.ToString();
		Assert.Contains("DrawLine (0.0, 3.0, 0.0) (4.0, 3.0, 3.0)", text);
		Assert.Contains("WPMaker_T.psd", text);
		Assert.EndsWith("Character_0 stopped at (7.6, 3.0, 0.2)\n", text);
	}

	[Fact]
	public void LoopTurnsBackAndNoWaypointsDisables()
	{
		var walk = new AI_Cha_Walk { Waypoint = [new(), null, new() { position = new(1.05f, 0, 0) }] };
		for (int i = 0; i < 10; i++) walk.FixedUpdate();
		walk.OnDrawGizmos();
		Assert.True(walk.enabled);
		Assert.Equal(0.5f, walk.transform.position.x, 0.01f);
		var idle = new AI_Cha_Walk { Waypoint = [] };
		idle.Awake();
		Assert.False(idle.enabled);
	}
}
