/*
 * Runs the helico scene and checks flight speed and boost, the fuel gauge width, the victim rescue
 * count and final coin score. It also checks the Rejouer and pause buttons, clicked at (20, 20)
 * and (700, 20).
 */
using System.Linq;
using Xunit;

public class HelicoTests {
	[Fact]
	public void FlyingWithBoost() {
		string output = Game.Run("helico", "press z", "show helicoptere", "press left shift", "wait 0.02", "show helicoptere",
			"release left shift", "show helicoptere");
		Assert.Equal(new[] { "(0, 0.23, 0.9) rotation (0, 0, 0)", "(0, 1.13, 3.6) rotation (0, 0, 0)", "(0, 1.73, 5.4) rotation (0, 0, 0)" },
			Game.Lines(output, "helicoptere on position "));
		Assert.Equal(new[] { "vitesse=15", "vitesse=30", "vitesse=15" }, Game.Lines(output, "Helicoptere: ").Select(l => l.Split(' ')[0]));
	}

	[Fact]
	public void FuelDrainsRefillsAndRunsOut() {
		string output = Game.Run("helico", "wait 10", "show", "press left shift", "wait 1", "show", "release left shift", "enter essence1", "show",
			"enter essence2", "show", "press left shift", "wait 16", "show", "wait 3", "show");
		// The full gauge is 150. Ten idle seconds leave 122.45, and one boosted second takes 10.2
		// more. Essence2 is expected to cap the gauge at 150, and 16 boosted seconds empty it to 0
		// with the loss message. Three seconds later it reads 147.25 and the goal message returns.
		Assert.Equal(new[] { "122.45", "112.25", "132.14", "150", "0", "147.25" }, Game.Lines(output, "texture jauge (10, 40, ").Select(l => l.Split(',')[0]));
		Assert.Equal(new[] { "Vous avez perdu ! Augmentez votre niveau d'énérgie en prenant de l'essence !",
			"Votre but est de trouver les victimes de l'avalanche et revenir au point d'attérissage !" }, Game.Lines(output, "text message "));
	}

	[Fact]
	public void RescueThreeVictimsThenLand() {
		string output = Game.Run("helico", "enter victime1", "show", "enter victime2", "show", "enter atterrissage", "show",
			"enter victime3", "enter piece1", "enter piece2", "enter atterrissage", "show");
		// Landing with only two victims leaves sauverT2 and a remaining-victim message. The score
		// of 2 in the final message comes from piece1 and piece2.
		Assert.Equal(new[] { "sauverT1", "sauverT2", "sauverT2", "sauverT3" }, Game.Lines(output, "texture sauver (0, 0, 0, 0) ").Select(l => l.Split(' ')[0]));
		Assert.Equal(new[] { "Encore 2 victimes a trouver !", "Encore 1 victime a trouver !", "Encore 1 victime a trouver !",
			"Félicitation ! Vous avez réussi a sauvé ces trois victimes avec un score de 2 !" }, Game.Lines(output, "text message "));
	}

	[Fact]
	public void RejouerAfterTheRescueStartsAgain() {
		string output = Game.Run("helico", "enter victime1", "enter victime2", "enter victime3", "enter piece1", "enter atterrissage",
			"click 20 20", "wait 1", "show");
		Assert.Contains("texture jauge (10, 40, 147.25, 20)", output);
		Assert.Contains("texture sauver (0, 0, 0, 0) sauverS", output);
		Assert.Contains("text pieces 0", output);
		Assert.Equal("Votre but est de trouver les victimes de l'avalanche et revenir au point d'attérissage !", Game.Lines(output, "text message ").Single());
	}

	[Fact]
	public void PauseStopsTheGaugeAndRejouerWaitsWhileLost() {
		string output = Game.Run("helico", "enter victime1", "click 700 20", "show", "wait 1", "show", "click 700 20", "click 20 20", "wait 0.02", "show",
			"enter victime2", "press left shift", "wait 16", "click 20 20", "wait 0.1", "show");
		// The first click pauses (timeScale 0), and the equal gauge lines show no drain during the
		// paused second. The second click resumes before Rejouer.
		Assert.Equal(new[] { "0", "0", "1", "1" }, Game.Lines(output, "timeScale "));
		string[] gauge = Game.Lines(output, "texture jauge ");
		Assert.Equal(gauge[0], gauge[1]);
		Assert.Contains("object victime1 on", output);
		Assert.Equal(3, Game.Lines(output, "object victime2 on").Length);
		// Rejouer clicked once the fuel has run out is expected to leave the loss message in
		// place.
		Assert.Equal("Vous avez perdu ! Augmentez votre niveau d'énérgie en prenant de l'essence !", Game.Lines(output, "text message ")[^1]);
	}
}
