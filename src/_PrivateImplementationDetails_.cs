/*
 * Binds a native holder class and exposes two of its static fields as fixed-size blobs of 315 and
 * 859 bytes. Each nested struct has no fields, only an explicit size that matches its native type,
 * so reading a field copies the whole blob into a local struct. The static constructor resolves
 * the class and both field handles by name. The getters then copy the current static value through
 * il2cpp_field_static_get_value.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.Runtime;

[ObfuscatedName("<PrivateImplementationDetails>")]
public sealed class _PrivateImplementationDetails_ : Il2CppSystem.Object
{
	/// <summary>
	/// With explicit layout and no fields, only the 315-byte size matters, and the native copy
	/// writes into all of it.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 315)]
	[ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=315")]
	public struct ValueTypeNPrivateSealed0
	{
		static ValueTypeNPrivateSealed0()
		{
			// Looks the nested type up by its native name inside the outer class pointer, so the
			// outer class must be resolved first.
			Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed0>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=315");
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 859)]
	[ObfuscatedName("<PrivateImplementationDetails>/__StaticArrayInitTypeSize=859")]
	public struct ValueTypeNPrivateSealed1
	{
		static ValueTypeNPrivateSealed1()
		{
			Il2CppClassPointerStore<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>.NativeClassPtr = IL2CPP.GetIl2CppNestedType(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "__StaticArrayInitTypeSize=859");
		}
	}

	/// <summary>
	/// Static field handles, named after the native fields and set in the static constructor.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_5758E9196476E98ACB7C030635700DF6A761ABBB444A0A70CDB92A9B5A201B8A;

	private static readonly IntPtr NativeFieldInfoPtr_6E6B03D4FC7E2E2CF90D7498D8C48DA62C7EB50E65A24F9472D99EB737A24098;

	public static unsafe ValueTypeNPrivateSealed0 StaticArrayData315
	{
		get
		{
			// Starts from a zeroed struct; the runtime then copies the native value over all 315
			// bytes through its address.
			_PrivateImplementationDetails_.ValueTypeNPrivateSealed0 result = default(_PrivateImplementationDetails_.ValueTypeNPrivateSealed0);
			IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr_5758E9196476E98ACB7C030635700DF6A761ABBB444A0A70CDB92A9B5A201B8A, &result);
			return result;
		}
	}

	public static unsafe ValueTypeNPrivateSealed1 StaticArrayData859
	{
		get
		{
			// Same copy as above, over 859 bytes.
			_PrivateImplementationDetails_.ValueTypeNPrivateSealed1 result = default(_PrivateImplementationDetails_.ValueTypeNPrivateSealed1);
			IL2CPP.il2cpp_field_static_get_value(_PrivateImplementationDetails_.NativeFieldInfoPtr_6E6B03D4FC7E2E2CF90D7498D8C48DA62C7EB50E65A24F9472D99EB737A24098, &result);
			return result;
		}
	}

	static _PrivateImplementationDetails_()
	{
		// The class pointer is stored first, because both field lookups below take it.
		Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "<PrivateImplementationDetails>");
		_PrivateImplementationDetails_.NativeFieldInfoPtr_5758E9196476E98ACB7C030635700DF6A761ABBB444A0A70CDB92A9B5A201B8A = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "5758E9196476E98ACB7C030635700DF6A761ABBB444A0A70CDB92A9B5A201B8A");
		_PrivateImplementationDetails_.NativeFieldInfoPtr_6E6B03D4FC7E2E2CF90D7498D8C48DA62C7EB50E65A24F9472D99EB737A24098 = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<_PrivateImplementationDetails_>.NativeClassPtr, "6E6B03D4FC7E2E2CF90D7498D8C48DA62C7EB50E65A24F9472D99EB737A24098");
	}

	/// <summary>
	/// Wraps an existing native pointer; no native object is created.
	/// </summary>
	public _PrivateImplementationDetails_(IntPtr pointer)
		: base(pointer)
	{
	}
}
