/*
 * Mirrors the native ClanInvite value as a struct with an explicit layout that matches the native
 * field positions. The static constructor resolves the native class, initialises it and looks up
 * the three field handles by name.
 */
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

[StructLayout(LayoutKind.Explicit)]
public struct ClanInvite
{
	/// <summary>
	/// Offsets 0, 8 and 16 each hold an eight-byte value, for 24 bytes in all. The first field here
	/// is unsigned, unlike ClanInvitation's signed ClanId at the same offset.
	/// </summary>
	[FieldOffset(0)]
	public ulong SteamId;

	[FieldOffset(8)]
	public ulong Recruiter;

	[FieldOffset(16)]
	public long Timestamp;

	/// <summary>
	/// Runs class initialisation before the field lookups, so the native type is ready when its
	/// handles are fetched.
	/// </summary>
	static ClanInvite()
	{
		Il2CppClassPointerStore<ClanInvite>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanInvite");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanInvite>.NativeClassPtr);
		ClanInvite.NativeFieldInfoPtr_SteamId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanInvite>.NativeClassPtr, "SteamId");
		ClanInvite.NativeFieldInfoPtr_Recruiter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanInvite>.NativeClassPtr, "Recruiter");
		ClanInvite.NativeFieldInfoPtr_Timestamp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanInvite>.NativeClassPtr, "Timestamp");
	}

	private static readonly IntPtr NativeFieldInfoPtr_SteamId;

	private static readonly IntPtr NativeFieldInfoPtr_Recruiter;

	private static readonly IntPtr NativeFieldInfoPtr_Timestamp;
}
