/*
 * Runs the moto scene and checks the wheel collider settings of the motorbike and the boat, and
 * the end-of-course rating by coins collected. It also checks how Rejouer and pause affect the
 * course timer and coins.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class MotoTests {
	[Fact]
	public void MotorbikeAndBoatControls() {
		string output = Game.Run("moto", "axis Vertical 1", "press space", "release space", "show moto", "press space", "show bateau");
		string front = "motorTorque=0 brakeTorque=100 steerAngle=0", rear = "motorTorque=10 brakeTorque=0 steerAngle=0";
		string boat = "motorTorque=10 brakeTorque=500 steerAngle=0", still = "motorTorque=0 brakeTorque=0 steerAngle=0";
		Assert.Equal(new[] { front, front, rear, rear, boat, boat, still, still }, Game.Lines(output, "WheelCollider: "));
	}

	[Theory]
	[InlineData(4, "Nul")]
	[InlineData(5, "Moyen")]
	[InlineData(10, "Très Bien")]
	[InlineData(15, "Parfait")]
	public void CoinCourseRatesTheScore(int coins, string rating) {
		// Entering debutfin starts the course, and each coin is entered once. Piece1 is then
		// entered again and must not add, and debutfin ends the course two seconds later. Each
		// coin is worth 10, so 5 coins gives 50 and Moyen.
		var commands = new List<string> { "enter debutfin" };
		commands.AddRange(Enumerable.Range(1, coins).Select(i => "enter piece" + i));
		commands.AddRange(new[] { "enter piece1", "wait 2", "enter debutfin", "show" });
		string output = Game.Run("moto", commands.ToArray());
		Assert.Contains("text score " + rating + " ! Vous avez fait un score de " + coins * 10 + " en 2 secondes !", output);
	}

	[Fact]
	public void RejouerAfterTheFinishStartsAFreshCourse() {
		string output = Game.Run("moto", "enter debutfin", "enter piece1", "enter debutfin", "click 20 20", "wait 0.02", "enter debutfin", "wait 1", "show");
		Assert.Equal("Score : 0 | Temps : 1 secondes", Game.Lines(output, "text score ").Single());
	}

	[Fact]
	public void PauseStopsTheTimerAndRejouerRebuilds() {
		string output = Game.Run("moto", "enter debutfin", "enter piece1", "wait 1", "click 700 20", "wait 2", "show",
			"click 700 20", "wait 1", "show", "click 20 20", "wait 0.02", "show piece1");
		Assert.Equal(new[] { "0", "1" }, Game.Lines(output, "timeScale "));
		// The timer is expected to hold at 1 second through two paused seconds, then reach 2 after
		// one running second.
		Assert.Equal(new[] { "Score : 10 | Temps : 1 secondes", "Score : 10 | Temps : 2 secondes" }, Game.Lines(output, "text score "));
		Assert.Contains("Renderer: material=RGBA(1, 0, 0, 0.6)", output);
	}
}
