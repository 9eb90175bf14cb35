/// <summary>
/// The settings' config part.
/// </summary>
public class Config
{
	public string skin;

	public string lobbyServerAddress;

	public string loadBalancerUrl;
}
