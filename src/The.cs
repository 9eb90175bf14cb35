/// <summary>
/// The game's services, set by Main.
/// </summary>
public static class The
{
	public static Config config;

	public static Setup setup;

	public static ProgressAbstract progress;

	public static RubySetup rubySetup;

	public static PaymentService paymentService;

	public static PartnerSetup partnerSetup;

	public static GameKind gameKind;

	public static GameLogicAbstract gameLogicAbstract;
}
