using Xunit;

/// <summary>
/// Both tests use port 25565, so they stay in one class and never run at once.
/// </summary>
public class ConnexionTests {
	[Fact]
	public void HostsThenJoins() {
		string output = Game.Run("connexion", "click 310 50", "type 160 15 127.0.0.1", "click 60 50");
		Assert.Equal("Serveur créé\nConnexion au serveur réussie. Adresse ip : 127.0.0.1\n", output);
	}

	[Fact]
	public void JoiningWithNoServerFailsAndAnEmptyAddressDoesNothing() {
		string output = Game.Run("connexion", "click 60 50", "type 160 15 127.0.0.1", "click 60 50");
		Assert.Equal("Impossible de se connecter à l'adresse ip: 127.0.0.1\n", output);
	}
}
