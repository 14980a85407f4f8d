/*
 * Gives managed code access to a native clan object through the IL2CPP runtime, so it can read the
 * clan's properties and start its asynchronous operations. The static constructor finds the native
 * class and one method-info pointer per member. Every member then passes through InvokeVirtual,
 * which finds the override on the object's actual class, invokes it and rethrows any native
 * exception. Value results come back boxed and are copied out. Object results are wrapped through
 * the object pool or converted to managed strings. Operations return the native ValueTask built
 * around the result pointer and do not await it.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppInterop.Runtime.Runtime;
using Rust.Clans;
using UnityEngine;

/// <summary>
/// Holds only the native pointer given to the constructor. All state it reports lives in the native
/// object, so each property read is a new native call, and two reads of the same property can
/// return different values.
/// </summary>
public class IClan : Il2CppObjectBase
{
	/// <summary>
	/// These are method-info pointers for the abstract interface members, one per field. They are
	/// set once in the static constructor and read by InvokeVirtual, which resolves them against
	/// the object's real class before invoking.
	/// </summary>
	private static readonly IntPtr NativeMethodInfoPtr_get_ClanId_Public_Abstract_Virtual_New_get_Int64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Name_Public_Abstract_Virtual_New_get_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Created_Public_Abstract_Virtual_New_get_Int64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Creator_Public_Abstract_Virtual_New_get_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Motd_Public_Abstract_Virtual_New_get_String_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_MotdTimestamp_Public_Abstract_Virtual_New_get_Int64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_MotdAuthor_Public_Abstract_Virtual_New_get_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Logo_Public_Abstract_Virtual_New_get_Il2CppStructArray_1_Byte_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Color_Public_Abstract_Virtual_New_get_Color32_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Score_Public_Abstract_Virtual_New_get_Int64_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Roles_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanRole_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Members_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanMember_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_MaxMemberCount_Public_Abstract_Virtual_New_get_Int32_0;
	private static readonly IntPtr NativeMethodInfoPtr_get_Invites_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanInvite_0;
	private static readonly IntPtr NativeMethodInfoPtr_RefreshIfStale_Public_Abstract_Virtual_New_ValueTask_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetLogs_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanLogs_Int32_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_UpdateLastSeen_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetMotd_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_String_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetLogo_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Il2CppStructArray_1_Byte_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetColor_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Color32_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_Invite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_CancelInvite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_AcceptInvite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_Kick_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetPlayerRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_Int32_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_SetPlayerNotes_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_String_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_CreateRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanRole_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_UpdateRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanRole_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_SwapRoleRanks_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Int32_Int32_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_DeleteRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Int32_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_Disband_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetScoreEvents_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanScoreEvents_Int32_UInt64_0;
	private static readonly IntPtr NativeMethodInfoPtr_AddScoreEvent_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanScoreEvent_0;
	private static readonly IntPtr NativeMethodInfoPtr_GetChatScrollback_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanChatScrollback_0;
	private static readonly IntPtr NativeMethodInfoPtr_SendChatMessage_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_String_String_UInt64_0;

	/// <summary>
	/// Runs one native member and returns its raw result pointer. arguments is null for
	/// parameterless members; otherwise it is an array of pointers in the native parameter order.
	/// The result is a boxed value for value-type returns and an object or string pointer
	/// otherwise, and it may be zero.
	/// </summary>
	private unsafe IntPtr InvokeVirtual(IntPtr methodInfo, void** arguments)
	{
		// The NotNull conversion runs first, so a wrapper with no native object fails here, before
		// the lookup below uses the plain conversion.
		IntPtr self = IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr exception = IntPtr.Zero;
		// The lookup happens on every call rather than being cached, so each implementing class
		// behind this wrapper type reaches its own override.
		IntPtr method = IL2CPP.il2cpp_object_get_virtual_method(IL2CPP.Il2CppObjectBaseToPtr(this), methodInfo);
		// exception starts at zero and the runtime sets it only when the native code throws.
		IntPtr result = IL2CPP.il2cpp_runtime_invoke(method, self, arguments, ref exception);
		// A set exception pointer becomes a managed exception here, so result is returned only
		// when the native call did not throw.
		Il2CppException.RaiseExceptionIfNecessary(exception);
		return result;
	}

	/// <summary>
	/// Maps a zero pointer to null instead of a wrapper around nothing; any other pointer is
	/// wrapped as T by the object pool.
	/// </summary>
	private static T GetObjectOrNull<T>(IntPtr pointer) where T : Il2CppObjectBase
	{
		return pointer == IntPtr.Zero ? null : Il2CppObjectPool.Get<T>(pointer);
	}

	/// <summary>
	/// Like the other value getters, it unboxes the Int64 that the runtime returns and copies it
	/// out through the pointer cast. The cast type must match the native return type, or the bytes
	/// are read as the wrong type.
	/// </summary>
	public virtual unsafe Int64 ClanId
	{
		[CallerCount(0)]
		get { return *(long*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_ClanId_Public_Abstract_Virtual_New_get_Int64_0, null)); }
	}

	/// <summary>
	/// The native string pointer is copied into a new managed string on every read.
	/// </summary>
	public virtual unsafe String Name
	{
		[CallerCount(0)]
		get { return IL2CPP.Il2CppStringToManaged(InvokeVirtual(NativeMethodInfoPtr_get_Name_Public_Abstract_Virtual_New_get_String_0, null)); }
	}

	public virtual unsafe Int64 Created
	{
		[CallerCount(0)]
		get { return *(long*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_Created_Public_Abstract_Virtual_New_get_Int64_0, null)); }
	}

	/// <summary>
	/// Read as unsigned 64-bit, unlike the signed ClanId and Created, to match the native return
	/// type.
	/// </summary>
	public virtual unsafe UInt64 Creator
	{
		[CallerCount(0)]
		get { return *(ulong*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_Creator_Public_Abstract_Virtual_New_get_UInt64_0, null)); }
	}

	public virtual unsafe String Motd
	{
		[CallerCount(0)]
		get { return IL2CPP.Il2CppStringToManaged(InvokeVirtual(NativeMethodInfoPtr_get_Motd_Public_Abstract_Virtual_New_get_String_0, null)); }
	}

	public virtual unsafe Int64 MotdTimestamp
	{
		[CallerCount(0)]
		get { return *(long*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_MotdTimestamp_Public_Abstract_Virtual_New_get_Int64_0, null)); }
	}

	public virtual unsafe UInt64 MotdAuthor
	{
		[CallerCount(0)]
		get { return *(ulong*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_MotdAuthor_Public_Abstract_Virtual_New_get_UInt64_0, null)); }
	}

	/// <summary>
	/// This is an object result, so it goes through GetObjectOrNull. A zero pointer yields null,
	/// not an empty array.
	/// </summary>
	public virtual unsafe Il2CppStructArray<Byte> Logo
	{
		[CallerCount(0)]
		get { return GetObjectOrNull<Il2CppStructArray<Byte>>(InvokeVirtual(NativeMethodInfoPtr_get_Logo_Public_Abstract_Virtual_New_get_Il2CppStructArray_1_Byte_0, null)); }
	}

	/// <summary>
	/// Color32 is a small plain struct held inside the box and copied out whole by the pointer
	/// cast.
	/// </summary>
	public virtual unsafe Color32 Color
	{
		[CallerCount(0)]
		get { return *(Color32*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_Color_Public_Abstract_Virtual_New_get_Color32_0, null)); }
	}

	public virtual unsafe Int64 Score
	{
		[CallerCount(0)]
		get { return *(long*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_Score_Public_Abstract_Virtual_New_get_Int64_0, null)); }
	}

	/// <summary>
	/// Wraps the native list pointer rather than copying its elements into a managed list. Members
	/// and Invites do the same.
	/// </summary>
	public virtual unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<ClanRole> Roles
	{
		[CallerCount(0)]
		get { return GetObjectOrNull<Il2CppSystem.Collections.Generic.IReadOnlyList<ClanRole>>(InvokeVirtual(NativeMethodInfoPtr_get_Roles_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanRole_0, null)); }
	}

	public virtual unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<ClanMember> Members
	{
		[CallerCount(0)]
		get { return GetObjectOrNull<Il2CppSystem.Collections.Generic.IReadOnlyList<ClanMember>>(InvokeVirtual(NativeMethodInfoPtr_get_Members_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanMember_0, null)); }
	}

	/// <summary>
	/// Unboxed as a 32-bit int, unlike the 64-bit getters above.
	/// </summary>
	public virtual unsafe Int32 MaxMemberCount
	{
		[CallerCount(0)]
		get { return *(int*)IL2CPP.il2cpp_object_unbox(InvokeVirtual(NativeMethodInfoPtr_get_MaxMemberCount_Public_Abstract_Virtual_New_get_Int32_0, null)); }
	}

	public virtual unsafe Il2CppSystem.Collections.Generic.IReadOnlyList<ClanInvite> Invites
	{
		[CallerCount(0)]
		get { return GetObjectOrNull<Il2CppSystem.Collections.Generic.IReadOnlyList<ClanInvite>>(InvokeVirtual(NativeMethodInfoPtr_get_Invites_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanInvite_0, null)); }
	}

	/// <summary>
	/// Takes no parameters, so null is passed as the argument array. A native exception thrown
	/// during the call is raised by InvokeVirtual; anything after that is carried by the returned
	/// task.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask RefreshIfStale()
	{
		return new Il2CppSystem.Threading.Tasks.ValueTask(InvokeVirtual(NativeMethodInfoPtr_RefreshIfStale_Public_Abstract_Virtual_New_ValueTask_0, null));
	}

	/// <summary>
	/// Passes limit and bySteamId in that order and wraps the result as a value task of
	/// ClanValueResult of ClanLogs. The task is not awaited here.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<ClanLogs>> GetLogs(Int32 limit, UInt64 bySteamId)
	{
		// One slot per native parameter. The array lives on this stack frame, which outlasts the
		// synchronous invoke.
		IntPtr* arguments = stackalloc IntPtr[2];
		// Value-type arguments go by the address of the parameter, which stays fixed for the call.
		arguments[0] = (IntPtr)(&limit);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<ClanLogs>>(InvokeVirtual(NativeMethodInfoPtr_GetLogs_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanLogs_Int32_UInt64_0, (void**)arguments));
	}

	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> UpdateLastSeen(UInt64 steamId)
	{
		// A single slot pointing at steamId.
		IntPtr* arguments = stackalloc IntPtr[1];
		arguments[0] = (IntPtr)(&steamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_UpdateLastSeen_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// Returns the native task wrapped as ValueTask of ClanResult, without awaiting it. As in every
	/// operation taking bySteamId, that identifier goes in the last slot.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> SetMotd(String newMotd, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		// Strings go as new native strings, objects as their pointers.
		arguments[0] = IL2CPP.ManagedStringToIl2Cpp(newMotd);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_SetMotd_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_String_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// newLogo travels as an object pointer, not by address like the value parameters.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> SetLogo(Il2CppStructArray<Byte> newLogo, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		// The plain conversion is used here, unlike the NotNull conversion used for role and
		// scoreEvent, so a null newLogo is passed on as a zero pointer rather than rejected on the
		// managed side.
		arguments[0] = IL2CPP.Il2CppObjectBaseToPtr(newLogo);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_SetLogo_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Il2CppStructArray_1_Byte_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// Color32 is a plain struct, so newColor goes by address like the integer parameters, not
	/// unboxed like ClanRole.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> SetColor(Color32 newColor, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = (IntPtr)(&newColor);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_SetColor_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Color32_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// steamId and bySteamId share one type. Swapping them still compiles but puts the identifiers
	/// in the wrong slots; CancelInvite and Kick carry the same risk.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> Invite(UInt64 steamId, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = (IntPtr)(&steamId);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_Invite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0, (void**)arguments));
	}

	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> CancelInvite(UInt64 steamId, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = (IntPtr)(&steamId);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_CancelInvite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// Unlike Invite, it takes only steamId, in a single slot.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> AcceptInvite(UInt64 steamId)
	{
		IntPtr* arguments = stackalloc IntPtr[1];
		arguments[0] = (IntPtr)(&steamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_AcceptInvite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0, (void**)arguments));
	}

	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> Kick(UInt64 steamId, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = (IntPtr)(&steamId);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_Kick_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// The slots are steamId, newRoleId and bySteamId in order. newRoleId's slot points at four
	/// bytes, while the other two point at eight.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> SetPlayerRole(UInt64 steamId, Int32 newRoleId, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[3];
		arguments[0] = (IntPtr)(&steamId);
		arguments[1] = (IntPtr)(&newRoleId);
		arguments[2] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_SetPlayerRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_Int32_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// notes becomes a fresh native string in the middle slot, between the two identifiers passed
	/// by address.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> SetPlayerNotes(UInt64 steamId, String notes, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[3];
		arguments[0] = (IntPtr)(&steamId);
		arguments[1] = IL2CPP.ManagedStringToIl2Cpp(notes);
		arguments[2] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_SetPlayerNotes_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_String_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// role must wrap a live native object, because the NotNull conversion throws on null before
	/// the unbox. The slot then points into the boxed role's data, not at the box itself.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> CreateRole(ClanRole role, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		// ClanRole is a native value type, so its unboxed data is passed, as in AddScoreEvent.
		arguments[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(role));
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_CreateRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanRole_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// Same argument shape as CreateRole. Only the method-info field differs, so which native
	/// member runs depends on that field alone.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> UpdateRole(ClanRole role, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(role));
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_UpdateRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanRole_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// roleIdA and roleIdB are both Int32 and go in that order, followed by bySteamId.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> SwapRoleRanks(Int32 roleIdA, Int32 roleIdB, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[3];
		arguments[0] = (IntPtr)(&roleIdA);
		arguments[1] = (IntPtr)(&roleIdB);
		arguments[2] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_SwapRoleRanks_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Int32_Int32_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// roleId goes in the first slot and bySteamId in the second.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> DeleteRole(Int32 roleId, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = (IntPtr)(&roleId);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_DeleteRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Int32_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// bySteamId is the only argument.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> Disband(UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[1];
		arguments[0] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_Disband_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// Same argument shape as GetLogs, an Int32 then a UInt64. The result is wrapped as a value
	/// task of ClanValueResult of ClanScoreEvents.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<ClanScoreEvents>> GetScoreEvents(Int32 limit, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[2];
		arguments[0] = (IntPtr)(&limit);
		arguments[1] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<ClanScoreEvents>>(InvokeVirtual(NativeMethodInfoPtr_GetScoreEvents_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanScoreEvents_Int32_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// The only operation with an argument but no bySteamId. Its single slot holds the unboxed data
	/// of scoreEvent.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> AddScoreEvent(ClanScoreEvent scoreEvent)
	{
		// Checks the instance before touching scoreEvent, so a wrapper with no native object fails
		// before the argument is unboxed. The returned pointer is discarded.
		IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
		IntPtr* arguments = stackalloc IntPtr[1];
		arguments[0] = IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(scoreEvent));
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_AddScoreEvent_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanScoreEvent_0, (void**)arguments));
	}

	/// <summary>
	/// Parameterless like RefreshIfStale, but its task carries a ClanValueResult of
	/// ClanChatScrollback.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<ClanChatScrollback>> GetChatScrollback()
	{
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanValueResult<ClanChatScrollback>>(InvokeVirtual(NativeMethodInfoPtr_GetChatScrollback_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanChatScrollback_0, null));
	}

	/// <summary>
	/// name and message are each converted to their own native string, in that order, before the
	/// slot for bySteamId.
	/// </summary>
	[CallerCount(0)]
	public virtual unsafe Il2CppSystem.Threading.Tasks.ValueTask<ClanResult> SendChatMessage(String name, String message, UInt64 bySteamId)
	{
		IntPtr* arguments = stackalloc IntPtr[3];
		arguments[0] = IL2CPP.ManagedStringToIl2Cpp(name);
		arguments[1] = IL2CPP.ManagedStringToIl2Cpp(message);
		arguments[2] = (IntPtr)(&bySteamId);
		return new Il2CppSystem.Threading.Tasks.ValueTask<ClanResult>(InvokeVirtual(NativeMethodInfoPtr_SendChatMessage_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_String_String_UInt64_0, (void**)arguments));
	}

	/// <summary>
	/// Runs before the first instance is created or a static field is read, so every method-info
	/// field is set before InvokeVirtual can use it.
	/// </summary>
	static IClan()
	{
		// Looks up the class by assembly file and class name, stores it where the interop runtime
		// finds it for this wrapper type, and reuses it below as the base for each method lookup.
		Il2CppClassPointerStore<IClan>.NativeClassPtr = IL2CPP.GetIl2CppClass("Rust.Clans.dll", "", "IClan");
		IntPtr classPtr = Il2CppClassPointerStore<IClan>.NativeClassPtr;
		// Each field is fetched from the class by a fixed token. Every token must belong to the
		// member the field is named after, or calls through that field reach a different native
		// method.
		NativeMethodInfoPtr_get_ClanId_Public_Abstract_Virtual_New_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663313);
		NativeMethodInfoPtr_get_Name_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663314);
		NativeMethodInfoPtr_get_Created_Public_Abstract_Virtual_New_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663315);
		NativeMethodInfoPtr_get_Creator_Public_Abstract_Virtual_New_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663316);
		NativeMethodInfoPtr_get_Motd_Public_Abstract_Virtual_New_get_String_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663317);
		NativeMethodInfoPtr_get_MotdTimestamp_Public_Abstract_Virtual_New_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663318);
		NativeMethodInfoPtr_get_MotdAuthor_Public_Abstract_Virtual_New_get_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663319);
		NativeMethodInfoPtr_get_Logo_Public_Abstract_Virtual_New_get_Il2CppStructArray_1_Byte_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663320);
		NativeMethodInfoPtr_get_Color_Public_Abstract_Virtual_New_get_Color32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663321);
		NativeMethodInfoPtr_get_Score_Public_Abstract_Virtual_New_get_Int64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663322);
		NativeMethodInfoPtr_get_Roles_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanRole_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663323);
		NativeMethodInfoPtr_get_Members_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanMember_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663324);
		NativeMethodInfoPtr_get_MaxMemberCount_Public_Abstract_Virtual_New_get_Int32_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663325);
		NativeMethodInfoPtr_get_Invites_Public_Abstract_Virtual_New_get_IReadOnlyList_1_ClanInvite_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663326);
		NativeMethodInfoPtr_RefreshIfStale_Public_Abstract_Virtual_New_ValueTask_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663327);
		NativeMethodInfoPtr_GetLogs_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanLogs_Int32_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663328);
		NativeMethodInfoPtr_UpdateLastSeen_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663329);
		NativeMethodInfoPtr_SetMotd_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_String_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663330);
		NativeMethodInfoPtr_SetLogo_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Il2CppStructArray_1_Byte_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663331);
		NativeMethodInfoPtr_SetColor_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Color32_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663332);
		NativeMethodInfoPtr_Invite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663333);
		NativeMethodInfoPtr_CancelInvite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663334);
		NativeMethodInfoPtr_AcceptInvite_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663335);
		NativeMethodInfoPtr_Kick_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663336);
		NativeMethodInfoPtr_SetPlayerRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_Int32_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663337);
		NativeMethodInfoPtr_SetPlayerNotes_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_String_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663338);
		NativeMethodInfoPtr_CreateRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanRole_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663339);
		NativeMethodInfoPtr_UpdateRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanRole_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663340);
		NativeMethodInfoPtr_SwapRoleRanks_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Int32_Int32_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663341);
		NativeMethodInfoPtr_DeleteRole_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_Int32_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663342);
		NativeMethodInfoPtr_Disband_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663343);
		NativeMethodInfoPtr_GetScoreEvents_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanScoreEvents_Int32_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663344);
		NativeMethodInfoPtr_AddScoreEvent_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_ClanScoreEvent_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663345);
		NativeMethodInfoPtr_GetChatScrollback_Public_Abstract_Virtual_New_ValueTask_1_ClanValueResult_1_ClanChatScrollback_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663346);
		NativeMethodInfoPtr_SendChatMessage_Public_Abstract_Virtual_New_ValueTask_1_ClanResult_String_String_UInt64_0 = IL2CPP.GetIl2CppMethodByToken(classPtr, 100663347);
	}

	/// <summary>
	/// Wraps an existing native object given by its pointer; this type never creates the native
	/// object itself.
	/// </summary>
	public IClan(IntPtr pointer)
		: base(pointer)
	{
	}
}
