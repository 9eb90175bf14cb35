/// <summary>
/// Enumerations shared by the game, some of them used as list indexes.
/// </summary>
public enum GiftType
{
	UNLOCK
}

public enum RewardType
{
	RUBIES,
	GOLD,
	LIFE,
	STARS,
	ARTIFACT
}

public enum TabType
{
	Ruby,
	Spells,
	Items
}

public enum ShopFocusType
{
	Ruby
}

/// <summary>
/// The store's products.
/// </summary>
public enum PurchaseKind
{
	RubyPack1,
	RubyPack2,
	RubyPack3,
	RubyPack4,
	RubyPack5,
	StarterPack
}

/// <summary>
/// BoosterPanel and BuySpellList index by (int)SpellKind, so reordering changes which label or
/// button each booster uses.
/// </summary>
public enum SpellKind
{
	AddMoves,
	AddTime,
	Hammer
}

public enum VideoAdsPlace
{
	BeforeLose
}

public enum WealthType
{
	RUBIES
}

public enum TransactionType
{
	ConvertRubies
}

public enum GameKind
{
	CLASSIC,
	WATERFALL
}
