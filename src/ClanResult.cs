/// <summary>
/// Outcome codes for clan operations: Fail is 0 and Success is 1, and the values from 2 upward each
/// name a specific refusal or error.
/// </summary>
public enum ClanResult
{
	Fail = 0,
	Success = 1,
	Timeout = 2,
	NoClan = 3,
	NotFound = 4,
	NoPermission = 5,
	InvalidText = 6,
	InvalidLogo = 7,
	InvalidColor = 8,
	DuplicateName = 9,
	RoleNotEmpty = 10,
	CannotSwapLeader = 11,
	CannotDeleteLeader = 12,
	CannotKickLeader = 13,
	CannotDemoteLeader = 14,
	AlreadyInAClan = 15,
	CantModifyClanHere = 16,
	ClanIsFull = 17
}
