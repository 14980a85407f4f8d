/*
 * Wraps a native clan backend object so that managed code can call its seven methods through the
 * IL2CPP runtime. The static constructor resolves the native class and then each method's metadata
 * once, by token. Each wrapper then packs its arguments into a stack array of pointers and finds
 * the override on this object's runtime class. It invokes that override, rethrows any native
 * exception as a managed one, and wraps the returned pointer. Value-type arguments go by the
 * address of a local, while objects and strings go by their native pointer.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Common;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Common.XrefScans;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.Runtime;
using Rust.Clans;

public class IClanBackend : Il2CppObjectBase
{
	/// <summary>
	/// Native method handles, each set once by the static constructor; the wrappers never call them
	/// directly, only use them to find this object's override.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_ValueTask_IClanChangeSink_0;

	private static readonly IntPtr NativeMethodInfoPtr_Get_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_Int64_0;

	private static readonly IntPtr NativeMethodInfoPtr_TryGet_Public_Abstract_Virtual_New_Boolean_Int64_byref_IClan_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetByMember_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_UInt64_String_0;

	private static readonly IntPtr NativeMethodInfoPtr_ListInvitations_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_List_1_ClanInvitation_UInt64_0;

	private static readonly IntPtr NativeMethodInfoPtr_GetLeaderboard_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_List_1_ClanLeaderboardEntry_Int32_0;

	/// <summary>
	/// Passes changeSink to the native Initialize; as an object it goes into the slot by its native
	/// pointer, not by address.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Threading.Tasks.ValueTask Initialize(IClanChangeSink changeSink)
	{
		// Fails early when this wrapper's native pointer is zero, before any argument is packed.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// One pointer slot per parameter; the runtime reads the arguments from this array in
		// order.
		void** ptr = stackalloc void*[1];
		*ptr = (void*)IL2CPP.Il2CppObjectBaseToPtr(changeSink);
		// il2cpp_object_get_virtual_method picks the implementation of the abstract method for
		// this object's actual class, so the call dispatches like a virtual call.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IClanBackend.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_ValueTask_IClanChangeSink_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		// A native exception comes back through the exception slot instead of being thrown; this
		// rethrows it before any result is wrapped.
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// The returned pointer is wrapped as it is; nothing here waits on the task.
		return new Il2CppSystem.Threading.Tasks.ValueTask(result);
	}

	/// <summary>
	/// Looks a clan up by its id; a value-type argument goes by its address.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<IClan>> Get(long clanId)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// The slot holds the address of the local copy of clanId; that address stays valid because
		// the invoke finishes before this method returns.
		void** ptr = stackalloc void*[1];
		*ptr = &clanId;
		// Same dispatch as in Initialize, with the single slot carrying the id's address.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IClanBackend.NativeMethodInfoPtr_Get_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_Int64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<IClan>>(result);
	}

	/// <summary>
	/// Looks a clan up by its id, handing it back through a by-ref slot; false and null when there is none.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual bool TryGet(long clanId, out IClan clan)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// Two slots: first the id's address, then the address of the out slot declared below.
		void** ptr = stackalloc void*[2];
		*ptr = &clanId;
		// The native method stores the clan, or zero, in this slot; its address is the argument.
		IntPtr clanPointer = IntPtr.Zero;
		ptr[1] = &clanPointer;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IClanBackend.NativeMethodInfoPtr_TryGet_Public_Abstract_Virtual_New_Boolean_Int64_byref_IClan_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		// This runs only when no exception was raised; the slot's value, not the returned bool,
		// decides whether clan is null or a pooled wrapper.
		clan = clanPointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<IClan>(clanPointer);
		// The bool comes back boxed; unboxing yields a pointer to its value, which is read as a
		// one-byte bool.
		return *(bool*)IL2CPP.il2cpp_object_unbox(result);
	}

	/// <summary>
	/// Looks up the clan that the player is a member of.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<IClan>> GetByMember(ulong steamId)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		void** ptr = stackalloc void*[1];
		*ptr = &steamId;
		// The 64-bit steamId goes by address, as clanId does in Get.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IClanBackend.NativeMethodInfoPtr_GetByMember_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_UInt64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<IClan>>(result);
	}

	/// <summary>
	/// Creates a clan led by the player; the name goes as a new native string.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<IClan>> Create(ulong leaderSteamId, string name)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		void** ptr = stackalloc void*[2];
		*ptr = &leaderSteamId;
		// The slot order must match the native signature: the leader's id address first, then the
		// name pointer.
		ptr[1] = (void*)IL2CPP.ManagedStringToIl2Cpp(name);
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IClanBackend.NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_UInt64_String_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<IClan>>(result);
	}

	/// <summary>
	/// Lists the invitations that the player holds.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<Il2CppSystem.Collections.Generic.List<ClanInvitation>>> ListInvitations(ulong steamId)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		void** ptr = stackalloc void*[1];
		*ptr = &steamId;
		// The list stays native inside the result wrapper; nothing is copied into a managed list
		// here.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IClanBackend.NativeMethodInfoPtr_ListInvitations_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_List_1_ClanInvitation_UInt64_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<Il2CppSystem.Collections.Generic.List<ClanInvitation>>>(result);
	}

	/// <summary>
	/// Lists up to limit clans, highest score first.
	/// </summary>
	[CallerCount(0)]
	public unsafe virtual Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<Il2CppSystem.Collections.Generic.List<ClanLeaderboardEntry>>> GetLeaderboard(int limit)
	{
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		void** ptr = stackalloc void*[1];
		*ptr = &limit;
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), IClanBackend.NativeMethodInfoPtr_GetLeaderboard_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_List_1_ClanLeaderboardEntry_Int32_0), IL2CPP.Il2CppObjectBaseToPtrNotNull(this), ptr, ref exception);
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<Il2CppSystem.Collections.Generic.List<ClanLeaderboardEntry>>>(result);
	}

	/// <summary>
	/// Runs before the type is first used. The class pointer must be stored first, because every
	/// token lookup below takes it.
	/// </summary>
	static IClanBackend()
	{
		Il2CppClassPointerStore<IClanBackend>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "IClanBackend");
		// The tokens 100663348 to 100663354 run in sequence, one for each of the seven handles.
		IClanBackend.NativeMethodInfoPtr_Initialize_Public_Abstract_Virtual_New_ValueTask_IClanChangeSink_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanBackend>.NativeClassPtr, 100663348);
		IClanBackend.NativeMethodInfoPtr_Get_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_Int64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanBackend>.NativeClassPtr, 100663349);
		IClanBackend.NativeMethodInfoPtr_TryGet_Public_Abstract_Virtual_New_Boolean_Int64_byref_IClan_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanBackend>.NativeClassPtr, 100663350);
		IClanBackend.NativeMethodInfoPtr_GetByMember_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanBackend>.NativeClassPtr, 100663351);
		IClanBackend.NativeMethodInfoPtr_Create_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_IClan_UInt64_String_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanBackend>.NativeClassPtr, 100663352);
		IClanBackend.NativeMethodInfoPtr_ListInvitations_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_List_1_ClanInvitation_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanBackend>.NativeClassPtr, 100663353);
		IClanBackend.NativeMethodInfoPtr_GetLeaderboard_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_List_1_ClanLeaderboardEntry_Int32_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<IClanBackend>.NativeClassPtr, 100663354);
	}

	/// <summary>
	/// Wraps an existing native object pointer without allocating anything or running a native
	/// constructor.
	/// </summary>
	public IClanBackend(IntPtr pointer)
		: base(pointer)
	{
	}
}
