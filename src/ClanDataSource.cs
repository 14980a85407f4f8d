/*
 * Bit flags naming parts of a clan's data; All sets every bit.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Runtime;

[Flags]
public enum ClanDataSource
{
	Basic = 1,
	Motd = 2,
	Logo = 4,
	Roles = 8,
	Members = 0x10,
	Invites = 0x20,
	Score = 0x40,
	All = -1
}
