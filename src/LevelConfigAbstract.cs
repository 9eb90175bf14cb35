/// <summary>
/// A level's component; its star requirement is read through levelParameters.
/// </summary>
public abstract class LevelConfigAbstract : UnityEngine.MonoBehaviour
{
	public LevelParameters levelParameters = new LevelParameters();

	public LevelRequirements requirementsAutomatic
	{
		get { return levelParameters.requirementsAutomatic; }
	}
}
