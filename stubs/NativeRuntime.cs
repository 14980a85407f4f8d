// Plain stand-in for the game's native IL2CPP runtime. Classes, fields and methods sit
// behind handles; objects live in unmanaged memory as a header (the class handle, then a spare word) and
// then their fields; arrays hold their length after the header, then the elements. It is not the real
// runtime: it holds what the wrappers in src/ need to run, and the mscorlib and UnityEngine classes
// that they name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace StandIn;

/// <summary>A native method's body: the class it is bound to, the instance (unboxed data for a value
/// type, zero for a static) and one argument slot per parameter.</summary>
public unsafe delegate IntPtr NativeBody(NativeClass owner, IntPtr self, void** args);

public sealed class NativeClass
{
	public string Assembly, Namespace, Name;
	public bool IsValueType;
	/// <summary>Bytes of instance data after the header; a value type's inline size.</summary>
	public int Size, Align = 1;
	public NativeClass Definition, Element;
	public NativeClass[] Arguments = Array.Empty<NativeClass>();
	public List<NativeField> Fields = new();
	public List<NativeMethod> Methods = new();
	public List<NativeClass> Nested = new();
	public IntPtr Handle, StaticData;
	public int SlotSize => IsValueType ? Size : IntPtr.Size;
	public NativeField Field(string name) => Fields.FirstOrDefault(f => f.Name == name);
}

public sealed class NativeField
{
	public NativeClass Owner;
	public string Name;
	public NativeClass Type;
	public bool IsStatic;
	/// <summary>From the object's start, header included; for a static, into the class's static data.</summary>
	public int Offset;
	public IntPtr Handle;
}

public sealed class NativeMethod
{
	public int Token;
	public NativeClass Owner;
	/// <summary>The interface method whose slot this one fills, if any.</summary>
	public NativeMethod Implements;
	public NativeBody Body;
	public IntPtr Handle;
}

public static unsafe class NativeRuntime
{
	public const int HeaderSize = 16, ArrayDataOffset = 24;
	static readonly Dictionary<IntPtr, object> handles = new();
	static readonly Dictionary<string, NativeClass> classes = new(), byName = new(), generics = new();
	public static readonly NativeClass GenericParameter;

	static NativeRuntime()
	{
		GenericParameter = new NativeClass { Name = "T" };
		foreach (var (name, size) in new[] { ("Boolean", 1), ("Byte", 1), ("Int32", 4), ("UInt32", 4), ("Int64", 8), ("UInt64", 8), ("IntPtr", 8) })
		{
			var primitive = Define("mscorlib.dll", "System", name, true);
			primitive.Size = primitive.Align = size;
		}
		Define("mscorlib.dll", "System", "Object", false);
		Define("mscorlib.dll", "System", "String", false);
		Define("mscorlib.dll", "System", "RuntimeTypeHandle", true, "value IntPtr");
		Define("mscorlib.dll", "System", "Type", false, "_impl RuntimeTypeHandle");
		Define("mscorlib.dll", "System", "Exception", false, "_message String");
		Define("mscorlib.dll", "System", "Nullable`1", true, "hasValue Boolean, value T");
		Define("mscorlib.dll", "System.Collections.Generic", "List`1", false, "_items Object, _size Int32");
		Define("mscorlib.dll", "System.Threading.Tasks", "ValueTask", true, "_obj Object");
		Define("mscorlib.dll", "System.Threading.Tasks", "ValueTask`1", true, "_obj Object, _result T");
		Define("mscorlib.dll", "System.Text", "StringBuilder", false);
		Define("UnityEngine.CoreModule.dll", "UnityEngine", "Color32", true, "r Byte, g Byte, b Byte, a Byte");
	}

	public static IntPtr NewHandle(object target)
	{
		var handle = (IntPtr)NativeMemory.AllocZeroed(8);
		lock (handles) handles[handle] = target;
		return handle;
	}

