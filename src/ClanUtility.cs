/*
 * Exposes two static members of a native helper class: a read-only integer field and a static
 * method with no parameters that returns a 64-bit value. Both depend on the static constructor. It
 * resolves the class, runs its static initialisation, looks up the field by name and looks up the
 * method by metadata token.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public abstract class ClanUtility : Il2CppSystem.Object
{
	private static readonly nint NativeFieldInfoPtr_LeaderRank;

	private static readonly nint NativeMethodInfoPtr_Timestamp_Public_Static_Int64_0;

	public static int LeaderRank
	{
		get
		{
			unsafe
			{
				int value;
				// A static field has no instance address, so the runtime copies the value into the
				// local through its address.
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_LeaderRank, &value);
				return value;
			}
		}
	}
	[CallerCount(32)]
	[CachedScanResults(RefRangeStart = 3547988, RefRangeEnd = 3548020, XrefRangeStart = 3547979, XrefRangeEnd = 3547988, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	public unsafe static long Timestamp()
	{
		nint exc = default;
		// This is a static call, so no instance pointer and no argument list are passed. A native
		// exception is reported through exc and does not unwind the stack.
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Timestamp_Public_Static_Int64_0, IntPtr.Zero, null, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The long result comes back boxed, so it is unboxed and then dereferenced.
		return *(long*)IL2CPP.il2cpp_object_unbox(ret);
	}

	public ClanUtility(nint pointer)
		: base(pointer)
	{
	}

	static ClanUtility()
	{
		Il2CppClassPointerStore<ClanUtility>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanUtility");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanUtility>.NativeClassPtr);
		NativeFieldInfoPtr_LeaderRank = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanUtility>.NativeClassPtr, "LeaderRank");
		NativeMethodInfoPtr_Timestamp_Public_Static_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanUtility>.NativeClassPtr, 100663297);
	}
}
