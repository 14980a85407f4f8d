// Stand-ins for the game's generated Il2CppSystem proxies and UnityEngine.Color32, which
// NuGet does not serve. Each proxy holds a native object of the stand-in runtime and reads its fields
// through the Il2CppInterop replacement; only the members that src/, the example and the tests call.
using System;
using System.Runtime.InteropServices;
using Il2CppInterop.Runtime;
using Il2CppInterop.Runtime.InteropTypes;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using StandIn;

namespace UnityEngine
{
	[StructLayout(LayoutKind.Explicit)]
	public struct Color32
	{
		[FieldOffset(0)]
		public byte r;

		[FieldOffset(1)]
		public byte g;

		[FieldOffset(2)]
		public byte b;

		[FieldOffset(3)]
		public byte a;

		public Color32(byte r, byte g, byte b, byte a)
		{
			this.r = r;
			this.g = g;
			this.b = b;
			this.a = a;
		}
	}
}

namespace Il2CppSystem
{
	public class Object : Il2CppObjectBase
	{
		public Object(IntPtr pointer) : base(pointer)
		{
		}

		/// <summary>The address of a field of this object's own native class.</summary>
		protected IntPtr FieldAddress(string name) => Pointer + (int)IL2CPP.il2cpp_field_get_offset(IL2CPP.GetIl2CppField(IL2CPP.il2cpp_object_get_class(Pointer), name));
	}

	public class ValueType : Object
	{
		public ValueType(IntPtr pointer) : base(pointer)
		{
		}
	}

	/// <summary>A boxed native nullable: a has-value flag, then the value.</summary>
	public sealed unsafe class Nullable<T> : ValueType where T : unmanaged
	{
		public Nullable(IntPtr pointer) : base(pointer)
		{
		}

		public bool HasValue => *(bool*)FieldAddress("hasValue");

		public T Value => HasValue ? *(T*)FieldAddress("value") : throw new InvalidOperationException("Nullable object must have a value.");
	}

	public sealed unsafe class RuntimeTypeHandle : ValueType
	{
		public RuntimeTypeHandle(IntPtr pointer) : base(pointer)
		{
		}

		public IntPtr value => *(IntPtr*)FieldAddress("value");
	}

	/// <summary>A native type object over the stand-in's type handle.</summary>
	public sealed unsafe class Type : Object
	{
		public Type(IntPtr pointer) : base(pointer)
		{
		}

		public RuntimeTypeHandle TypeHandle => new RuntimeTypeHandle(IL2CPP.il2cpp_value_box(IL2CPP.GetIl2CppClass("mscorlib.dll", "System", "RuntimeTypeHandle"), FieldAddress("_impl")));

		public static Type internal_from_handle(IntPtr handle)
		{
			var type = new Type(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<Type>.NativeClassPtr));
			*(IntPtr*)type.FieldAddress("_impl") = handle;
			return type;
		}

		/// <summary>The stand-in's generics take one argument.</summary>
		public Type MakeGenericType(Il2CppReferenceArray<Type> typeArguments)
		{
			var definition = NativeRuntime.From<NativeClass>(IL2CPP.il2cpp_class_from_type(TypeHandle.value));
			var argument = NativeRuntime.From<NativeClass>(IL2CPP.il2cpp_class_from_type(typeArguments[0].TypeHandle.value));
			return internal_from_handle(IL2CPP.il2cpp_class_get_type(NativeRuntime.MakeGeneric(definition, argument).Handle));
		}
	}
}

namespace Il2CppSystem.Text
{
	public sealed class StringBuilder : Object
	{
		public StringBuilder(IntPtr pointer) : base(pointer)
		{
		}
	}
}

namespace Il2CppSystem.Collections.Generic
{
	/// <summary>Reads a native list: its array of elements and its count.</summary>
	public unsafe class IReadOnlyList<T> : Object
	{
		public IReadOnlyList(IntPtr pointer) : base(pointer)
		{
		}

		public int Count => *(int*)FieldAddress("_size");

		public T this[int index] => (uint)index < (uint)Count ? IL2CPP.PointerToValueGeneric<T>(SlotAddress(index), true, false) : throw new ArgumentOutOfRangeException(nameof(index));

		protected IntPtr SlotAddress(int index) => *(IntPtr*)FieldAddress("_items") + NativeRuntime.ArrayDataOffset + index * IL2CPP.il2cpp_class_array_element_size(Il2CppClassPointerStore<T>.NativeClassPtr);
	}

	public unsafe class List<T> : IReadOnlyList<T>
	{
		public List(IntPtr pointer) : base(pointer)
		{
		}

		public List() : base(IL2CPP.il2cpp_object_new(Il2CppClassPointerStore<List<T>>.NativeClassPtr))
		{
		}

		/// <summary>A wrapped value type is copied in, an object stored by reference, a plain struct as its bytes.</summary>
		public void Add(T item)
		{
			IntPtr slot = NativeRuntime.ListAppend(Pointer);
			if (item is string text) *(IntPtr*)slot = IL2CPP.ManagedStringToIl2Cpp(text);
			else if (item is not Il2CppObjectBase wrapper) System.Runtime.CompilerServices.Unsafe.Write((void*)slot, item);
			else if (!IL2CPP.il2cpp_class_is_valuetype(Il2CppClassPointerStore<T>.NativeClassPtr)) *(IntPtr*)slot = wrapper.Pointer;
			else Buffer.MemoryCopy((void*)IL2CPP.il2cpp_object_unbox(wrapper.Pointer), (void*)slot, IL2CPP.il2cpp_class_array_element_size(Il2CppClassPointerStore<T>.NativeClassPtr), IL2CPP.il2cpp_class_array_element_size(Il2CppClassPointerStore<T>.NativeClassPtr));
		}
	}
}

namespace Il2CppSystem.Threading.Tasks
{
	/// <summary>A boxed native ValueTask; the stand-in game completes every task before it returns it.</summary>
	public unsafe class ValueTask : ValueType
	{
		public ValueTask(IntPtr pointer) : base(pointer)
		{
		}

		public bool IsCompleted => *(IntPtr*)FieldAddress("_obj") == IntPtr.Zero;
	}

	public sealed class ValueTask<T> : ValueTask
	{
		public ValueTask(IntPtr pointer) : base(pointer)
		{
		}

		public T Result => IsCompleted ? IL2CPP.PointerToValueGeneric<T>(FieldAddress("_result"), true, false) : throw new InvalidOperationException("the task has not completed");
	}
}
