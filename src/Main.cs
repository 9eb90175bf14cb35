using Newtonsoft.Json.Linq;

/// <summary>
/// The start: Unity calls its Awake first. It reads the settings and sets up the game's services.
/// </summary>
public class Main : UnityEngine.MonoBehaviour
{
	private void Awake()
	{
		JObject settings = JObject.Parse(System.IO.File.ReadAllText(System.IO.Path.Combine(System.AppContext.BaseDirectory, "Resources", "settings.json")));
		The.config = settings["config"].ToObject<Config>();
		The.rubySetup = settings["rubySetup"].ToObject<RubySetup>();
		The.paymentService = settings["paymentService"].ToObject<PaymentService>();
		The.partnerSetup = settings["partnerSetup"].ToObject<PartnerSetup>();
		The.gameKind = settings["gameKind"].ToObject<GameKind>();
		The.setup = new SetupCod();
		The.progress = The.setup.CreateDefaultSave();
		The.gameLogicAbstract = new GameLogicAbstract();
	}
}
