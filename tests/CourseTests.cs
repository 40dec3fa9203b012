/*
 * These tests drive the course scene through host commands. They check the vehicle choice, lap
 * timing over the checkpoints, Porsche wheel values, F35 movement, and the road and boundary
 * triggers.
 */
using System.Globalization;
using System.Linq;
using Xunit;

public class CourseTests {
	/// <summary>
	/// These are screen points inside the start button and the Porsche choice. Without the Porsche
	/// click, the F35 is chosen.
	/// </summary>
	const string Start = "click 400 120", Porsche = "click 500 290";

	[Fact]
	public void StartsWithTheChosenVehicle() {
		string porsche = Game.Run("course", Porsche, Start, "show");
		Assert.Contains("object porsche on", porsche);
		Assert.Contains("camera cameraPorsche", porsche);
		Assert.Contains("object f35 off", porsche);
		string f35 = Game.Run("course", Start, "show");
		Assert.Contains("object f35 on", f35);
		Assert.Contains("camera cameraF35", f35);
		Assert.Contains("object porsche off", f35);
	}

	[Fact]
	public void LapOverTheCheckpointsShowsItsTime() {
		// "wait 2" runs 100 frames of 0.02 s, so the lap time should land between 2 and 2.2
		// seconds.
		string output = Game.Run("course", Start, "enter point0", "wait 2", "enter point1", "enter point2", "enter point3", "enter point4", "enter point0", "show");
		string score = Game.Lines(output, "text temps Bravo ! Vous avez fait un score de ").Single();
		Assert.InRange(float.Parse(score, CultureInfo.InvariantCulture), 2f, 2.2f);
	}

	[Fact]
	public void CheckpointPassedTwiceCountsOnce() {
		string output = Game.Run("course", Start, "enter point0", "enter point1", "enter point1", "enter point1", "enter point1", "enter point0", "show");
		Assert.StartsWith("Temps : ", Game.Lines(output, "text temps ").Single());
	}

	[Fact]
	public void DrivingThePorsche() {
		string output = Game.Run("course", Porsche, Start, "axis Vertical 1", "press up", "show porsche", "release up", "show porsche",
			"press space", "wait 0.5", "show porsche", "axis Horizontal -1", "show porsche");
		string[] front = { "motorTorque=10 brakeTorque=0 steerAngle=0", "motorTorque=10 brakeTorque=40 steerAngle=0",
			"motorTorque=10 brakeTorque=500 steerAngle=0", "motorTorque=10 brakeTorque=500 steerAngle=-10" };
		string rear = "motorTorque=0 brakeTorque=0 steerAngle=0";
		// Each "show porsche" prints four WheelCollider lines in fl, fr, rl, rr order: the front
		// pair carries the values and the rear pair stays zero. Four shows give 16 lines.
		Assert.Equal(front.SelectMany(f => new[] { f, f, rear, rear }), Game.Lines(output, "WheelCollider: "));
		Assert.Single(Game.Lines(output, "porsche sound frein"));
	}

	[Fact]
	public void TheF35FliesAlongItsLocalMinusXAndTurns() {
		string output = Game.Run("course", Start, "wait 1", "show f35", "axis Horizontal 1", "wait 1", "show f35");
		// Each "wait 1" runs 50 frames; the second reading follows a second of full right input.
		Assert.Equal(new[] { "(-15, 0, 0) rotation (0, 0, 0)", "(-28.41, 0, 6.25) rotation (0, 51, 0)" }, Game.Lines(output, "f35 on position "));
	}

	[Fact]
	public void TheRoadTurnsBlueAndTheBoundaryReloads() {
		// Engine.Frame reloads a level asked for by Application.LoadLevel at the end of a frame,
		// so after the boundary the intro is back on and the F35 is off.
		string output = Game.Run("course", "show route", "enter route", "show route", Start, "enter limite", "wait 0.02", "show");
		Assert.Equal(new[] { "RGBA(0.5, 0.5, 0.5, 0.8)", "RGBA(0, 0, 1, 1)" }, Game.Lines(output, "Renderer: material="));
		Assert.Contains("object intros on", output);
		Assert.Contains("object f35 off", output);
	}
}
