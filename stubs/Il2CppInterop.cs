// Replacement of the Il2CppInterop library, which NuGet does not serve. Only the members
// that src/ calls, written from those callers, doing their work over the stand-in native runtime
// (NativeRuntime.cs) as the real library does over the game's.
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime.InteropTypes;
using StandIn;

namespace Il2CppInterop.Common
{
	/// <summary>Holds the namespace that src/ imports; an empty one is not kept in the assembly.</summary>
	internal static class NamespaceMarker
	{
	}
}

namespace Il2CppInterop.Common.XrefScans
{
	/// <summary>Holds the namespace that src/ imports; an empty one is not kept in the assembly.</summary>
	internal static class NamespaceMarker
	{
	}
}

namespace Il2CppInterop.Runtime.Attributes
{
	/// <summary>Holds the namespace that src/ imports; an empty one is not kept in the assembly.</summary>
	internal static class NamespaceMarker
	{
	}
}

namespace Il2CppInterop.Common.Attributes
{
	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CallerCountAttribute : Attribute
	{
		public CallerCountAttribute(int count) => Count = count;

		public int Count { get; }
	}

	[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class CachedScanResultsAttribute : Attribute
	{
		public int RefRangeStart, RefRangeEnd, XrefRangeStart, XrefRangeEnd;
		public long MetadataInitTokenRva, MetadataInitFlagRva;
	}

	public sealed class ObfuscatedNameAttribute : Attribute
	{
		public ObfuscatedNameAttribute(string obfuscatedName) => ObfuscatedName = obfuscatedName;

		public string ObfuscatedName { get; }
	}
}

namespace Il2CppInterop.Runtime.InteropTypes
{
	/// <summary>A managed wrapper that holds the address of a native object.</summary>
	public class Il2CppObjectBase
	{
		public Il2CppObjectBase(IntPtr pointer) => Pointer = pointer == IntPtr.Zero ? throw new NullReferenceException("a wrapper needs a native object") : pointer;

		public IntPtr Pointer { get; }
	}
}

namespace Il2CppInterop.Runtime.InteropTypes.Arrays
{
	/// <summary>A native array: its length after the object header, then its elements.</summary>
	public abstract unsafe class Il2CppArrayBase<T> : Il2CppObjectBase
	{
		protected Il2CppArrayBase(IntPtr pointer) : base(pointer)
		{
		}

		public int Length => (int)NativeRuntime.ArrayLength(Pointer);

		protected IntPtr ElementAddress(int index, int elementSize) => (uint)index < (uint)Length ? Pointer + NativeRuntime.ArrayDataOffset + index * elementSize : throw new IndexOutOfRangeException();
	}

	public unsafe class Il2CppStructArray<T> : Il2CppArrayBase<T> where T : unmanaged
	{
		public Il2CppStructArray(IntPtr pointer) : base(pointer)
		{
		}

		public Il2CppStructArray(T[] elements) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)elements.Length))
		{
			for (int i = 0; i < elements.Length; i++) this[i] = elements[i];
		}

		public T this[int index]
		{
			get => *(T*)ElementAddress(index, sizeof(T));
			set => *(T*)ElementAddress(index, sizeof(T)) = value;
		}
	}

	public unsafe class Il2CppReferenceArray<T> : Il2CppArrayBase<T> where T : Il2CppObjectBase
	{
		public Il2CppReferenceArray(IntPtr pointer) : base(pointer)
		{
		}

		public Il2CppReferenceArray(T[] elements) : base(IL2CPP.il2cpp_array_new(Il2CppClassPointerStore<T>.NativeClassPtr, (ulong)elements.Length))
		{
			for (int i = 0; i < elements.Length; i++) *(IntPtr*)ElementAddress(i, IntPtr.Size) = IL2CPP.Il2CppObjectBaseToPtr(elements[i]);
		}

		public T this[int index] => IL2CPP.PointerToValueGeneric<T>(ElementAddress(index, IntPtr.Size), true, false);
	}
}

