/// <summary>
/// Holds the current partner's config, read from the settings by Main.
/// </summary>
public class PartnerSetup
{
	public PartnerConfig currentPartnerConfig = new PartnerConfig();
}
