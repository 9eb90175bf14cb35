/// <summary>
/// Per-partner switches; here only whether real-money purchases are off.
/// </summary>
public class PartnerConfig
{
	public bool realMoneyPurchaseDisabled;
}
