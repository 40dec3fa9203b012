using Xunit;

public class ConvertisseurTests {
	[Fact]
	public void ConvertsEurosToLiras() {
		string output = Game.Run("convertisseur", "type 100 185 10", "click 260 190", "show");
		Assert.Contains("text ctls >> 25 TL", output);
	}
}
