/*
 * Mirrors the native ClanInvitation value as a struct whose explicit offsets match the native
 * layout, so its bytes line up field for field with native memory. The static constructor resolves
 * the native class and looks up its three field handles by name.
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
public struct ClanInvitation
{
	/// <summary>
	/// Three eight-byte fields sit back to back at offsets 0, 8 and 16, giving a 24-byte struct.
	/// Moving any offset breaks the match with native memory.
	/// </summary>
	[FieldOffset(0)]
	public long ClanId;

	[FieldOffset(8)]
	public ulong Recruiter;

	[FieldOffset(16)]
	public long Timestamp;

	static ClanInvitation()
	{
		Il2CppClassPointerStore<ClanInvitation>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanInvitation");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanInvitation>.NativeClassPtr);
		ClanInvitation.NativeFieldInfoPtr_ClanId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanInvitation>.NativeClassPtr, "ClanId");
		ClanInvitation.NativeFieldInfoPtr_Recruiter = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanInvitation>.NativeClassPtr, "Recruiter");
		ClanInvitation.NativeFieldInfoPtr_Timestamp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanInvitation>.NativeClassPtr, "Timestamp");
	}

	private static readonly IntPtr NativeFieldInfoPtr_ClanId;

	private static readonly IntPtr NativeFieldInfoPtr_Recruiter;

	private static readonly IntPtr NativeFieldInfoPtr_Timestamp;
}
