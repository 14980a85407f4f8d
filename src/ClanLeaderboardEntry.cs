/*
 * Wraps a native ClanLeaderboardEntry boxed value that holds a clan id, a name and a score. The
 * numeric properties read and write eight bytes at their field's offset inside the native object,
 * and Name converts between managed and native strings on each access. The static constructor sets
 * the class pointer and the three field handles that every accessor depends on.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public sealed class ClanLeaderboardEntry : Il2CppSystem.ValueType
{
	public unsafe long ClanId
	{
		get
		{
			// Reads the 64-bit id straight from native memory at the offset the runtime reports,
			// so the value is whatever the native object holds at that moment.
			return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLeaderboardEntry.NativeFieldInfoPtr_ClanId));
		}
		set
		{
			*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLeaderboardEntry.NativeFieldInfoPtr_ClanId)) = value;
		}
	}

	public unsafe string Name
	{
		get
		{
			// Each read builds a new managed string from the native one, so repeated reads
			// allocate each time.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLeaderboardEntry.NativeFieldInfoPtr_Name)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The value becomes a new native string, which is stored through the write barrier so
			// the garbage collector records the reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanLeaderboardEntry.NativeFieldInfoPtr_Name), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe long Score
	{
		get
		{
			// Score follows the same pattern as ClanId: an eight-byte signed read at its own
			// offset, with no range check when reading or writing.
			return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLeaderboardEntry.NativeFieldInfoPtr_Score));
		}
		set
		{
			*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLeaderboardEntry.NativeFieldInfoPtr_Score)) = value;
		}
	}

	static ClanLeaderboardEntry()
	{
		Il2CppClassPointerStore<ClanLeaderboardEntry>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanLeaderboardEntry");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanLeaderboardEntry>.NativeClassPtr);
		ClanLeaderboardEntry.NativeFieldInfoPtr_ClanId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLeaderboardEntry>.NativeClassPtr, "ClanId");
		ClanLeaderboardEntry.NativeFieldInfoPtr_Name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLeaderboardEntry>.NativeClassPtr, "Name");
		ClanLeaderboardEntry.NativeFieldInfoPtr_Score = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLeaderboardEntry>.NativeClassPtr, "Score");
	}

	/// <summary>
	/// Binds to an existing native object without allocating any memory.
	/// </summary>
	public ClanLeaderboardEntry(IntPtr pointer) : base(pointer)
	{
	}

	public ClanLeaderboardEntry() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanLeaderboardEntry>.NativeClassPtr))
	{
	}

	private static readonly IntPtr NativeFieldInfoPtr_ClanId;

	private static readonly IntPtr NativeFieldInfoPtr_Name;

	private static readonly IntPtr NativeFieldInfoPtr_Score;
}