	/// <summary>A zero or unknown handle throws: nothing is ever looked up through it.</summary>
	public static T From<T>(IntPtr handle) where T : class
	{
		lock (handles)
			return handles.TryGetValue(handle, out var target) && target is T found ? found : throw new InvalidOperationException($"{handle} is no {typeof(T).Name} handle");
	}

	public static NativeClass Named(string name) => byName[name];

	/// <summary>Registers a class; fields are "Name Type" pairs, comma separated, "static" before a static one.</summary>
	public static NativeClass Define(string assembly, string ns, string name, bool valueType, string fields = "", NativeClass declaringType = null)
	{
		var klass = new NativeClass { Assembly = assembly, Namespace = ns, Name = name, IsValueType = valueType };
		klass.Handle = NewHandle(klass);
		AddFields(klass, fields);
		if (declaringType == null) classes[$"{assembly}|{ns}|{name}"] = klass;
		else declaringType.Nested.Add(klass);
		byName[name] = klass;
		return klass;
	}

	public static void AddFields(NativeClass klass, string fields)
	{
		foreach (var spec in fields.Split(',', StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries))
		{
			var words = spec.Split(' ');
			klass.Fields.Add(NewField(klass, words[^2], TypeNamed(words[^1]), words[0] == "static"));
		}
		Layout(klass);
	}

	static NativeField NewField(NativeClass owner, string name, NativeClass type, bool isStatic)
	{
		var field = new NativeField { Owner = owner, Name = name, Type = type, IsStatic = isStatic };
		field.Handle = NewHandle(field);
		return field;
	}

	/// <summary>A class by name, "Name<Argument>" for a closed generic, "Name[]" for an array.</summary>
	public static NativeClass TypeNamed(string name)
	{
		if (name == "T") return GenericParameter;
		if (name.EndsWith("[]")) return ArrayOf(TypeNamed(name[..^2]));
		int open = name.IndexOf('<');
		return open < 0 ? byName[name] : MakeGeneric(byName[name[..open]], TypeNamed(name[(open + 1)..^1]));
	}

	/// <summary>Fields in declared order, each at its natural alignment, as a sequential struct.</summary>
	static void Layout(NativeClass klass)
	{
		int size = 0, statics = 0;
		foreach (var field in klass.Fields)
		{
			int align = field.Type.IsValueType ? field.Type.Align : IntPtr.Size;
			if (field.IsStatic)
			{
				field.Offset = Round(statics, align);
				statics = field.Offset + field.Type.SlotSize;
				continue;
			}
			size = Round(size, align);
			field.Offset = HeaderSize + size;
			size += field.Type.SlotSize;
			klass.Align = Math.Max(klass.Align, align);
		}
		klass.Size = Round(size, klass.Align);
		if (statics > 0) klass.StaticData = (IntPtr)NativeMemory.AllocZeroed((nuint)statics);
	}

	static int Round(int value, int align) => (value + align - 1) / align * align;

	/// <summary>The closed class of a one-parameter generic; made once per argument.</summary>
	public static NativeClass MakeGeneric(NativeClass definition, NativeClass argument)
	{
		lock (generics)
		{
			string key = $"{definition.Handle}<{argument.Handle}>";
			if (generics.TryGetValue(key, out var made)) return made;
			var klass = new NativeClass { Assembly = definition.Assembly, Namespace = definition.Namespace, Name = definition.Name, IsValueType = definition.IsValueType, Definition = definition, Arguments = new[] { argument } };
			klass.Handle = NewHandle(klass);
			klass.Fields = definition.Fields.Select(f => NewField(klass, f.Name, f.Type == GenericParameter ? argument : f.Type, f.IsStatic)).ToList();
			Layout(klass);
			foreach (var method in definition.Methods) AddMethod(klass, method.Token, method.Body, method.Implements);
			return generics[key] = klass;
		}
	}

	public static NativeClass ArrayOf(NativeClass element)
	{
		lock (generics)
		{
			string key = $"{element.Handle}[]";
			if (generics.TryGetValue(key, out var made)) return made;
			var klass = new NativeClass { Assembly = element.Assembly, Namespace = element.Namespace, Name = element.Name + "[]", Element = element };
			klass.Handle = NewHandle(klass);
			return generics[key] = klass;
		}
	}

