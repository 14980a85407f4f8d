// Plain stand-in for the game's clan backend, the native classes behind IClanBackend,
// IClan and IClanChangeSink. Clans live in memory; each call changes them the obvious way and tells the
// change to the sink handed to Initialize, through the sink's native methods. Its only refusals: NotFound
// for an unknown clan, player, invite or role (NoClan for a player in no clan), and InvalidText for text
// that the validator's rules refuse. The sink that Boot creates records the calls it gets. It is not the game.
using System;
using System.Collections.Generic;
using System.Linq;

namespace StandIn;

public sealed unsafe partial class StandInGame
{
	private const int NoClan = 3, NotFound = 4, InvalidText = 6;
	private const int ClanChanged = 100663355, ClanDisbanded = 100663356, InvitationCreated = 100663357, MembershipChanged = 100663358, ClanChatMessage = 100663359;
	private const int Basic = 1, Motd = 2, Logo = 4, Roles = 8, Members = 0x10, Invites = 0x20, Score = 0x40;
	/// <summary>Rows are held as the field values of their native structs, in the game's field order.</summary>
	private const int RoleId = 0, Rank = 1, RoleName = 2, MemberSteamId = 0, MemberRoleId = 1, Notes = 2, LastSeen = 3, InviteSteamId = 0;

	private unsafe delegate int ClanChange(Clan clan, void** args);

	private unsafe delegate object[] ClanRead(Clan clan, void** args);

	/// <summary>The managed state of each native object that the backend made, by its address.</summary>
	private static readonly Dictionary<IntPtr, object> states = new();

	private readonly Dictionary<long, Clan> clans = new();
	private readonly List<string> sinkCalls = new();
	private IntPtr changeSink;
	private long lastClanId;

	private StandInGame()
	{
		Backend = NativeRuntime.New(NativeRuntime.Named("MemoryClanBackend"));
		Sink = NativeRuntime.New(NativeRuntime.Named("RecordingChangeSink"));
		states[Backend] = states[Sink] = this;
	}

	/// <summary>The game's clan backend, to be wrapped as an IClanBackend.</summary>
	public IntPtr Backend { get; }

	/// <summary>A change sink, to be wrapped as an IClanChangeSink and handed to Initialize.</summary>
	public IntPtr Sink { get; }

	/// <summary>The calls that Sink has received, in order.</summary>
	public IReadOnlyList<string> SinkCalls => sinkCalls;

	private sealed class Clan
	{
		public StandInGame Game;
		public IntPtr Object;
		public long Id, Created, MotdTimestamp, Score;
		public ulong Creator, MotdAuthor;
		public string Name, Motd;
		public byte[] Logo;
		public uint Color;
		public int MaxMembers;
		public readonly List<object[]> Roles = new(), Members = new(), Invites = new(), Logs = new(), ScoreEvents = new(), Chat = new();

		public object[] Member(ulong steamId) => Members.FirstOrDefault(m => (ulong)m[MemberSteamId] == steamId);

		public object[] Role(int roleId) => Roles.FirstOrDefault(r => (int)r[RoleId] == roleId);

		public void Log(string eventKey, params object[] args) => Logs.Add(new object[] { Now(), eventKey }.Concat(args.Select(a => a?.ToString())).Concat(new object[4 - args.Length]).ToArray());

		/// <summary>Logs the change and tells the sink which data changed.</summary>
		public int Changed(int source, string eventKey, params object[] args)
		{
			Log(eventKey, args);
			Game.Tell(ClanChanged, ("Int64", Id), ("ClanDataSource", source));
			return Success;
		}
	}

	private static NativeClass Class(string name) => NativeRuntime.Named(name);

	private static IntPtr Box(string type, object value) => NativeRuntime.Box(NativeRuntime.TypeNamed(type), value);

	/// <summary>A completed native ValueTask of T holding the value.</summary>
	private static IntPtr Completed(NativeClass type, object value)
	{
		var task = NativeRuntime.MakeGeneric(Class("ValueTask`1"), type);
		IntPtr boxed = NativeRuntime.New(task);
		NativeRuntime.Write(boxed + task.Field("_result").Offset, type, value);
		return boxed;
	}

	/// <summary>A completed ValueTask of ClanValueResult of T.</summary>
	private static IntPtr Completed(NativeClass valueType, int result, object value = null) => Completed(NativeRuntime.MakeGeneric(Class("ClanValueResult`1"), valueType), new[] { result, value });

	private static NativeClass ListOf(string element) => NativeRuntime.MakeGeneric(Class("List`1"), Class(element));

	private static string Text(void** args, int index) => NativeRuntime.ReadString((IntPtr)args[index]);

