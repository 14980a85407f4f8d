// Plain stand-in for the host game. It writes down, once, the game's own table of its
// clans assembly (classes, fields with their native types, method tokens, static values) on the
// stand-in runtime, with the native methods that the wrappers call, and is the one boot entry that the
// example and the tests start from, as the game would start a mod. It is not the game.
using System;
using System.Linq;

namespace StandIn;

public sealed unsafe partial class StandInGame
{
	private const string Assembly = "Rust.Clans.dll";
	private const int Success = 1;
	private static readonly object gate = new();
	private static bool registered;

	/// <summary>The length and letter rules of the game's validator, by method token.</summary>
	private static readonly (int Token, int Min, int Max, bool LettersAndDigitsOnly)[] textRules =
	{
		(ValidateClanName, 2, 32, true), (ValidateRoleName, 1, 32, true), (ValidateMotd, 0, 512, false), (ValidatePlayerNote, 0, 256, false), (ValidateChatMessage, 1, 256, false)
	};

	private const int ValidateClanName = 100663298, ValidateRoleName = 100663299, ValidateMotd = 100663300, ValidatePlayerNote = 100663301, ValidateChatMessage = 100663302;

	/// <summary>What the game's script-type table holds: two data blobs and its counts.</summary>
	private static readonly (byte[] FilePaths, byte[] Types, int TotalTypes, int TotalFiles, bool EditorOnly) scriptTypes = (Pattern(12), Pattern(20), 1, 1, false);

	/// <summary>Registers the game's classes once, then starts a game.</summary>
	public static StandInGame Boot()
	{
		lock (gate)
		{
			if (!registered) Register();
			registered = true;
		}
		return new StandInGame();
	}

	private static NativeClass Define(string name, bool valueType, string fields = "", NativeClass declaringType = null) => NativeRuntime.Define(Assembly, "", name, valueType, fields, declaringType);

	private static void Register()
	{
		foreach (var enumName in new[] { "ClanResult", "ClanScoreEventType", "ClanDataSource" }) Define(enumName, true, "value__ Int32");
		Define("ClanChatEntry", true, "SteamId UInt64, Name String, Message String, Time Int64");
		Define("ClanChatScrollback", true, "ClanId Int64, Entries List`1<ClanChatEntry>");
		Define("ClanInvitation", true, "ClanId Int64, Recruiter UInt64, Timestamp Int64");
		Define("ClanInvite", true, "SteamId UInt64, Recruiter UInt64, Timestamp Int64");
		Define("ClanLeaderboardEntry", true, "ClanId Int64, Name String, Score Int64");
		Define("ClanLogEntry", true, "Timestamp Int64, EventKey String, Arg1 String, Arg2 String, Arg3 String, Arg4 String");
		Define("ClanLogs", true, "ClanId Int64, Entries List`1<ClanLogEntry>");
		Define("ClanScoreEvent", true, "Timestamp Int64, Type ClanScoreEventType, Score Int32, Multiplier Int32, SteamId Nullable`1<UInt64>, OtherSteamId Nullable`1<UInt64>, OtherClanId Nullable`1<Int64>, Arg1 String, Arg2 String");
		Define("ClanScoreEvents", true, "ClanId Int64, ScoreEvents List`1<ClanScoreEvent>");
		Define("ClanRole", true, "RoleId Int32, Rank Int32, Name String");
		Define("ClanMember", true, "SteamId UInt64, RoleId Int32, Notes String, LastSeen Int64");

		var utility = Define("ClanUtility", false, "static LeaderRank Int32");
		*(int*)utility.StaticData = 1;
		NativeRuntime.AddMethod(utility, 100663297, (owner, self, args) => NativeRuntime.Box(NativeRuntime.Named("Int64"), Now()));

		var validator = Define("ClanValidator", false, "static Builder StringBuilder");
		*(IntPtr*)validator.StaticData = NativeRuntime.New(NativeRuntime.Named("StringBuilder"));
		foreach (var rule in textRules)
		{
			NativeRuntime.AddMethod(validator, rule.Token, (owner, self, args) =>
			{
				bool valid = Validate(rule.Token, NativeRuntime.ReadString((IntPtr)args[0]), out string error);
				*(IntPtr*)args[1] = NativeRuntime.NewString(error);
				return NativeRuntime.Box(NativeRuntime.Named("Boolean"), valid);
			});
		}
		NativeRuntime.AddMethod(validator, 100663303, (owner, self, args) => NativeRuntime.NewString(Normalize(NativeRuntime.ReadString((IntPtr)args[0]), *(int*)args[1])));
		NativeRuntime.AddMethod(validator, 100663304, (owner, self, args) => NativeRuntime.Box(NativeRuntime.Named("Boolean"), HasLength(NativeRuntime.ReadString((IntPtr)args[0]), *(int*)args[1], *(int*)args[2])));
		NativeRuntime.AddMethod(validator, 100663305, (owner, self, args) => NativeRuntime.Box(NativeRuntime.Named("Boolean"), LettersAndDigitsOnly(NativeRuntime.ReadString((IntPtr)args[0]))));

		RegisterValueResult();

		var scripts = Define("UnitySourceGeneratedAssemblyMonoScriptTypes_v1", false);
		var scriptData = Define("MonoScriptData", true, "FilePathsData Byte[], TypesData Byte[], TotalTypes Int32, TotalFiles Int32, IsEditorOnly Boolean", scripts);
		NativeRuntime.AddMethod(scripts, 100663360, (owner, self, args) => NativeRuntime.Box(scriptData, new object[] { NativeRuntime.NewBytes(scriptTypes.FilePaths), NativeRuntime.NewBytes(scriptTypes.Types), scriptTypes.TotalTypes, scriptTypes.TotalFiles, scriptTypes.EditorOnly }));
		NativeRuntime.AddMethod(scripts, 100663361, (owner, self, args) => IntPtr.Zero);

		var details = Define("<PrivateImplementationDetails>", false);
		foreach (int size in new[] { 315, 859 }) Define($"__StaticArrayInitTypeSize={size}", true, "", details).Size = size;
		NativeRuntime.AddFields(details, "static 5758E9196476E98ACB7C030635700DF6A761ABBB444A0A70CDB92A9B5A201B8A __StaticArrayInitTypeSize=315, static 6E6B03D4FC7E2E2CF90D7498D8C48DA62C7EB50E65A24F9472D99EB737A24098 __StaticArrayInitTypeSize=859");
		Pattern(315).CopyTo(new Span<byte>((void*)details.StaticData, 315));
		Pattern(859).CopyTo(new Span<byte>((void*)(details.StaticData + 315), 859));

		RegisterClanInterfaces();
	}

