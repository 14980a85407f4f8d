/*
 * Wraps a native ClanChatEntry value held as a boxed object in the IL2CPP runtime and exposes its
 * four fields as properties that read and write native memory directly. The static constructor
 * must run first, because it resolves the native class and the field handles that every accessor
 * uses to find its offset. An instance either wraps an existing native pointer or allocates a new
 * native box.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public sealed class ClanChatEntry : Il2CppSystem.ValueType
{
	public unsafe ulong SteamId
	{
		get
		{
			// The field's location is the native object address plus the field offset. For
			// example, an offset of 16 reads the eight bytes that start 16 bytes into the box.
			// Writes land in the same place, so every wrapper of this pointer sees them.
			return *(ulong*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_SteamId));
		}
		set
		{
			*(ulong*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_SteamId)) = value;
		}
	}

	public unsafe string Name
	{
		get
		{
			// Converts the stored native string reference into a managed string, so changing the
			// returned string does not touch the native field.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_Name)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A reference field is set through the GC write barrier rather than a raw store, so
			// the collector tracks the newly allocated native string.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_Name), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string Message
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_Message)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_Message), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe long Time
	{
		get
		{
			return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_Time));
		}
		set
		{
			*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatEntry.NativeFieldInfoPtr_Time)) = value;
		}
	}

	static ClanChatEntry()
	{
		// Looks up the native class by assembly, namespace and type name. This must happen before
		// the field lookups below, which take this class pointer.
		Il2CppClassPointerStore<ClanChatEntry>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanChatEntry");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanChatEntry>.NativeClassPtr);
		// Each field handle is resolved by name once here and kept in a static field, and the
		// property accessors turn these handles into offsets.
		ClanChatEntry.NativeFieldInfoPtr_SteamId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanChatEntry>.NativeClassPtr, "SteamId");
		ClanChatEntry.NativeFieldInfoPtr_Name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanChatEntry>.NativeClassPtr, "Name");
		ClanChatEntry.NativeFieldInfoPtr_Message = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanChatEntry>.NativeClassPtr, "Message");
		ClanChatEntry.NativeFieldInfoPtr_Time = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanChatEntry>.NativeClassPtr, "Time");
	}

	/// <summary>
	/// Wraps an existing native object without allocating, so reads and writes go to that object.
	/// </summary>
	public ClanChatEntry(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native boxed instance of the class resolved in the static constructor.
	/// </summary>
	public ClanChatEntry() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanChatEntry>.NativeClassPtr))
	{
	}

	private static readonly IntPtr NativeFieldInfoPtr_SteamId;

	private static readonly IntPtr NativeFieldInfoPtr_Name;

	private static readonly IntPtr NativeFieldInfoPtr_Message;

	private static readonly IntPtr NativeFieldInfoPtr_Time;
}
