/// <summary>
/// The stars a level asks for; 0 unless set.
/// </summary>
public class LevelRequirements
{
	public int stars;
}
