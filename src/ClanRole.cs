using System;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using UnityEngine;

/// <summary>
/// Wraps a boxed native clan role. All reads and writes act on the runtime's memory.
/// </summary>
public sealed class ClanRole : Il2CppSystem.ValueType
{
	public unsafe int RoleId
	{
		get
		{
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanRole.NativeFieldInfoPtr_RoleId));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanRole.NativeFieldInfoPtr_RoleId)) = value;
		}
	}

	public unsafe int Rank
	{
		get
		{
			return *(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanRole.NativeFieldInfoPtr_Rank));
		}
		set
		{
			*(int*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanRole.NativeFieldInfoPtr_Rank)) = value;
		}
	}

	/// <summary>
	/// Name is a reference to a native string. It is read by converting it to a managed string and
	/// written through the write barrier, unlike the two int fields.
	/// </summary>
	public unsafe string Name
	{
		get
		{
			return IL2CPP.Il2CppStringToManaged(*(IntPtr*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(ClanRole.NativeFieldInfoPtr_Name)));
		}
		set
		{
			IntPtr intPtr = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IL2CPP.il2cpp_gc_wbarrier_set_field(intPtr, intPtr + (int)IL2CPP.il2cpp_field_get_offset(ClanRole.NativeFieldInfoPtr_Name), IL2CPP.ManagedStringToIl2Cpp(value));
		}
	}

	/// <summary>
	/// Must store the class pointer first, because GetIl2CppField takes it to find each field.
	/// </summary>
	static ClanRole()
	{
		Il2CppClassPointerStore<ClanRole>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanRole");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanRole>.NativeClassPtr);
		ClanRole.NativeFieldInfoPtr_RoleId = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanRole>.NativeClassPtr, "RoleId");
		ClanRole.NativeFieldInfoPtr_Rank = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanRole>.NativeClassPtr, "Rank");
		ClanRole.NativeFieldInfoPtr_Name = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanRole>.NativeClassPtr, "Name");
	}

	public ClanRole(IntPtr pointer) : base(pointer)
	{
	}

	/// <summary>
	/// Used in example/Program.cs with an object initializer. For example, Rank = 5 and Name =
	/// "Scout" are written straight into this new native object.
	/// </summary>
	public ClanRole() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanRole>.NativeClassPtr))
	{
	}

	private static readonly IntPtr NativeFieldInfoPtr_RoleId;

	private static readonly IntPtr NativeFieldInfoPtr_Rank;

	private static readonly IntPtr NativeFieldInfoPtr_Name;
}
