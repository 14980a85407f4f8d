/*
 * Binds the native change-sink class in Rust.Clans.dll and resolves handles for its five abstract
 * methods, but adds no wrappers that call them. The static constructor stores the class pointer
 * first, then looks each method up by metadata token. Instances only wrap existing native
 * pointers, such as the sink that IClanBackend.Initialize passes by pointer.
 */
using System;
using Il2CppInterop.Common;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;

public class IClanChangeSink : Il2CppObjectBase
{
	/// <summary>
	/// Handles are set once in the static constructor; the parameter types in each name, such as a
	/// nullable long, record the native signature.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_ClanChanged_Public_Abstract_Virtual_New_Void_Int64_ClanDataSource_0;

	private static readonly IntPtr NativeMethodInfoPtr_ClanDisbanded_Public_Abstract_Virtual_New_Void_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_InvitationCreated_Public_Abstract_Virtual_New_Void_UInt64_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_MembershipChanged_Public_Abstract_Virtual_New_Void_UInt64_Nullable_1_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_ClanChatMessage_Public_Abstract_Virtual_New_Void_Int64_ClanChatEntry_0;

	static IClanChangeSink()
	{
		Il2CppClassPointerStore<IClanChangeSink>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "IClanChangeSink");
		// Tokens 100663355 to 100663359 continue directly after the backend's last token,
		// 100663354.
		IClanChangeSink.NativeMethodInfoPtr_ClanChanged_Public_Abstract_Virtual_New_Void_Int64_ClanDataSource_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanChangeSink>.NativeClassPtr, 100663355);
		IClanChangeSink.NativeMethodInfoPtr_ClanDisbanded_Public_Abstract_Virtual_New_Void_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanChangeSink>.NativeClassPtr, 100663356);
		IClanChangeSink.NativeMethodInfoPtr_InvitationCreated_Public_Abstract_Virtual_New_Void_UInt64_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanChangeSink>.NativeClassPtr, 100663357);
		IClanChangeSink.NativeMethodInfoPtr_MembershipChanged_Public_Abstract_Virtual_New_Void_UInt64_Nullable_1_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanChangeSink>.NativeClassPtr, 100663358);
		IClanChangeSink.NativeMethodInfoPtr_ClanChatMessage_Public_Abstract_Virtual_New_Void_Int64_ClanChatEntry_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanChangeSink>.NativeClassPtr, 100663359);
	}

	/// <summary>
	/// Wraps an existing native pointer; no native object is created.
	/// </summary>
	public IClanChangeSink(IntPtr pointer)
		: base(pointer)
	{
	}
}
