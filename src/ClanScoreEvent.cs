/*
 * Wraps one native struct instance that records a scoring event, and exposes its nine native
 * fields as managed properties that read or write the struct's memory in place. The static
 * constructor must run before any accessor. It resolves the native class, and then a handle for
 * each field by name. Each accessor turns its handle into a byte offset and adds that offset to
 * the instance's base address. Numeric and enum fields are copied through typed pointers, and
 * string fields go through native string conversion. The three nullable fields are read by boxing
 * the stored value into a native object.
 */
using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public sealed class ClanScoreEvent : Il2CppSystem.ValueType
{
	/// <summary>
	/// Field handles are set once in the static constructor. Each accessor asks the runtime for the
	/// handle's offset on every call instead of caching the offset.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Timestamp;
	private static readonly nint NativeFieldInfoPtr_Type;
	private static readonly nint NativeFieldInfoPtr_Score;
	private static readonly nint NativeFieldInfoPtr_Multiplier;
	private static readonly nint NativeFieldInfoPtr_SteamId;
	private static readonly nint NativeFieldInfoPtr_OtherSteamId;
	private static readonly nint NativeFieldInfoPtr_OtherClanId;
	private static readonly nint NativeFieldInfoPtr_Arg1;
	private static readonly nint NativeFieldInfoPtr_Arg2;
	public long Timestamp
	{
		get
		{
			unsafe
			{
				// The base pointer plus the field offset is the address of the 64-bit value.
				// Il2CppObjectBaseToPtrNotNull is used so a wrapper with no native object is not
				// read as address zero.
				return *(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Timestamp));
			}
		}
		set
		{
			unsafe
			{
				*(long*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Timestamp)) = value;
			}
		}
	}

	public ClanScoreEventType Type
	{
		get
		{
			unsafe
			{
				// The enum is read through its own pointer type, so the number of bytes read
				// follows the underlying type of ClanScoreEventType.
				return *(ClanScoreEventType*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Type));
			}
		}
		set
		{
			unsafe
			{
				*(ClanScoreEventType*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Type)) = value;
			}
		}
	}

	public int Score
	{
		get
		{
			unsafe
			{
				// This is the same pattern as Timestamp, but it reads a 32-bit int at the Score
				// offset.
				return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Score));
			}
		}
		set
		{
			unsafe
			{
				*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Score)) = value;
			}
		}
	}

	public int Multiplier
	{
		get
		{
			unsafe
			{
				return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Multiplier));
			}
		}
		set
		{
			unsafe
			{
				*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Multiplier)) = value;
			}
		}
	}

	public unsafe Il2CppSystem.Nullable<ulong> SteamId
	{
		get
		{
			var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_SteamId);
			// The stored nullable value is boxed into a native object of the Nullable<ulong>
			// class. The returned wrapper is built around that boxed object and not around the
			// field's address.
			return new(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<ulong>>.NativeClassPtr, ptr));
		}
	}

	public unsafe Il2CppSystem.Nullable<ulong> OtherSteamId
	{
		get
		{
			var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OtherSteamId);
			return new(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<ulong>>.NativeClassPtr, ptr));
		}
	}

	public unsafe Il2CppSystem.Nullable<long> OtherClanId
	{
		get
		{
			var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_OtherClanId);
			// This takes the same boxing path, but with the Nullable<long> class so that the boxed
			// object matches this field's signed 64-bit type.
			return new(IL2CPP.il2cpp_value_box(Il2CppClassPointerStore<Il2CppSystem.Nullable<long>>.NativeClassPtr, ptr));
		}
	}

	public string Arg1
	{
		get
		{
			unsafe
			{
				// The field holds a pointer to a native string. It is read as nint and then
				// converted to a managed string.
				return IL2CPP.Il2CppStringToManaged(*(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Arg1)));
			}
		}
		set
		{
			unsafe
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// The managed string is first turned into a native string. It is then stored
				// through il2cpp_gc_wbarrier_set_field instead of a plain pointer write, so the
				// native garbage collector is told about the new reference held by this object.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Arg1), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}
	}

	public string Arg2
	{
		get
		{
			unsafe
			{
				return IL2CPP.Il2CppStringToManaged(*(nint*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Arg2)));
			}
		}
		set
		{
			unsafe
			{
				var ptr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
				// This is the same write-barrier store as in Arg1, aimed at the Arg2 offset.
				IL2CPP.il2cpp_gc_wbarrier_set_field(ptr, ptr + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Arg2), IL2CPP.ManagedStringToIl2Cpp(value));
			}
		}
	}

	/// <summary>
	/// Wraps an existing native instance at pointer, without allocating a new one.
	/// </summary>
	public ClanScoreEvent(nint pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new native instance of the class that the static constructor resolved.
	/// </summary>
	public ClanScoreEvent()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr))
	{
	}

	static ClanScoreEvent()
	{
		// The class is looked up by assembly, an empty namespace and the type name. Every field
		// handle below depends on this pointer, so it has to be set first.
		Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanScoreEvent");
		// Runs the native type's static initialisation before any field handle is used.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr);
		// The lookup is by string, so each name here must match the native field name exactly.
		NativeFieldInfoPtr_Timestamp = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "Timestamp");
		NativeFieldInfoPtr_Type = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "Type");
		NativeFieldInfoPtr_Score = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "Score");
		NativeFieldInfoPtr_Multiplier = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "Multiplier");
		NativeFieldInfoPtr_SteamId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "SteamId");
		NativeFieldInfoPtr_OtherSteamId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "OtherSteamId");
		NativeFieldInfoPtr_OtherClanId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "OtherClanId");
		NativeFieldInfoPtr_Arg1 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "Arg1");
		NativeFieldInfoPtr_Arg2 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "Arg2");
	}
}
