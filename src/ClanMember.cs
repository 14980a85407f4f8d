/*
 * Exposes the four fields of a boxed native clan member as properties that read and write the
 * native object's memory directly. The static constructor runs once, before the first use of the
 * type. It looks up the native class and one handle per field, and stores them. Each property
 * access then asks the runtime for that field's offset and adds it to the object's address. No
 * value is cached in the managed wrapper, so two wrappers over the same pointer always see each
 * other's writes.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Wraps a boxed native clan member. All reads and writes act on the runtime's memory.
/// </summary>
public sealed class ClanMember : Il2CppSystem.ValueType
{
	public unsafe ulong SteamId
	{
		get
		{
			// Reads the 8-byte slot at the object's address plus the field offset. An offset that
			// does not match the native layout would read a neighbouring field's bytes without any
			// error.
			return *(ulong*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_SteamId));
		}
		set
		{
			*(ulong*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_SteamId)) = value;
		}
	}

	public unsafe int RoleId
	{
		get
		{
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_RoleId));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_RoleId)) = value;
		}
	}

	/// <summary>
	/// The native field holds a pointer to a native string, so the getter builds a new managed
	/// string from it on every read.
	/// </summary>
	public unsafe string Notes
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_Notes)));
		}
		set
		{
			// Unlike the numeric setters, this makes a new native string from value and stores its
			// pointer through the GC write barrier, so the collector learns of the new reference
			// held by this object.
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_Notes), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// An 8-byte signed slot, written and read the same raw way as SteamId.
	/// </summary>
	public unsafe long LastSeen
	{
		get
		{
			return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_LastSeen));
		}
		set
		{
			*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanMember.NativeFieldInfoPtr_LastSeen)) = value;
		}
	}

	/// <summary>
	/// The class pointer has to be stored before the field lookups, because each of them takes that
	/// pointer.
	/// </summary>
	static ClanMember()
	{
		Il2CppClassPointerStore<ClanMember>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanMember");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanMember>.NativeClassPtr);
		ClanMember.NativeFieldInfoPtr_SteamId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanMember>.NativeClassPtr, "SteamId");
		ClanMember.NativeFieldInfoPtr_RoleId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanMember>.NativeClassPtr, "RoleId");
		ClanMember.NativeFieldInfoPtr_Notes = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanMember>.NativeClassPtr, "Notes");
		ClanMember.NativeFieldInfoPtr_LastSeen = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanMember>.NativeClassPtr, "LastSeen");
	}

	/// <summary>
	/// Wraps an existing native object. Setters on this wrapper change that object, not a copy of
	/// it.
	/// </summary>
	public ClanMember(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native object of this class through the class pointer that the static
	/// constructor stored.
	/// </summary>
	public ClanMember() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanMember>.NativeClassPtr))
	{
	}

	/// <summary>
	/// Field handles, resolved once in the static constructor. Offsets are fetched from them on
	/// each access.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_SteamId;

	private static readonly IntPtr NativeFieldInfoPtr_RoleId;

	private static readonly IntPtr NativeFieldInfoPtr_Notes;

	private static readonly IntPtr NativeFieldInfoPtr_LastSeen;
}
