/*
 * Tests for the setup's settings, default save and JSON deserialization. Progress JSON feeds the
 * star total, the boosters and the rubies that Wealth.Consume spends. Level JSON becomes a
 * LevelConfig component on the GameObject passed in.
 */
using Xunit;

public class SetupTests : SceneTest
{
	[Fact]
	public void SetupReadsSettingsSavesAndLevels()
	{
		Assert.False(The.setup.LegacyDeviceUniqueIdentifier);
		Assert.Equal("http://localhost:8080/lobby/", The.setup.LobbyServerAddress);
		Assert.Equal("http://localhost:8080/servers/", The.setup.LobbyServersUrl);
		Assert.Equal(0, The.setup.CreateDefaultSave().rubies);

		The.progress = The.setup.DeserializeProgress("{ \"rubies\": 40, \"boosters\": { \"Hammer\": 2 }, \"stars\": { \"1\": 3, \"2\": 2 } }");
		// Stars 3 and 2 for levels 1 and 2 give a total of 5.
		Assert.Equal(5, ProgressLogic.GetTotalStars());
		Assert.Equal(2, The.progress.boosters[SpellKind.Hammer]);
		// Consuming 41 of 40 rubies fails, while exactly 40 succeeds.
		Assert.False(Wealth.Consume(WealthType.RUBIES, 41, TransactionType.ConvertRubies));
		Assert.True(Wealth.Consume(WealthType.RUBIES, 40, TransactionType.ConvertRubies));

		LevelConfigAbstract level = The.setup.DeserializeLevelConfig("{ \"levelParameters\": { \"rewards\": [ { \"type\": \"RUBIES\", \"amount\": 5 } ], \"requirementsAutomatic\": { \"stars\": 9 } } }", new UnityEngine.GameObject());
		Assert.IsType<LevelConfig>(level);
		Assert.Equal(9, level.requirementsAutomatic.stars);
		Assert.Equal(RewardType.RUBIES, level.levelParameters.rewards[0].type);
	}

	[Fact]
	public void EmptyLobbyAddressFallsBackToTheBuiltInOne()
	{
		// An empty configured address makes the setup use its built-in default.
		The.config.lobbyServerAddress = "";
		Assert.Equal("http://lobby.example:8080/cop/rest/", The.setup.LobbyServerAddress);
	}

	[Fact]
	public void BrokenLevelJsonThrowsAndLeavesTheComponent()
	{
		UnityEngine.GameObject go = new UnityEngine.GameObject();
		// Truncated JSON throws a JsonException, yet the LevelConfig component already added stays
		// on the object.
		Assert.ThrowsAny<Newtonsoft.Json.JsonException>(() => The.setup.DeserializeLevelConfig("{ \"levelParameters\": ", go));
		Assert.NotNull(go.GetComponent<LevelConfig>());
	}
}