namespace Il2CppInterop.Runtime.Runtime
{
	public static class Il2CppObjectPool
	{
		/// <summary>A new wrapper of type T over the native object.</summary>
		public static T Get<T>(IntPtr pointer) => (T)Activator.CreateInstance(typeof(T), pointer);
	}
}

namespace Il2CppInterop.Runtime
{
	/// <summary>The native class behind the managed type T.</summary>
	public static class Il2CppClassPointerStore<T>
	{
		private static IntPtr nativeClassPtr;

		/// <summary>Reading it first runs T's static constructor, which sets it for the game's classes;
		/// System types, enums and the Il2CppSystem proxies are resolved here.</summary>
		public static IntPtr NativeClassPtr
		{
			get
			{
				if (nativeClassPtr == IntPtr.Zero)
				{
					RuntimeHelpers.RunClassConstructor(typeof(T).TypeHandle);
					if (nativeClassPtr == IntPtr.Zero) nativeClassPtr = Resolve(typeof(T));
				}
				return nativeClassPtr;
			}
			set => nativeClassPtr = value;
		}

		private static IntPtr Resolve(Type type)
		{
			if (type.IsEnum) type = Enum.GetUnderlyingType(type);
			string ns = type.Namespace == "System" ? "System" : type.Namespace?.StartsWith("Il2CppSystem") == true ? type.Namespace[6..] : null;
			IntPtr klass = ns == null ? IntPtr.Zero : IL2CPP.GetIl2CppClass("mscorlib.dll", ns, type.Name);
			if (klass == IntPtr.Zero || !type.IsGenericType) return klass;
			var argument = (IntPtr)typeof(Il2CppClassPointerStore<>).MakeGenericType(type.GetGenericArguments()[0]).GetProperty(nameof(NativeClassPtr)).GetValue(null);
			return NativeRuntime.MakeGeneric(NativeRuntime.From<NativeClass>(klass), NativeRuntime.From<NativeClass>(argument)).Handle;
		}
	}

	/// <summary>A native exception handed back by a native call.</summary>
	public unsafe class Il2CppException : Exception
	{
		public Il2CppException(IntPtr exception) : base(MessageOf(exception))
		{
		}

		private static string MessageOf(IntPtr exception) => IL2CPP.Il2CppStringToManaged(*(IntPtr*)(exception + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(IL2CPP.il2cpp_object_get_class(exception), "_message"))));