	/// <summary>The three interfaces, their methods abstract.</summary>
	private static void RegisterClanInterfaces()
	{
		foreach (var (name, first, last) in new[] { ("IClan", 100663313, 100663347), ("IClanBackend", 100663348, 100663354), ("IClanChangeSink", 100663355, 100663359) })
		{
			var contract = Define(name, false);
			for (int token = first; token <= last; token++) NativeRuntime.AddMethod(contract, token, null);
		}
		RegisterBackend();
	}

	/// <summary>Rust.Clans.ClanValueResult`1: a result code and a value, with its constructors, getters and conversions.</summary>
	private static void RegisterValueResult()
	{
		var valueResult = NativeRuntime.Define(Assembly, "Rust.Clans", "ClanValueResult`1", true, "Result ClanResult, _value T");
		NativeRuntime.AddMethod(valueResult, 100663307, (owner, self, args) => Store(owner, self, *(int*)args[0], null));
		NativeRuntime.AddMethod(valueResult, 100663308, (owner, self, args) => Store(owner, self, Success, args[0]));
		NativeRuntime.AddMethod(valueResult, 100663309, (owner, self, args) => NativeRuntime.Box(NativeRuntime.Named("Boolean"), *(int*)(self + owner.Field("Result").Offset - NativeRuntime.HeaderSize) == Success));
		NativeRuntime.AddMethod(valueResult, 100663310, (owner, self, args) =>
		{
			var value = owner.Field("_value");
			IntPtr slot = self + value.Offset - NativeRuntime.HeaderSize;
			return value.Type.IsValueType ? NativeRuntime.BoxCopy(value.Type, slot) : *(IntPtr*)slot;
		});
		NativeRuntime.AddMethod(valueResult, 100663311, (owner, self, args) => Store(owner, IntPtr.Zero, *(int*)args[0], null));
		NativeRuntime.AddMethod(valueResult, 100663312, (owner, self, args) => Store(owner, IntPtr.Zero, Success, args[0]));
	}

	/// <summary>Sets the result, and the value from its argument slot when one is given, on the data
	/// at self; with no self, on a new boxed result that it returns.</summary>
	private static IntPtr Store(NativeClass owner, IntPtr self, int result, void* value)
	{
		IntPtr boxed = self == IntPtr.Zero ? NativeRuntime.New(owner) : IntPtr.Zero;
		IntPtr data = self == IntPtr.Zero ? boxed + NativeRuntime.HeaderSize : self;
		*(int*)(data + owner.Field("Result").Offset - NativeRuntime.HeaderSize) = result;
		var field = owner.Field("_value");
		IntPtr slot = data + field.Offset - NativeRuntime.HeaderSize;
		if (value != null && field.Type.IsValueType) Buffer.MemoryCopy(value, (void*)slot, field.Type.Size, field.Type.Size);
		else if (value != null) *(IntPtr*)slot = (IntPtr)value;
		return boxed;
	}

	internal static bool Validate(int token, string text, out string error)
	{
		var rule = textRules.First(r => r.Token == token);
		error = !HasLength(text, rule.Min, rule.Max) ? $"must be {rule.Min} to {rule.Max} characters long" : rule.LettersAndDigitsOnly && !LettersAndDigitsOnly(text) ? "may hold letters and digits only" : null;
		return error == null;
	}

	private static bool HasLength(string text, int min, int max) => text.Length >= min && text.Length <= max;

	private static bool LettersAndDigitsOnly(string text) => text.All(char.IsLetterOrDigit);

	private static string Normalize(string text, int maxLength)
	{
		text = text.Trim();
		return text.Length > maxLength ? text[..maxLength] : text;
	}

	internal static long Now() => DateTimeOffset.UtcNow.ToUnixTimeSeconds();

	/// <summary>The byte pattern that stands in for the game's opaque data.</summary>
	private static byte[] Pattern(int length) => Enumerable.Range(0, length).Select(i => (byte)i).ToArray();
}
