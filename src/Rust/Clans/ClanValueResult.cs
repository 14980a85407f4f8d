/*
 * Wraps a boxed native generic value type in a managed object, forwarding each member to the
 * native runtime. A static constructor builds the closed native class for T and looks up its field
 * and method handles. Every later call uses these handles. Constructors and conversions run the
 * native code with the argument placed in an argument array. Instance calls pass the unboxed data
 * as the receiver, and native exceptions are rethrown after each call. The two fields are read and
 * written directly at their native offsets, without any native call.
 */
using System;
using Il2CppInterop.Common.Attributes;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.Attributes;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem;
using IntPtr = System.IntPtr;
using Type = Il2CppSystem.Type;
using ValueType = Il2CppSystem.ValueType;

namespace Rust.Clans;

/// <summary>
/// Each instance holds a pointer to a boxed native value, so copies of this wrapper share that one
/// box rather than copying the value.
/// </summary>
public sealed class ClanValueResult<T> : ValueType
{
	/// <summary>
	/// Field and method handles set once by the static constructor and then only read.
	/// </summary>
	private static readonly IntPtr NativeFieldInfoPtr_Result;

	private static readonly IntPtr NativeFieldInfoPtr__value;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_ClanResult_0;

	private static readonly IntPtr NativeMethodInfoPtr__ctor_Public_Void_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_IsSuccess_Public_get_Boolean_0;

	private static readonly IntPtr NativeMethodInfoPtr_get_Value_Public_get_T_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_ClanValueResult_1_T_ClanResult_0;

	private static readonly IntPtr NativeMethodInfoPtr_op_Implicit_Public_Static_ClanValueResult_1_T_T_0;

	public unsafe bool IsSuccess
	{
		[CallerCount(0)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			// Instance methods of a value type take a pointer to its unboxed data, not the box, as
			// their receiver.
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_IsSuccess_Public_get_Boolean_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The boolean comes back boxed, so it is unboxed before being read.
			return *(bool*)IL2CPP.il2cpp_object_unbox(result);
		}
	}

