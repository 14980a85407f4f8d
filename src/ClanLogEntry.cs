/*
 * Wraps a native ClanLogEntry boxed value made of a timestamp, an event key and four string
 * arguments. Every property finds its field by adding the runtime-reported offset to the object's
 * native address. The timestamp is read and written in place, while each string is converted to a
 * managed copy on read and to a newly allocated native string on write. The static constructor
 * resolves the class and all six field handles, and it must finish before any accessor runs.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public sealed class ClanLogEntry : Il2CppSystem.ValueType
{
	public unsafe long Timestamp
	{
		get
		{
			// An eight-byte signed read at the Timestamp offset, returned as stored with no unit
			// conversion.
			return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Timestamp));
		}
		set
		{
			*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Timestamp)) = value;
		}
	}

	public unsafe string EventKey
	{
		get
		{
			// EventKey and the four Arg properties below all follow this shape: fetch the native
			// string reference at the field offset, then convert it to a managed string.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_EventKey)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The store goes through the write barrier because the field holds a GC-managed
			// reference, and writing the pointer directly would hide that reference from the
			// collector.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_EventKey), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string Arg1
	{
		get
		{
			// Arg1 to Arg4 are separate fields with their own handles, so setting one never
			// disturbs the others or EventKey.
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg1)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg1), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string Arg2
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg2)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg2), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string Arg3
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg3)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg3), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	public unsafe string Arg4
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg4)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanLogEntry.NativeFieldInfoPtr_Arg4), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	static ClanLogEntry()
	{
		// The class must be found before class initialisation and before any field lookup, since
		// each of those calls takes this pointer.
		Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanLogEntry");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr);
		// The six names passed here must match the native fields exactly, because each accessor
		// relies on the handle stored from its lookup.
		ClanLogEntry.NativeFieldInfoPtr_Timestamp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr, "Timestamp");
		ClanLogEntry.NativeFieldInfoPtr_EventKey = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr, "EventKey");
		ClanLogEntry.NativeFieldInfoPtr_Arg1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr, "Arg1");
		ClanLogEntry.NativeFieldInfoPtr_Arg2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr, "Arg2");
		ClanLogEntry.NativeFieldInfoPtr_Arg3 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr, "Arg3");
		ClanLogEntry.NativeFieldInfoPtr_Arg4 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr, "Arg4");
	}

	public ClanLogEntry(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Creates a new native box for this class, whose fields are then set through the properties.
	/// </summary>
	public ClanLogEntry() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanLogEntry>.NativeClassPtr))
	{
	}

	private static readonly IntPtr NativeFieldInfoPtr_Timestamp;

	private static readonly IntPtr NativeFieldInfoPtr_EventKey;

	private static readonly IntPtr NativeFieldInfoPtr_Arg1;

	private static readonly IntPtr NativeFieldInfoPtr_Arg2;

	private static readonly IntPtr NativeFieldInfoPtr_Arg3;

	private static readonly IntPtr NativeFieldInfoPtr_Arg4;
}
