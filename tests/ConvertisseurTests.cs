/*
 * These tests run the convertisseur scene: they type an amount into a field, click the matching
 * button and read the result GUIText from "show".
 */
using Xunit;

public class ConvertisseurTests {
	[Fact]
	public void ConvertsEurosToLiras() {
		string output = Game.Run("convertisseur", "type 100 185 10", "click 260 190", "show");
		Assert.Contains("text ctls >> 25 TL", output);
	}

	[Fact]
	public void ConvertsLirasToEuros() {
		string output = Game.Run("convertisseur", "type 100 295 25", "click 260 300", "show");
		Assert.Contains("text ceuros >> 10 €", output);
	}

	[Fact]
	public void AnEmptyFieldLeavesTheResult() {
		// "type 100 185" has no third word, so an empty text is typed. The conversion throws a
		// FormatException, which gets reported, and the earlier result stays.
		string output = Game.Run("convertisseur", "type 100 185 10", "click 260 190", "type 100 185", "click 260 190", "show");
		Assert.Contains("FormatException: ", output);
		Assert.Contains("text ctls >> 25 TL", output);
	}
}
