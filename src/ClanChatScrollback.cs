/*
 * Wraps a native ClanChatScrollback boxed value that pairs a clan id with a native list of
 * ClanChatEntry values. ClanId is read and written in place through its field offset, while
 * Entries hands out a pooled managed wrapper around the native list pointer. The static
 * constructor resolves the class and both field handles before any property is used.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

public sealed class ClanChatScrollback : Il2CppSystem.ValueType
{
	public unsafe long ClanId
	{
		get
		{
			return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatScrollback.NativeFieldInfoPtr_ClanId));
		}
		set
		{
			*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatScrollback.NativeFieldInfoPtr_ClanId)) = value;
		}
	}

	public unsafe Il2CppSystem.Collections.Generic.List<ClanChatEntry> Entries
	{
		get
		{
			// Reads the raw list reference stored in the field.
			IntPtr intPtr = *(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanChatScrollback.NativeFieldInfoPtr_Entries));
			Il2CppSystem.Collections.Generic.List<ClanChatEntry> result;
			// A zero pointer means no list is assigned, and it becomes null rather than a wrapper
			// around nothing.
			if (intPtr == IntPtr.Zero)
			{
				result = null;
			}
			else
			{
				// The object pool returns a wrapper for the native list, so edits made through it
				// change the list this scrollback holds.
				result = Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<ClanChatEntry>>(intPtr);
			}
			return result;
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			// The conversion accepts null and then stores a zero pointer, which clears the field.
			// The write barrier keeps the collector aware of the new list reference.
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanChatScrollback.NativeFieldInfoPtr_Entries), IL2CPP.Il2CppObjectBaseToPtr(value));
		}
	}

	static ClanChatScrollback()
	{
		Il2CppClassPointerStore<ClanChatScrollback>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanChatScrollback");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanChatScrollback>.NativeClassPtr);
		ClanChatScrollback.NativeFieldInfoPtr_ClanId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanChatScrollback>.NativeClassPtr, "ClanId");
		ClanChatScrollback.NativeFieldInfoPtr_Entries = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanChatScrollback>.NativeClassPtr, "Entries");
	}

	public ClanChatScrollback(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native box whose Entries field holds no list until one is assigned.
	/// </summary>
	public ClanChatScrollback() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanChatScrollback>.NativeClassPtr))
	{
	}

	private static readonly IntPtr NativeFieldInfoPtr_ClanId;

	private static readonly IntPtr NativeFieldInfoPtr_Entries;
}
