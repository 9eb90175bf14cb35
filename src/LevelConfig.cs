public class LevelConfig : LevelConfigAbstract
{
	/// <summary>
	/// Fills the given component from the level's JSON; broken JSON throws.
	/// </summary>
	public static void Deserialize(string json, LevelConfig result)
	{
		Newtonsoft.Json.JsonConvert.PopulateObject(json, result);
	}
}
