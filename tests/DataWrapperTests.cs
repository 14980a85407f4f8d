/*
 * Checks that the managed wrappers over the clan data types read back what was written, that
 * ClanUtility and ClanValidator calls reach native code, and that the generated script-type table
 * and fixed-size data blobs have the expected shape. The constructor boots StandInGame before each
 * test. The assembly attribute turns off parallel runs because that game is shared across the
 * process. Some tests write through raw field offsets or pointers so they can see the native
 * memory directly.
 */
using System;
using System.Runtime.CompilerServices;
using Il2CppInterop.Runtime;
using Il2CppSystem.Collections.Generic;
using StandIn;
using Xunit;

// The stand-in runtime is one process-wide game: tests take turns on it.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The data wrappers, ClanUtility, ClanValidator and the generated tables.</summary>
public class DataWrapperTests
{
	/// <summary>
	/// The returned game is discarded. The call is made so the runtime exists before any wrapper is
	/// created.
	/// </summary>
	public DataWrapperTests() => StandInGame.Boot();

	[Fact]
	public void ChatEntryAndScrollbackReadBackWhatWasWritten()
	{
		var entry = new ClanChatEntry { SteamId = 76561198000000001, Name = "Ann", Message = "hello", Time = 1700000000 };
		var scrollback = new ClanChatScrollback { ClanId = 7 };
		// A fresh scrollback has no list, so Entries reads null until it is assigned. Assigning
		// null clears it again.
		Assert.Null(scrollback.Entries);
		var entries = new List<ClanChatEntry>();
		entries.Add(entry);
		scrollback.Entries = entries;
		entry.Message = "changed after adding";

		// The entry was changed after it was added, but the list element still reads "hello", the
		// message it held when added.
		var read = scrollback.Entries[0];
		Assert.Equal((7L, 1), (scrollback.ClanId, scrollback.Entries.Count));
		Assert.Equal((76561198000000001UL, "Ann", "hello", 1700000000L), (read.SteamId, read.Name, read.Message, read.Time));
		scrollback.Entries = null;
		Assert.Null(scrollback.Entries);
	}

	[Fact]
	public void LogsHoldTheirEntries()
	{
		var entry = new ClanLogEntry { Timestamp = 5, EventKey = "motd", Arg1 = "a", Arg2 = "b", Arg4 = "d" };
		var logs = new ClanLogs { ClanId = 3, Entries = new List<ClanLogEntry>() };
		logs.Entries.Add(entry);

		var read = logs.Entries[0];
		// Arg3 was never set, so it reads null.
		Assert.Equal((5L, "motd", "a", "b", null, "d"), (read.Timestamp, read.EventKey, read.Arg1, read.Arg2, read.Arg3, read.Arg4));
		Assert.Equal(3, logs.ClanId);
	}

	[Fact]
	public unsafe void ScoreEventsReadNullableIdsAsCopies()
	{
		var scoreEvent = new ClanScoreEvent { Timestamp = 1234, Type = ClanScoreEventType.HackedCrate, Score = 40, Multiplier = 2, Arg1 = "crate" };
		Assert.False(scoreEvent.OtherClanId.HasValue);
		// The offset of the native SteamId field is looked up and added to the object pointer, so
		// a Nullable<ulong> can be written straight into the object's memory.
		IntPtr steamIdField = IL2CPP.GetIl2CppField(Il2CppClassPointerStore<ClanScoreEvent>.NativeClassPtr, "SteamId");
		IntPtr steamId = scoreEvent.Pointer + (int)IL2CPP.il2cpp_field_get_offset(steamIdField);
		var nativeValue = new System.Nullable<ulong>(76561198000000002);
		*(System.Nullable<ulong>*)steamId = nativeValue;
		// The property read copies the nullable out. Clearing the field afterwards leaves copy
		// holding 76561198000000002, while a fresh read has no value.
		var copy = scoreEvent.SteamId;
		*(System.Nullable<ulong>*)steamId = null;

		Assert.Equal(76561198000000002UL, copy.Value);
		Assert.False(scoreEvent.SteamId.HasValue);
		var events = new ClanScoreEvents { ClanId = 9, ScoreEvents = new List<ClanScoreEvent>() };
		events.ScoreEvents.Add(scoreEvent);
		var read = events.ScoreEvents[0];
		Assert.Equal((ClanScoreEventType.HackedCrate, 40, 2, "crate", 1234L), (read.Type, read.Score, read.Multiplier, read.Arg1, read.Timestamp));
		Assert.Null(read.Arg2);
	}

	[Fact]
	public void LeaderboardRowReadsBack()
	{
		var row = new ClanLeaderboardEntry { ClanId = 4, Name = "Wolves", Score = 900 };
		Assert.Equal((4L, "Wolves", 900L), (row.ClanId, row.Name, row.Score));
	}