	public static NativeMethod AddMethod(NativeClass klass, int token, NativeBody body, NativeMethod implements = null)
	{
		var method = new NativeMethod { Token = token, Owner = klass, Body = body, Implements = implements };
		method.Handle = NewHandle(method);
		klass.Methods.Add(method);
		return method;
	}

	public static IntPtr ClassHandle(string assembly, string ns, string name) => classes.TryGetValue($"{assembly}|{ns}|{name}", out var klass) ? klass.Handle : IntPtr.Zero;

	public static IntPtr NestedHandle(IntPtr klass, string name) => From<NativeClass>(klass).Nested.FirstOrDefault(n => n.Name == name)?.Handle ?? IntPtr.Zero;

	public static IntPtr FieldHandle(IntPtr klass, string name) => From<NativeClass>(klass).Field(name)?.Handle ?? IntPtr.Zero;

	public static IntPtr MethodHandle(IntPtr klass, int token) => From<NativeClass>(klass).Methods.FirstOrDefault(m => m.Token == token && token != 0)?.Handle ?? IntPtr.Zero;

	/// <summary>The method of the object's own class that fills the given slot.</summary>
	public static IntPtr VirtualMethod(IntPtr obj, IntPtr method)
	{
		var slot = From<NativeMethod>(method);
		return ClassOf(obj).Methods.FirstOrDefault(m => m == slot || m.Implements == slot)?.Handle ?? IntPtr.Zero;
	}

	/// <summary>Runs a method; a managed exception in its body comes back through exc as a native one.</summary>
	public static IntPtr Invoke(IntPtr method, IntPtr self, void** args, ref IntPtr exc)
	{
		var called = From<NativeMethod>(method);
		exc = IntPtr.Zero;
		try
		{
			return (called.Body ?? throw new InvalidOperationException($"method {called.Token} is abstract"))(called.Owner, self, args);
		}
		catch (Exception e)
		{
			exc = New(Named("Exception"));
			Write(exc + Named("Exception").Field("_message").Offset, Named("String"), e.Message);
			return IntPtr.Zero;
		}
	}

	public static NativeClass ClassOf(IntPtr obj) => obj == IntPtr.Zero ? throw new NullReferenceException() : From<NativeClass>(*(IntPtr*)obj);

	static IntPtr Allocate(int size, NativeClass klass)
	{
		var obj = (IntPtr)NativeMemory.AllocZeroed((nuint)size);
		*(IntPtr*)obj = klass.Handle;
		return obj;
	}

	public static IntPtr New(NativeClass klass) => Allocate(HeaderSize + klass.Size, klass);

	public static IntPtr NewArray(NativeClass element, long length)
	{
		var array = Allocate(ArrayDataOffset + (int)length * element.SlotSize, ArrayOf(element));
		*(long*)(array + HeaderSize) = length;
		return array;
	}

	public static long ArrayLength(IntPtr array) => *(long*)(array + HeaderSize);

	public static IntPtr BoxCopy(NativeClass klass, IntPtr data)
	{
		var obj = New(klass);
		Buffer.MemoryCopy((void*)data, (void*)(obj + HeaderSize), klass.Size, klass.Size);
		return obj;
	}

	/// <summary>A new object of the class holding the value (see Write), boxed if a value type.</summary>
	public static IntPtr Box(NativeClass klass, object value)
	{
		var obj = New(klass);
		Write(obj + HeaderSize, klass, value);
		return obj;
	}

	public static IntPtr NewString(string text)
	{
		if (text == null) return IntPtr.Zero;
		var obj = Allocate(HeaderSize + 4 + 2 * text.Length, Named("String"));
		*(int*)(obj + HeaderSize) = text.Length;
		text.AsSpan().CopyTo(new Span<char>((void*)(obj + HeaderSize + 4), text.Length));
		return obj;
	}

