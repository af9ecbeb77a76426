// One class, as the tests share Console and Ground.
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void ExampleSettlesRouteAndStops()
	{
		var output = new StringWriter();
		Console.SetOut(output);
		typeof(Tests).Assembly.EntryPoint.Invoke(null, [new string[0]]);
		var text = output.ToString();
		Assert.Contains("DrawLine (0.0, 3.0, 0.0) (4.0, 3.0, 3.0)", text);
		Assert.Contains("WPMaker_T.psd", text);
		Assert.EndsWith("Character_0 stopped at (7.6, 3.0, 0.2)\n", text);
	}

	[Fact]
	public void LoopTurnsBackAndNoWaypointsDisables()
	{
		var walk = new AI_Cha_Walk { Waypoint = [new(), new() { position = new(1.05f, 0, 0) }] };
		for (int i = 0; i < 9; i++) walk.FixedUpdate();
		Assert.True(walk.enabled);
		Assert.Equal(0.5f, walk.transform.position.x, 0.01f);
		var idle = new AI_Cha_Walk { Waypoint = [] };
		idle.Awake();
		Assert.False(idle.enabled);
	}
}