		public static void RaiseExceptionIfNecessary(IntPtr exception)
		{
			if (exception != IntPtr.Zero) throw new Il2CppException(exception);
		}
	}

	public static unsafe class IL2CPP
	{
		public static IntPtr GetIl2CppClass(string assemblyName, string namespaze, string className) => NativeRuntime.ClassHandle(assemblyName, namespaze, className);

		public static IntPtr GetIl2CppNestedType(IntPtr enclosingType, string nestedTypeName) => NativeRuntime.NestedHandle(enclosingType, nestedTypeName);

		public static IntPtr GetIl2CppField(IntPtr clazz, string fieldName) => NativeRuntime.FieldHandle(clazz, fieldName);

		public static IntPtr GetIl2CppMethodByToken(IntPtr clazz, int token) => NativeRuntime.MethodHandle(clazz, token);

		/// <summary>The stand-in's static data is set when the game registers its classes; this checks the handle.</summary>
		public static void il2cpp_runtime_class_init(IntPtr klass) => NativeRuntime.From<NativeClass>(klass);

		public static uint il2cpp_field_get_offset(IntPtr field) => (uint)NativeRuntime.From<NativeField>(field).Offset;

		public static void il2cpp_field_static_get_value(IntPtr field, void* value)
		{
			var info = NativeRuntime.From<NativeField>(field);
			Buffer.MemoryCopy((void*)(info.Owner.StaticData + info.Offset), value, info.Type.SlotSize, info.Type.SlotSize);
		}

		/// <summary>A reference field takes the object pointer itself; a value field, the address of the value.</summary>
		public static void il2cpp_field_static_set_value(IntPtr field, void* value)
		{
			var info = NativeRuntime.From<NativeField>(field);
			var slot = info.Owner.StaticData + info.Offset;
			if (info.Type.IsValueType) Buffer.MemoryCopy(value, (void*)slot, info.Type.Size, info.Type.Size);
			else *(IntPtr*)slot = (IntPtr)value;
		}

		public static IntPtr il2cpp_object_new(IntPtr klass) => NativeRuntime.New(NativeRuntime.From<NativeClass>(klass));

		public static IntPtr il2cpp_value_box(IntPtr klass, IntPtr data) => NativeRuntime.BoxCopy(NativeRuntime.From<NativeClass>(klass), data);

		public static IntPtr il2cpp_object_unbox(IntPtr obj) => obj == IntPtr.Zero ? throw new NullReferenceException() : obj + NativeRuntime.HeaderSize;

		public static IntPtr il2cpp_object_get_class(IntPtr obj) => NativeRuntime.ClassOf(obj).Handle;

		public static IntPtr il2cpp_object_get_virtual_method(IntPtr obj, IntPtr method) => NativeRuntime.VirtualMethod(obj, method);

		public static IntPtr il2cpp_runtime_invoke(IntPtr method, IntPtr obj, void** param, ref IntPtr exc) => NativeRuntime.Invoke(method, obj, param, ref exc);

		public static void il2cpp_gc_wbarrier_set_field(IntPtr obj, IntPtr targetAddress, IntPtr value) => *(IntPtr*)targetAddress = value;

		/// <summary>The stand-in gives a class and its type one handle.</summary>
		public static IntPtr il2cpp_class_get_type(IntPtr klass) => NativeRuntime.From<NativeClass>(klass).Handle;

		public static IntPtr il2cpp_class_from_type(IntPtr type) => NativeRuntime.From<NativeClass>(type).Handle;

		public static bool il2cpp_class_is_valuetype(IntPtr klass) => NativeRuntime.From<NativeClass>(klass).IsValueType;

		public static int il2cpp_class_array_element_size(IntPtr klass) => NativeRuntime.From<NativeClass>(klass).SlotSize;

		public static IntPtr il2cpp_array_new(IntPtr elementTypeInfo, ulong length) => NativeRuntime.NewArray(NativeRuntime.From<NativeClass>(elementTypeInfo), (long)length);

		public static IntPtr ManagedStringToIl2Cpp(string str) => NativeRuntime.NewString(str);

		public static string Il2CppStringToManaged(IntPtr il2CppString) => NativeRuntime.ReadString(il2CppString);

		public static IntPtr Il2CppObjectBaseToPtr(Il2CppObjectBase obj) => obj?.Pointer ?? IntPtr.Zero;

		public static IntPtr Il2CppObjectBaseToPtrNotNull(Il2CppObjectBase obj) => obj?.Pointer ?? throw new NullReferenceException();

		/// <summary>Reads a T. isFieldPointer: the pointer is the address of a storage slot, which holds
		/// a value type inline and a reference as a pointer. valueTypeWasBoxed: a value type's pointer
		/// is a boxed object, else its raw data.</summary>
		public static T PointerToValueGeneric<T>(IntPtr objectPointer, bool isFieldPointer, bool valueTypeWasBoxed)
		{
			IntPtr klass = Il2CppClassPointerStore<T>.NativeClassPtr;
			bool valueType = il2cpp_class_is_valuetype(klass);
			if (isFieldPointer && (!valueType || valueTypeWasBoxed)) objectPointer = *(IntPtr*)objectPointer;
			else if (valueType && !valueTypeWasBoxed) objectPointer = il2cpp_value_box(klass, objectPointer);
			if (typeof(T) == typeof(string)) return (T)(object)Il2CppStringToManaged(objectPointer);
			if (!typeof(Il2CppObjectBase).IsAssignableFrom(typeof(T))) return Unsafe.Read<T>((void*)il2cpp_object_unbox(objectPointer));
			return objectPointer == IntPtr.Zero ? default : Runtime.Il2CppObjectPool.Get<T>(objectPointer);
		}
	}
}