	[Fact]
	public void InvitesAndInvitationsTravelAsStructsInLists()
	{
		var invites = new List<ClanInvite>();
		invites.Add(new ClanInvite { SteamId = 11, Recruiter = 22, Timestamp = 33 });
		var invitations = new List<ClanInvitation>();
		invitations.Add(new ClanInvitation { ClanId = 44, Recruiter = 55, Timestamp = 66 });
		invitations.Add(new ClanInvitation { ClanId = 77 });

		Assert.Equal((11UL, 22UL, 33L), (invites[0].SteamId, invites[0].Recruiter, invites[0].Timestamp));
		Assert.Equal((44L, 55UL, 66L, 77L), (invitations[0].ClanId, invitations[0].Recruiter, invitations[0].Timestamp, invitations[1].ClanId));
		// Only two invitations were added, so index 2 throws ArgumentOutOfRangeException.
		Assert.Throws<ArgumentOutOfRangeException>(() => invitations[2]);
	}

	[Fact]
	public void UtilityReadsLeaderRankAndTheClock()
	{
		long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		// Timestamp is the current time in Unix seconds, so it must land within five seconds of
		// before.
		Assert.InRange(ClanUtility.Timestamp(), before, before + 5);
		Assert.Equal(1, ClanUtility.LeaderRank);
	}

	[Fact]
	public void ValidatorCallsReachTheirOwnNativeRules()
	{
		Assert.True(ClanValidator.ValidateClanName("Wolves", out string error));
		Assert.Null(error);
		Assert.False(ClanValidator.ValidateClanName("Wolves!", out error));
		Assert.Equal("may hold letters and digits only", error);
		Assert.False(ClanValidator.ValidateRoleName("", out error));
		Assert.Equal("must be 1 to 32 characters long", error);
		Assert.True(ClanValidator.ValidateMotd("Meet at the dome, 8pm!", out _));
		// A 257-character note is rejected.
		Assert.False(ClanValidator.ValidatePlayerNote(new string('n', 257), out _));
		Assert.False(ClanValidator.ValidateChatMessage("", out _));
		// The input is trimmed and then cut to 3 characters, so "  Wolves " becomes "Wol".
		Assert.Equal("Wol", ClanValidator.Normalize("  Wolves ", 3));
		// "abc" has length 3. It passes for bounds 1 to 3, so the upper bound is inclusive, and it
		// fails for bounds 4 to 8.
		Assert.True(ClanValidator.ValidateLength("abc", 1, 3));
		Assert.False(ClanValidator.ValidateLength("abc", 4, 8));
		Assert.False(ClanValidator.ValidateAlphanumericOnly("a b"));

		var builder = ClanValidator.Builder;
		Assert.NotNull(builder);
		// Builder is a settable static. The original is put back so later tests see the same
		// native object, which is compared by Pointer.
		ClanValidator.Builder = null;
		Assert.Null(ClanValidator.Builder);
		ClanValidator.Builder = builder;
		Assert.Equal(builder.Pointer, ClanValidator.Builder.Pointer);
	}

	[Fact]
	public void ScriptTypeTableComesBackAndCanBeEdited()
	{
		var data = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
		// The table lists one type in one file, with 12 bytes of path data and 20 of type data.
		// Its fields are writable, and TypesData accepts null.
		Assert.Equal((1, 1, false, 12, 20), (data.TotalTypes, data.TotalFiles, data.IsEditorOnly, data.FilePathsData.Length, data.TypesData.Length));
		data.TotalTypes = 3;
		data.IsEditorOnly = true;
		data.TypesData = null;
		Assert.Equal((3, true), (data.TotalTypes, data.IsEditorOnly));
		Assert.Null(data.TypesData);
		// A wrapper created with the parameterless constructor still gets a native object behind
		// it.
		Assert.NotEqual(IntPtr.Zero, new UnitySourceGeneratedAssemblyMonoScriptTypes_v1().Pointer);
	}

	[Fact]
	public unsafe void StaticDataBlobsAreCopiedOutWhole()
	{
		var small = _PrivateImplementationDetails_.StaticArrayData315;
		var large = _PrivateImplementationDetails_.StaticArrayData859;
		// The two blob structs are exactly 315 and 859 bytes. Reading the last byte of each copy
		// checks that the whole blob was copied. The expected values are 314 % 256 = 58 and 858 %
		// 256 = 90.
		Assert.Equal((315, 859), (Unsafe.SizeOf<_PrivateImplementationDetails_.ValueTypeNPrivateSealed0>(), Unsafe.SizeOf<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>()));
		Assert.Equal(314 % 256, ((byte*)&small)[314]);
		Assert.Equal(858 % 256, ((byte*)&large)[858]);
	}

	[Fact]
	public void ErrorPathsFailOrReadNull()
	{
		// Wrapping IntPtr.Zero throws at construction. Unset fields on fresh objects read as null.
		Assert.Throws<NullReferenceException>(() => new ClanLeaderboardEntry(IntPtr.Zero));
		Assert.Null(new ClanLogs().Entries);
		Assert.Null(new UnitySourceGeneratedAssemblyMonoScriptTypes_v1.MonoScriptData().FilePathsData);
		Assert.Null(new ClanChatEntry().Name);
		// A null name passed to native validation comes back as an Il2CppException whose message
		// mentions an object reference.
		var nativeError = Assert.Throws<Il2CppException>(() => ClanValidator.ValidateClanName(null, out _));
		Assert.Contains("Object reference", nativeError.Message);
	}
}
