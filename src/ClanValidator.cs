/*
 * Forwards string checks to static methods of a native validator class, converting strings between
 * managed and native form on each call. The static constructor resolves the class, runs its static
 * initialisation, finds each method by metadata token and finds a shared StringBuilder field by
 * name. None of the wrappers work before it has run. Each wrapper packs its arguments into a stack
 * array of pointers and invokes the native method with no instance. It then rethrows any native
 * exception, and finally unboxes the boolean result or converts the returned string. Five of the
 * checks also hand back an error message through a by-ref slot.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;

public abstract class ClanValidator : Il2CppSystem.Object
{
	/// <summary>
	/// This is the handle for a static StringBuilder field. Reads and writes go to the one static
	/// slot and never to an instance.
	/// </summary>
	private static readonly nint NativeFieldInfoPtr_Builder;

	/// <summary>
	/// Method handles are filled in by the static constructor, and each wrapper below invokes its
	/// own handle.
	/// </summary>
	private static readonly nint NativeMethodInfoPtr_ValidateClanName_Public_Static_Boolean_String_byref_String_0;

	private static readonly nint NativeMethodInfoPtr_ValidateRoleName_Public_Static_Boolean_String_byref_String_0;

	private static readonly nint NativeMethodInfoPtr_ValidateMotd_Public_Static_Boolean_String_byref_String_0;

	private static readonly nint NativeMethodInfoPtr_ValidatePlayerNote_Public_Static_Boolean_String_byref_String_0;

	private static readonly nint NativeMethodInfoPtr_ValidateChatMessage_Public_Static_Boolean_String_byref_String_0;

	private static readonly nint NativeMethodInfoPtr_Normalize_Private_Static_String_String_Int32_0;

	private static readonly nint NativeMethodInfoPtr_ValidateLength_Private_Static_Boolean_String_Int32_Int32_0;

	private static readonly nint NativeMethodInfoPtr_ValidateAlphanumericOnly_Private_Static_Boolean_String_0;

	public static Il2CppSystem.Text.StringBuilder Builder
	{
		get
		{
			unsafe
			{
				nint value;
				IL2CPP.il2cpp_field_static_get_value(NativeFieldInfoPtr_Builder, &value);
				// A zero static slot means there is no builder object. Otherwise the wrapper comes
				// from the pool.
				if (value == 0) return null;
				return Il2CppObjectPool.Get<Il2CppSystem.Text.StringBuilder>(value);
			}
		}
		set
		{
			unsafe
			{
				// Assigning null writes zero into the static field.
				IL2CPP.il2cpp_field_static_set_value(NativeFieldInfoPtr_Builder, (void*)IL2CPP.Il2CppObjectBaseToPtr(value));
			}
		}
	}
	/// <summary>
	/// The message comes back through a by-ref slot: the native method stores a native string, or
	/// zero, at the address passed as the second argument.
	/// </summary>
	[CallerCount(0)]
	public unsafe static bool ValidateClanName(string name, out string errorMessage)
	{
		// There are two argument slots: one for the native copy of name and one for the address
		// where the callee writes the message.
		var ptr = stackalloc nint[2];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(name);
		nint errorMessagePtr = default;
		// Passing the local's address lets the native method assign the out string, which is why
		// the local starts at zero.
		ptr[1] = (nint)(&errorMessagePtr);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateClanName_Public_Static_Boolean_String_byref_String_0, IntPtr.Zero, (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The message is converted from whatever native string the callee left in the slot.
		errorMessage = IL2CPP.Il2CppStringToManaged(errorMessagePtr);
		// The runtime returns the boolean boxed, so it is read back through the unboxed data
		// pointer.
		return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CallerCount(0)]
	public unsafe static bool ValidateRoleName(string name, out string errorMessage)
	{
		// This uses the same argument layout as ValidateClanName, sent to the role-name method.
		var ptr = stackalloc nint[2];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(name);
		nint errorMessagePtr = default;
		ptr[1] = (nint)(&errorMessagePtr);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateRoleName_Public_Static_Boolean_String_byref_String_0, IntPtr.Zero, (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		errorMessage = IL2CPP.Il2CppStringToManaged(errorMessagePtr);
		return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CallerCount(0)]
	public unsafe static bool ValidateMotd(string motd, out string errorMessage)
	{
		// This uses the same layout again: the native message text, then the address of the out
		// slot.
		var ptr = stackalloc nint[2];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(motd);
		nint errorMessagePtr = default;
		ptr[1] = (nint)(&errorMessagePtr);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateMotd_Public_Static_Boolean_String_byref_String_0, IntPtr.Zero, (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		errorMessage = IL2CPP.Il2CppStringToManaged(errorMessagePtr);
		return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CallerCount(0)]
	public unsafe static bool ValidatePlayerNote(string note, out string errorMessage)
	{
		// The argument layout is unchanged, with the note text as the first slot.
		var ptr = stackalloc nint[2];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(note);
		nint errorMessagePtr = default;
		ptr[1] = (nint)(&errorMessagePtr);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidatePlayerNote_Public_Static_Boolean_String_byref_String_0, IntPtr.Zero, (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		errorMessage = IL2CPP.Il2CppStringToManaged(errorMessagePtr);
		return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CallerCount(0)]
	public unsafe static bool ValidateChatMessage(string message, out string errorMessage)
	{
		// This is the same two-slot layout, passing the chat text and the address of the message
		// slot.
		var ptr = stackalloc nint[2];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(message);
		nint errorMessagePtr = default;
		ptr[1] = (nint)(&errorMessagePtr);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateChatMessage_Public_Static_Boolean_String_byref_String_0, IntPtr.Zero, (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		errorMessage = IL2CPP.Il2CppStringToManaged(errorMessagePtr);
		return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
	}

	/// <summary>
	/// Value types are passed by the address of their value; the native string result comes back as
	/// a pointer, not boxed.
	/// </summary>
	[CallerCount(0)]
	public unsafe static string Normalize(string value, int maxLength)
	{
		var ptr = stackalloc nint[2];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(value);
		ptr[1] = (nint)(&maxLength);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_Normalize_Private_Static_String_String_Int32_0, IntPtr.Zero, (void**)ptr, ref exc);
		// The exception is checked before ret is used, because a failed call leaves no usable
		// string.
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return IL2CPP.Il2CppStringToManaged(ret);
	}

	[CallerCount(0)]
	public unsafe static bool ValidateLength(string value, int minLength, int maxLength)
	{
		// There are three slots, in the order of the native signature: the string, then the
		// minimum, then the maximum.
		var ptr = stackalloc nint[3];
		ptr[0] = IL2CPP.ManagedStringToIl2Cpp(value);
		// The bounds go by the addresses of the parameters. These stay valid because the call
		// returns before the method's stack frame ends.
		ptr[1] = (nint)(&minLength);
		ptr[2] = (nint)(&maxLength);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateLength_Private_Static_Boolean_String_Int32_Int32_0, IntPtr.Zero, (void**)ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
	}

	[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3548097, XrefRangeEnd = 3548106, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
	[CallerCount(0)]
	public unsafe static bool ValidateAlphanumericOnly(string value)
	{
		// With a single argument no array is needed. The address of the one native string pointer
		// serves as the argument list.
		var ptr = IL2CPP.ManagedStringToIl2Cpp(value);
		nint exc = default;
		var ret = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_ValidateAlphanumericOnly_Private_Static_Boolean_String_0, IntPtr.Zero, (void**)&ptr, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return *(bool*)IL2CPP.il2cpp_object_unbox(ret);
	}

	public ClanValidator(nint pointer)
		: base(pointer)
	{
	}

	static ClanValidator()
	{
		// The class pointer must be set before the static initialisation and the field and method
		// lookups below.
		Il2CppClassPointerStore<ClanValidator>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "ClanValidator");
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr);
		NativeFieldInfoPtr_Builder = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, "Builder");
		// Methods are found by metadata token, so each token must match the method that its handle
		// names.
		NativeMethodInfoPtr_ValidateClanName_Public_Static_Boolean_String_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663298);
		NativeMethodInfoPtr_ValidateRoleName_Public_Static_Boolean_String_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663299);
		NativeMethodInfoPtr_ValidateMotd_Public_Static_Boolean_String_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663300);
		NativeMethodInfoPtr_ValidatePlayerNote_Public_Static_Boolean_String_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663301);
		NativeMethodInfoPtr_ValidateChatMessage_Public_Static_Boolean_String_byref_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663302);
		NativeMethodInfoPtr_Normalize_Private_Static_String_String_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663303);
		NativeMethodInfoPtr_ValidateLength_Private_Static_Boolean_String_Int32_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663304);
		NativeMethodInfoPtr_ValidateAlphanumericOnly_Private_Static_Boolean_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValidator>.NativeClassPtr, 100663305);
	}
}
