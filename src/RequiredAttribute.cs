/// <summary>
/// Marks a prefab field that must be set.
/// </summary>
[System.AttributeUsage(System.AttributeTargets.Field)]
public class RequiredAttribute : System.Attribute
{
	public RequiredAttribute()
	{
	}

	public RequiredAttribute(string note)
	{
	}
}
