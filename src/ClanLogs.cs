/*
 * Wraps a native ClanLogs boxed value that holds a clan id and a native list of ClanLogEntry
 * values. ClanId is read and written in place, while Entries converts between the raw list
 * reference and a pooled managed list wrapper. The static constructor resolves the class and both
 * field handles before either property can be used.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public sealed class ClanLogs : Il2CppSystem.ValueType
{
	public unsafe long ClanId
	{
		get
		{
			return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogs.NativeFieldInfoPtr_ClanId));
		}
		set
		{
			*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogs.NativeFieldInfoPtr_ClanId)) = value;
		}
	}

	public unsafe Il2CppSystem.Collections.Generic.List<ClanLogEntry> Entries
	{
		get
		{
			// Reads the list pointer. A zero value means no list is assigned and yields null
			// below, while any other value is wrapped by the object pool.
			IntPtr intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanLogs.NativeFieldInfoPtr_Entries));
			Il2CppSystem.Collections.Generic.List<ClanLogEntry> result;
			if (intPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<ClanLogEntry>>(intPtr);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// A null value becomes a zero pointer and clears the field. Otherwise the list's
			// native reference is stored through the write barrier.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanLogs.NativeFieldInfoPtr_Entries), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static ClanLogs()
	{
		Il2CppClassPointerStore<ClanLogs>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanLogs");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanLogs>.NativeClassPtr);
		ClanLogs.NativeFieldInfoPtr_ClanId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogs>.NativeClassPtr, "ClanId");
		ClanLogs.NativeFieldInfoPtr_Entries = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanLogs>.NativeClassPtr, "Entries");
	}

	/// <summary>
	/// Wraps an existing native ClanLogs object, so changes made through this wrapper affect that
	/// object.
	/// </summary>
	public ClanLogs(IntPtr pointer) : base(pointer)
	{
	}

	public ClanLogs() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanLogs>.NativeClassPtr))
	{
	}

	private static readonly IntPtr NativeFieldInfoPtr_ClanId;

	private static readonly IntPtr NativeFieldInfoPtr_Entries;
}
