/// <summary>
/// Kinds of clan score event, numbered from 0 upward, with Invalid at -1 outside that range.
/// </summary>
public enum ClanScoreEventType
{
	Generic = 0,
	ClanPlayerKilled = 1,
	ClanPlayerDied = 2,
	UnarmedPlayerKilled = 3,
	DestroyedToolCupboard = 4,
	HackedCrate = 5,
	OpenedHackedCrate = 6,
	DestroyedBradley = 7,
	RanExcavator = 8,
	ReachedCargoShip = 9,
	LootedEliteCrate = 10,
	Invalid = -1
}
