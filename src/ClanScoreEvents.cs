/*
 * Wraps a native struct that pairs a clan identifier with a native list of score events, and reads
 * and writes both fields in place. The offsets come from field handles that the static constructor
 * finds by name. The list property returns a pooled managed wrapper for the native list, or null
 * when the field holds zero.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public sealed class ClanScoreEvents : Il2CppSystem.ValueType
{
	private static readonly nint NativeFieldInfoPtr_ClanId;
	private static readonly nint NativeFieldInfoPtr_ScoreEvents;
	public long ClanId
	{
		get
		{
			unsafe
			{
				return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ClanId));
			}
		}
		set
		{
			unsafe
			{
				*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ClanId)) = value;
			}
		}
	}

	public Il2CppSystem.Collections.Generic.List<ClanScoreEvent> ScoreEvents
	{
		get
		{
			unsafe
			{
				// The field stores a pointer to the native list object.
				var result = *(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ScoreEvents));
				if (result == 0) return null;
				// Il2CppObjectPool.Get builds or reuses a managed wrapper around the native list
				// pointer.
				return Il2CppObjectPool.Get<Il2CppSystem.Collections.Generic.List<ClanScoreEvent>>(result);
			}
		}
		set
		{
			unsafe
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// Il2CppObjectBaseToPtr accepts a null list and gives zero, unlike the NotNull
				// variant, so assigning null clears the field. The write barrier keeps the garbage
				// collector aware of the stored reference.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_ScoreEvents), IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}

	public ClanScoreEvents(nint pointer)
		: base(pointer)
	{
	}

	public ClanScoreEvents()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanScoreEvents>.NativeClassPtr))
	{
	}

	static ClanScoreEvents()
	{
		Il2CppClassPointerStore<ClanScoreEvents>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanScoreEvents");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanScoreEvents>.NativeClassPtr);
		NativeFieldInfoPtr_ClanId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvents>.NativeClassPtr, "ClanId");
		NativeFieldInfoPtr_ScoreEvents = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvents>.NativeClassPtr, "ScoreEvents");
	}
}
