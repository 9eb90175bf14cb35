/// <summary>
/// The concrete save, made blank or read from JSON with Newtonsoft.
/// </summary>
public class Progress : ProgressAbstract
{
	public static Progress CreateDefaultSave()
	{
		return new Progress();
	}

	public static Progress Deserialize(string json)
	{
		return Newtonsoft.Json.JsonConvert.DeserializeObject<Progress>(json);
	}
}