	public static string ReadString(IntPtr obj) => obj == IntPtr.Zero ? null : new string((char*)(obj + HeaderSize + 4), 0, *(int*)(obj + HeaderSize));

	public static IntPtr NewBytes(byte[] bytes)
	{
		var array = NewArray(Named("Byte"), bytes.Length);
		bytes.CopyTo(new Span<byte>((void*)(array + ArrayDataOffset), bytes.Length));
		return array;
	}

	public static byte[] ReadBytes(IntPtr array) => array == IntPtr.Zero ? null : new Span<byte>((void*)(array + ArrayDataOffset), (int)ArrayLength(array)).ToArray();

	/// <summary>Grows the list's array when full and hands back the address of a new last slot.</summary>
	public static IntPtr ListAppend(IntPtr list)
	{
		var klass = ClassOf(list);
		var element = klass.Arguments[0];
		var items = (IntPtr*)(list + klass.Field("_items").Offset);
		var size = (int*)(list + klass.Field("_size").Offset);
		if (*items == IntPtr.Zero || ArrayLength(*items) == *size)
		{
			var grown = NewArray(element, Math.Max(4, *size * 2));
			if (*items != IntPtr.Zero)
				Buffer.MemoryCopy((void*)(*items + ArrayDataOffset), (void*)(grown + ArrayDataOffset), (long)*size * element.SlotSize, (long)*size * element.SlotSize);
			*items = grown;
		}
		return *items + ArrayDataOffset + (*size)++ * element.SlotSize;
	}

	public static IntPtr NewList(NativeClass element, IEnumerable<object> values)
	{
		var list = New(MakeGeneric(Named("List`1"), element));
		foreach (var value in values) Write(ListAppend(list), element, value);
		return list;
	}

	/// <summary>Stores a value in a slot of the given type: a struct as its field values in order, a
	/// nullable as its value or null, a string as a new native string, an object as its pointer.</summary>
	public static void Write(IntPtr slot, NativeClass type, object value)
	{
		if (type.Definition?.Name == "Nullable`1")
		{
			new Span<byte>((void*)slot, type.Size).Clear();
			if (value != null) WriteFields(slot, type, true, value);
			return;
		}
		switch (value)
		{
			case object[] fields: WriteFields(slot, type, fields); break;
			case string text: *(IntPtr*)slot = NewString(text); break;
			case null: *(IntPtr*)slot = IntPtr.Zero; break;
			case IntPtr pointer: *(IntPtr*)slot = pointer; break;
			case bool flag: *(bool*)slot = flag; break;
			case int number: *(int*)slot = number; break;
			case uint number: *(uint*)slot = number; break;
			case long number: *(long*)slot = number; break;
			case ulong number: *(ulong*)slot = number; break;
			default: throw new ArgumentException($"cannot store {value.GetType()}");
		}
	}

	public static void WriteFields(IntPtr data, NativeClass type, params object[] values)
	{
		var fields = type.Fields.Where(f => !f.IsStatic).ToList();
		for (int i = 0; i < values.Length; i++) Write(data + fields[i].Offset - HeaderSize, fields[i].Type, values[i]);
	}

	/// <summary>The inverse of Write: a struct comes back as its field values, a nullable as null or its value.</summary>
	public static object Read(IntPtr slot, NativeClass type)
	{
		if (type.Definition?.Name == "Nullable`1") return *(bool*)slot ? Read(slot + type.Field("value").Offset - HeaderSize, type.Arguments[0]) : null;
		if (!type.IsValueType) return type.Name == "String" ? ReadString(*(IntPtr*)slot) : *(IntPtr*)slot;
		return type.Name switch
		{
			"Boolean" => *(bool*)slot,
			"Int32" => *(int*)slot,
			"Int64" => *(long*)slot,
			"UInt64" => *(ulong*)slot,
			_ => type.Fields.Where(f => !f.IsStatic).Select(f => Read(slot + f.Offset - HeaderSize, f.Type)).ToArray()
		};
	}
}