	private void Tell(int token, params (string Type, object Value)[] args)
	{
		if (changeSink == IntPtr.Zero) return;
		void** slots = stackalloc void*[args.Length];
		for (int i = 0; i < args.Length; i++) slots[i] = (void*)(Box(args[i].Type, args[i].Value) + NativeRuntime.HeaderSize);
		IntPtr exception = IntPtr.Zero;
		NativeRuntime.Invoke(NativeRuntime.VirtualMethod(changeSink, NativeRuntime.MethodHandle(Class("IClanChangeSink").Handle, token)), changeSink, slots, ref exception);
	}

	private static void Implement(NativeClass klass, string contract, int token, NativeBody body) => NativeRuntime.AddMethod(klass, 0, body, Class(contract).Methods.First(m => m.Token == token));

	private static void RegisterBackend()
	{
		var backend = Define("MemoryClanBackend", false);
		Implement(backend, "IClanBackend", 100663348, (owner, self, args) =>
		{
			((StandInGame)states[self]).changeSink = (IntPtr)args[0];
			return NativeRuntime.New(Class("ValueTask"));
		});
		Implement(backend, "IClanBackend", 100663349, (owner, self, args) => ((StandInGame)states[self]).clans.TryGetValue(*(long*)args[0], out var clan) ? Completed(Class("IClan"), Success, clan.Object) : Completed(Class("IClan"), NotFound));
		Implement(backend, "IClanBackend", 100663350, (owner, self, args) =>
		{
			bool found = ((StandInGame)states[self]).clans.TryGetValue(*(long*)args[0], out var clan);
			*(IntPtr*)args[1] = found ? clan.Object : IntPtr.Zero;
			return Box("Boolean", found);
		});
		Implement(backend, "IClanBackend", 100663351, (owner, self, args) =>
		{
			var clan = ((StandInGame)states[self]).clans.Values.FirstOrDefault(c => c.Member(*(ulong*)args[0]) != null);
			return clan != null ? Completed(Class("IClan"), Success, clan.Object) : Completed(Class("IClan"), NoClan);
		});
		Implement(backend, "IClanBackend", 100663352, (owner, self, args) => ((StandInGame)states[self]).Create(*(ulong*)args[0], Text(args, 1)));
		Implement(backend, "IClanBackend", 100663353, (owner, self, args) =>
		{
			ulong steamId = *(ulong*)args[0];
			var invitations = ((StandInGame)states[self]).clans.Values.SelectMany(c => c.Invites.Where(i => (ulong)i[InviteSteamId] == steamId).Select(i => new object[] { c.Id, i[1], i[2] }));
			return Completed(ListOf("ClanInvitation"), Success, NativeRuntime.NewList(Class("ClanInvitation"), invitations));
		});
		Implement(backend, "IClanBackend", 100663354, (owner, self, args) =>
		{
			var rows = ((StandInGame)states[self]).clans.Values.OrderByDescending(c => c.Score).ThenBy(c => c.Id).Take(*(int*)args[0]).Select(c => new object[] { c.Id, c.Name, c.Score });
			return Completed(ListOf("ClanLeaderboardEntry"), Success, NativeRuntime.NewList(Class("ClanLeaderboardEntry"), rows));
		});

		var sink = Define("RecordingChangeSink", false);
		Implement(sink, "IClanChangeSink", ClanChanged, (owner, self, args) => Record(self, $"ClanChanged({*(long*)args[0]}, {*(int*)args[1]})"));
		Implement(sink, "IClanChangeSink", ClanDisbanded, (owner, self, args) => Record(self, $"ClanDisbanded({*(long*)args[0]})"));
		Implement(sink, "IClanChangeSink", InvitationCreated, (owner, self, args) => Record(self, $"InvitationCreated({*(ulong*)args[0]}, {*(long*)args[1]})"));
		Implement(sink, "IClanChangeSink", MembershipChanged, (owner, self, args) => Record(self, $"MembershipChanged({*(ulong*)args[0]}, {NativeRuntime.Read((IntPtr)args[1], NativeRuntime.TypeNamed("Nullable`1<Int64>")) ?? "null"})"));
		Implement(sink, "IClanChangeSink", ClanChatMessage, (owner, self, args) =>
		{
			var entry = (object[])NativeRuntime.Read((IntPtr)args[1], Class("ClanChatEntry"));
			return Record(self, $"ClanChatMessage({*(long*)args[0]}, {entry[1]}: {entry[2]})");
		});

		RegisterClan();
	}

	private static IntPtr Record(IntPtr sink, string call)
	{
		((StandInGame)states[sink]).sinkCalls.Add(call);
		return IntPtr.Zero;
	}

	private IntPtr Create(ulong leaderSteamId, string name)
	{
		if (!Validate(ValidateClanName, name, out _)) return Completed(Class("IClan"), InvalidText);
		int leaderRank = *(int*)Class("ClanUtility").StaticData;
		var clan = new Clan { Game = this, Id = ++lastClanId, Name = name, Created = Now(), Creator = leaderSteamId, MaxMembers = 8 };
		clan.Roles.Add(new object[] { 1, leaderRank, "Leader" });
		clan.Roles.Add(new object[] { 2, leaderRank + 1, "Member" });
		clan.Members.Add(new object[] { leaderSteamId, 1, null, Now() });
		clan.Log("Create", leaderSteamId, name);
		clan.Object = NativeRuntime.New(Class("MemoryClan"));
		states[clan.Object] = clan;
		clans[clan.Id] = clan;
		Tell(MembershipChanged, ("UInt64", leaderSteamId), ("Nullable`1<Int64>", clan.Id));
		return Completed(Class("IClan"), Success, clan.Object);
	}

	private static void RegisterClan()
	{
		var type = Define("MemoryClan", false);
		void Get(int token, Func<Clan, IntPtr> read) => Implement(type, "IClan", token, (owner, self, args) => read((Clan)states[self]));
		Get(100663313, c => Box("Int64", c.Id));
		Get(100663314, c => NativeRuntime.NewString(c.Name));
		Get(100663315, c => Box("Int64", c.Created));
		Get(100663316, c => Box("UInt64", c.Creator));
		Get(100663317, c => NativeRuntime.NewString(c.Motd));
		Get(100663318, c => Box("Int64", c.MotdTimestamp));
		Get(100663319, c => Box("UInt64", c.MotdAuthor));
		Get(100663320, c => c.Logo == null ? IntPtr.Zero : NativeRuntime.NewBytes(c.Logo));
		Get(100663321, c => Box("Color32", c.Color));
		Get(100663322, c => Box("Int64", c.Score));
		Get(100663323, c => NativeRuntime.NewList(Class("ClanRole"), c.Roles));
		Get(100663324, c => NativeRuntime.NewList(Class("ClanMember"), c.Members));
		Get(100663325, c => Box("Int32", c.MaxMembers));
		Get(100663326, c => NativeRuntime.NewList(Class("ClanInvite"), c.Invites));
		Get(100663327, c => NativeRuntime.New(Class("ValueTask")));

		// A call on a clan that is gone gives NotFound; else the change gives its result.
		void Change(int token, ClanChange change) => Implement(type, "IClan", token, (owner, self, args) =>
		{
			var clan = (Clan)states[self];
			return Completed(Class("ClanResult"), clan.Game.clans.ContainsKey(clan.Id) ? change(clan, args) : NotFound);
		});
		void Read(int token, string valueType, ClanRead read) => Implement(type, "IClan", token, (owner, self, args) =>
		{
			var clan = (Clan)states[self];
			return clan.Game.clans.ContainsKey(clan.Id) ? Completed(Class(valueType), Success, read(clan, args)) : Completed(Class(valueType), NotFound);
		});

		Read(100663328, "ClanLogs", (c, args) => new object[] { c.Id, NativeRuntime.NewList(Class("ClanLogEntry"), c.Logs.TakeLast(*(int*)args[0])) });
		Change(100663329, (c, args) =>
		{
			var member = c.Member(*(ulong*)args[0]);
			if (member == null) return NotFound;
			member[LastSeen] = Now();
			return Success;
		});
		Change(100663330, (c, args) =>
		{
			if (!Validate(ValidateMotd, Text(args, 0), out _)) return InvalidText;
			(c.Motd, c.MotdTimestamp, c.MotdAuthor) = (Text(args, 0), Now(), *(ulong*)args[1]);
			return c.Changed(Motd, "SetMotd", c.MotdAuthor, c.Motd);
		});
		Change(100663331, (c, args) =>
		{
			c.Logo = NativeRuntime.ReadBytes((IntPtr)args[0]);
			return c.Changed(Logo, "SetLogo", *(ulong*)args[1], c.Logo?.Length);
		});
		Change(100663332, (c, args) =>
		{
			c.Color = *(uint*)args[0];
			return c.Changed(Basic, "SetColor", *(ulong*)args[1], c.Color.ToString("X8"));
		});
		Change(100663333, (c, args) =>
		{
			ulong steamId = *(ulong*)args[0];
			c.Invites.Add(new object[] { steamId, *(ulong*)args[1], Now() });
			c.Game.Tell(InvitationCreated, ("UInt64", steamId), ("Int64", c.Id));
			return c.Changed(Invites, "Invite", *(ulong*)args[1], steamId);
		});
		Change(100663334, (c, args) => c.Invites.RemoveAll(i => (ulong)i[InviteSteamId] == *(ulong*)args[0]) == 0 ? NotFound : c.Changed(Invites, "CancelInvite", *(ulong*)args[1], *(ulong*)args[0]));
		Change(100663335, (c, args) =>
		{
			ulong steamId = *(ulong*)args[0];
			if (c.Invites.RemoveAll(i => (ulong)i[InviteSteamId] == steamId) == 0) return NotFound;
			c.Members.Add(new object[] { steamId, c.Roles.OrderBy(r => (int)r[Rank]).Last()[RoleId], null, Now() });
			c.Game.Tell(MembershipChanged, ("UInt64", steamId), ("Nullable`1<Int64>", c.Id));
			return c.Changed(Members | Invites, "AcceptInvite", steamId);
		});
		Change(100663336, (c, args) =>
		{
			ulong steamId = *(ulong*)args[0];
			if (!c.Members.Remove(c.Member(steamId))) return NotFound;
			c.Game.Tell(MembershipChanged, ("UInt64", steamId), ("Nullable`1<Int64>", null));
			return c.Changed(Members, "Kick", *(ulong*)args[1], steamId);
		});
		Change(100663337, (c, args) =>
		{
			var member = c.Member(*(ulong*)args[0]);
			if (member == null || c.Role(*(int*)args[1]) == null) return NotFound;
			member[MemberRoleId] = *(int*)args[1];
			return c.Changed(Members, "SetPlayerRole", *(ulong*)args[2], member[MemberSteamId], member[MemberRoleId]);
		});
		Change(100663338, (c, args) =>
		{
			var member = c.Member(*(ulong*)args[0]);
			if (member == null) return NotFound;
			if (!Validate(ValidatePlayerNote, Text(args, 1), out _)) return InvalidText;
			member[Notes] = Text(args, 1);
			return c.Changed(Members, "SetPlayerNotes", *(ulong*)args[2], member[MemberSteamId]);
		});
		Change(100663339, (c, args) =>
		{
			var role = (object[])NativeRuntime.Read((IntPtr)args[0], Class("ClanRole"));
			if (!Validate(ValidateRoleName, (string)role[RoleName], out _)) return InvalidText;
			role[RoleId] = c.Roles.Max(r => (int)r[RoleId]) + 1;
			c.Roles.Add(role);
			return c.Changed(Roles, "CreateRole", *(ulong*)args[1], role[RoleName]);
		});
		Change(100663340, (c, args) =>
		{
			var update = (object[])NativeRuntime.Read((IntPtr)args[0], Class("ClanRole"));
			var role = c.Role((int)update[RoleId]);
			if (role == null) return NotFound;
			if (!Validate(ValidateRoleName, (string)update[RoleName], out _)) return InvalidText;
			(role[Rank], role[RoleName]) = (update[Rank], update[RoleName]);
			return c.Changed(Roles, "UpdateRole", *(ulong*)args[1], role[RoleName]);
		});
		Change(100663341, (c, args) =>
		{
			object[] a = c.Role(*(int*)args[0]), b = c.Role(*(int*)args[1]);
			if (a == null || b == null) return NotFound;
			(a[Rank], b[Rank]) = (b[Rank], a[Rank]);
			return c.Changed(Roles, "SwapRoleRanks", *(ulong*)args[2], a[RoleName], b[RoleName]);
		});
		Change(100663342, (c, args) => c.Roles.Remove(c.Role(*(int*)args[0])) ? c.Changed(Roles, "DeleteRole", *(ulong*)args[1], *(int*)args[0]) : NotFound);
		Change(100663343, (c, args) =>
		{
			c.Game.clans.Remove(c.Id);
			c.Game.Tell(ClanDisbanded, ("Int64", c.Id));
			foreach (var member in c.Members) c.Game.Tell(MembershipChanged, ("UInt64", member[MemberSteamId]), ("Nullable`1<Int64>", null));
			return Success;
		});
		Read(100663344, "ClanScoreEvents", (c, args) => new object[] { c.Id, NativeRuntime.NewList(Class("ClanScoreEvent"), c.ScoreEvents.TakeLast(*(int*)args[0])) });
		Change(100663345, (c, args) =>
		{
			var scoreEvent = (object[])NativeRuntime.Read((IntPtr)args[0], Class("ClanScoreEvent"));
			c.ScoreEvents.Add(scoreEvent);
			c.Score += (int)scoreEvent[2];
			c.Game.Tell(ClanChanged, ("Int64", c.Id), ("ClanDataSource", Score));
			return Success;
		});
		Read(100663346, "ClanChatScrollback", (c, args) => new object[] { c.Id, NativeRuntime.NewList(Class("ClanChatEntry"), c.Chat) });
		Change(100663347, (c, args) =>
		{
			if (!Validate(ValidateChatMessage, Text(args, 1), out _)) return InvalidText;
			var entry = new object[] { *(ulong*)args[2], Text(args, 0), Text(args, 1), Now() };
			c.Chat.Add(entry);
			c.Game.Tell(ClanChatMessage, ("Int64", c.Id), ("ClanChatEntry", entry));
			return Success;
		});
	}
}