	/// <summary>
	/// The chained constructor first allocates a zeroed box, and the native constructor then fills
	/// it in.
	/// </summary>
	[CallerCount(0)]
	public unsafe ClanValueResult(ClanResult result)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		// ClanResult is passed by the address of this method's local copy, which is valid only
		// during the call.
		args[0] = (IntPtr)(&result);
		// The native constructor runs on the unboxed data of the object just allocated.
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_ClanResult_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public unsafe ClanValueResult(T value)
		: this(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr))
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		// A value type goes by the address of its unboxed data, an object as its pointer.
		IntPtr valuePointer = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value);
		args[0] = IL2CPP.il2cpp_class_is_valuetype(Il2CppClassPointerStore<T>.NativeClassPtr) ? IL2CPP.il2cpp_object_unbox(valuePointer) : valuePointer;
		IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr__ctor_Public_Void_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
	}

	[CallerCount(0)]
	public static unsafe implicit operator ClanValueResult<T>(ClanResult result)
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		args[0] = (IntPtr)(&result);
		// A zero instance pointer is passed because the conversion is static.
		IntPtr boxed = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_ClanValueResult_1_T_ClanResult_0, IntPtr.Zero, (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		// The static conversion returns the new value type boxed, which is wrapped as it is.
		return new ClanValueResult<T>(boxed);
	}

	[CallerCount(0)]
	public static unsafe implicit operator ClanValueResult<T>(T value)
	{
		IntPtr exc = default(IntPtr);
		IntPtr* args = stackalloc IntPtr[1];
		// The same argument rule as the T constructor applies here.
		IntPtr valuePointer = IL2CPP.Il2CppObjectBaseToPtr((Il2CppObjectBase)(object)value);
		args[0] = IL2CPP.il2cpp_class_is_valuetype(Il2CppClassPointerStore<T>.NativeClassPtr) ? IL2CPP.il2cpp_object_unbox(valuePointer) : valuePointer;
		IntPtr boxed = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_op_Implicit_Public_Static_ClanValueResult_1_T_T_0, IntPtr.Zero, (void**)args, ref exc);
		Il2CppException.RaiseExceptionIfNecessary(exc);
		return new ClanValueResult<T>(boxed);
	}

	public unsafe T Value
	{
		[CallerCount(0)]
		[CachedScanResults(RefRangeStart = 0, RefRangeEnd = 0, XrefRangeStart = 3548106, XrefRangeEnd = 3548107, MetadataInitTokenRva = 0L, MetadataInitFlagRva = 0L)]
		get
		{
			IL2CPP.Il2CppObjectBaseToPtrNotNull(this);
			IntPtr exc = default(IntPtr);
			IntPtr result = IL2CPP.il2cpp_runtime_invoke(NativeMethodInfoPtr_get_Value_Public_get_T_0, IL2CPP.il2cpp_object_unbox(IL2CPP.Il2CppObjectBaseToPtrNotNull(this)), null, ref exc);
			Il2CppException.RaiseExceptionIfNecessary(exc);
			// The value is a method's return: a value type comes back boxed, an object as its pointer.
			return IL2CPP.PointerToValueGeneric<T>(result, valueTypeWasBoxed: true, isFieldPointer: false);
		}
	}

	static ClanValueResult()
	{
		// The open generic definition is looked up in its assembly and closed over T's native
		// type, and the class pointer is then taken from the resulting type handle. T's own class
		// pointer must already be known, or the type argument cannot be formed.
		Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr = IL2CPP.il2cpp_class_from_type(Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(IL2CPP.GetIl2CppClass("Rust.Clans.dll", "Rust.Clans", "ClanValueResult`1"))).MakeGenericType(new Il2CppReferenceArray<Type>(new Type[1]
		{
			Type.internal_from_handle(IL2CPP.il2cpp_class_get_type(Il2CppClassPointerStore<T>.NativeClassPtr))
		})).TypeHandle.value);
		// The class is initialised before its fields and methods are looked up, so the handles are
		// taken from a ready class.
		IL2CPP.il2cpp_runtime_class_init(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr);
		// Fields are found by name and methods by metadata token, and all the lookups use the
		// class pointer set above.
		NativeFieldInfoPtr_Result = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, "Result");
		NativeFieldInfoPtr__value = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, "_value");
		NativeMethodInfoPtr__ctor_Public_Void_ClanResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, 100663307);
		NativeMethodInfoPtr__ctor_Public_Void_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, 100663308);
		NativeMethodInfoPtr_get_IsSuccess_Public_get_Boolean_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, 100663309);
		NativeMethodInfoPtr_get_Value_Public_get_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, 100663310);
		NativeMethodInfoPtr_op_Implicit_Public_Static_ClanValueResult_1_T_ClanResult_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, 100663311);
		NativeMethodInfoPtr_op_Implicit_Public_Static_ClanValueResult_1_T_T_0 = IL2CPP.GetIl2CppMethodByToken(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr, 100663312);
	}

	/// <summary>
	/// Adopts an existing native box without allocating or running any constructor.
	/// </summary>
	public ClanValueResult(IntPtr pointer)
		: base(pointer)
	{
	}

	/// <summary>
	/// Allocates a new box whose data stays zeroed because no native constructor runs.
	/// </summary>
	public ClanValueResult()
		: base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<ClanValueResult<T>>.NativeClassPtr))
	{
	}

	public unsafe ClanResult Result
	{
		get
		{
			// The field offset is counted from the start of the boxed object, so it is added to
			// the box pointer, not to the unboxed data. The read and the write bypass any native
			// accessor.
			return *(ClanResult*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Result));
		}
		set
		{
			*(ClanResult*)(IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr_Result)) = value;
		}
	}

	public unsafe T _value
	{
		get
		{
			// The field's address is computed the same way as in Result.
			IntPtr valuePointer = IL2CPP.Il2CppObjectBaseToPtrNotNull(this) + (int)IL2CPP.il2cpp_field_get_offset(NativeFieldInfoPtr__value);
			// Unlike Value, this read starts from the field's address: a value type lies there unboxed,
			// an object is stored there as its pointer.
			return IL2CPP.PointerToValueGeneric<T>(valuePointer, valueTypeWasBoxed: false, isFieldPointer: true);
		}
	}
}
