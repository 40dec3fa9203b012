/*
 * Runs the fps scene through Game.Run and checks the printed player position, camera pitch, magnum
 * ammunition label and door animations. Each test compares the lines under one prefix in the order
 * they were shown.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class FpsTests {
	[Fact]
	public void WalkSprintJumpAndLook() {
		string output = Game.Run("fps", "axis Vertical 1", "wait 1", "show joueur", "press z", "press left shift", "wait 1", "show joueur",
			"release left shift", "release z", "axis Vertical 0", "button Sauter", "show joueur", "wait 1", "show joueur",
			"axis Souris X 1", "axis Souris X 0", "show joueur", "axis Souris Y 1", "wait 1", "show camera", "axis Souris Y -1", "wait 2", "show camera");
		// A sprint second adds 8.24 to z, against 4.08 for a walking second. The mouse X pulse
		// turns yaw by 10, matching sensibilite=10.
		Assert.Equal(new[] { "(0, 0, 4.08) rotation (0, 0, 0)", "(0, 0, 12.32) rotation (0, 0, 0)", "(0, 0.05, 12.48) rotation (0, 0, 0)",
			"(0, 0, 12.48) rotation (0, 0, 0)", "(0, 0, 12.48) rotation (0, 10, 0)" }, Game.Lines(output, "joueur on position "));
		// Mouse Y held at 1 for one second, then at -1 for two seconds, is expected to stop at
		// exactly 90 and -90.
		Assert.Equal(new[] { "sensibilite=10 rotationX=90", "sensibilite=10 rotationX=-90" }, Game.Lines(output, "RotationX: "));
		Assert.DoesNotContain("Exception", output);
	}

	[Fact]
	public void MagnumShootsAndReloads() {
		string output = Game.Run("fps", "button Tirer", "wait 0.3", "button Tirer", "wait 0.3", "button Tirer", "wait 0.3", "button Tirer", "wait 0.3", "show",
			"button Tirer", "wait 2", "show", "button Tirer", "wait 0.3", "press r", "wait 2", "show");
		// The label reads loaded / reserve. Four shots empty it, and the fifth trigger pull gives
		// 4 / 20 instead of a sixth tir sound. Pressing r after one more shot tops it up to 4 /
		// 19.
		Assert.Equal(new[] { "0 / 24", "4 / 20", "4 / 19" }, Game.Lines(output, "label (700, 550, 100, 25) "));
		Assert.Equal(5, Game.Lines(output, "magnum sound tir").Length);
		Assert.Equal(5, Game.Lines(output, "magnum animation tir").Length);
		Assert.Equal(2, Game.Lines(output, "magnum animation recharge").Length);
	}

	[Theory]
	[InlineData(0, "4 / 0")]
	[InlineData(1, "3 / 0")]
	public void TheLastReloadTakesWhatTheReserveHolds(int shots, string left) {
		var commands = new List<string>(Fire(shots)) { "press r", "wait 2" };
		// With one shot first, r moves one round and leaves 4 / 23. The six cycles of four then
		// drain 20, so the last reload can take only 3, leaving 3 / 0.
		for (int i = 0; i < 6; i++)
			commands.AddRange(Fire(4).Append("button Tirer").Append("wait 2"));
		string output = Game.Run("fps", commands.Append("show").ToArray());
		Assert.Equal(left, Game.Lines(output, "label (700, 550, 100, 25) ").Single());
	}

	static IEnumerable<string> Fire(int shots) {
		return Enumerable.Repeat(new[] { "button Tirer", "wait 0.3" }, shots).SelectMany(c => c);
	}

	[Fact]
	public void TheDoorOpensAndCloses() {
		string output = Game.Run("fps", "enter capteur", "exit capteur");
		Assert.Equal(new[] { "ouverture", "fermeture" }, Game.Lines(output, "porte animation "));
	}
}
