/*
 * Exercises IClanBackend and IClan against the backend that StandInGame.Boot supplies, and tests
 * ClanValueResult conversions on their own. Each test gets a fresh instance. The constructor boots
 * the game, wraps its backend, initializes it with a change sink built over game.Sink, and creates
 * a clan named Wolves led by Leader. Every async call is expected to have finished when it
 * returns, so Done asserts completion and then reads Result instead of awaiting. Several tests
 * also search game.SinkCalls for the text of notifications the backend reported.
 */
using System;
using System.Linq;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Threading.Tasks;
using Rust.Clans;
using StandIn;
using UnityEngine;
using Xunit;

/// <summary>IClanBackend, IClan and ClanValueResult against the stand-in game's backend.</summary>
public class ClanCallTests
{
	/// <summary>
	/// Leader owns the clan built in the constructor. Recruit is the other player, who gets
	/// invited, leads a second clan or is kicked, depending on the test.
	/// </summary>
	private const ulong Leader = 76561198000000010, Recruit = 76561198000000020;
	/// <summary>
	/// Field initializers run before the constructor body, so the game is booted before backend
	/// wraps game.Backend.
	/// </summary>
	private readonly StandInGame game = StandInGame.Boot();
	private readonly IClanBackend backend;
	private readonly IClan clan;

	public ClanCallTests()
	{
		backend = new IClanBackend(game.Backend);
		// Initialize must complete before the first Create. The sink handed in here is where the
		// notifications checked through game.SinkCalls come from.
		Assert.True(backend.Initialize(new IClanChangeSink(game.Sink)).IsCompleted);
		// Value is read without checking IsSuccess. A failed Create would leave clan null, and
		// every test would then fail on its first use of clan.
		clan = Done(backend.Create(Leader, "Wolves")).Value;
	}

	/// <summary>
	/// Unwraps a ValueTask only if it has already completed. A pending task fails the assertion
	/// instead of blocking on Result.
	/// </summary>
	private static T Done<T>(ValueTask<T> task)
	{
		Assert.True(task.IsCompleted);
		return task.Result;
	}

	[Fact]
	public void BackendFindsClansInvitationsAndTheLeaderboard()
	{
		// A second clan gives the lookups something besides Wolves to find, and its 50 points make
		// it the only clan with a score.
		var other = Done(backend.Create(Recruit, "Bears")).Value;
		var scoreEvent = new ClanScoreEvent { Score = 50 };
		Done(other.AddScoreEvent(scoreEvent));
		Done(clan.Invite(Recruit, Leader));

		Assert.Equal("Wolves", Done(backend.Get(clan.ClanId)).Value.Name);
		Assert.True(backend.TryGet(other.ClanId, out IClan found));
		Assert.Equal("Bears", found.Name);
		Assert.Equal(other.ClanId, Done(backend.GetByMember(Recruit)).Value.ClanId);
		var invitations = Done(backend.ListInvitations(Recruit)).Value;
		Assert.Equal((1, clan.ClanId, Leader), (invitations.Count, invitations[0].ClanId, invitations[0].Recruiter));
		// With Bears at 50 and Wolves at 0, asking for one row must give Bears.
		var leaderboard = Done(backend.GetLeaderboard(1)).Value;
		Assert.Equal((1, "Bears", 50L), (leaderboard.Count, leaderboard[0].Name, leaderboard[0].Score));
	}

	[Fact]
	public void ProfileReadsBackWhatWasSet()
	{
		// Times are Unix seconds. before is taken ahead of the writes, so MotdTimestamp and
		// LastSeen must fall between before and before + 5.
		long before = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
		Assert.Equal((ClanResult.Success, ClanResult.Success), (Done(clan.SetMotd("Meet at the dome", Leader)), Done(clan.UpdateLastSeen(Leader))));
		Assert.Equal(ClanResult.Success, Done(clan.SetLogo(new Il2CppStructArray<byte>(new byte[] { 9, 8, 7 }), Leader)));
		Assert.Equal(ClanResult.Success, Done(clan.SetColor(new Color32(10, 20, 30, 255), Leader)));

		Assert.True(clan.RefreshIfStale().IsCompleted);
		Assert.Equal(("Wolves", Leader, "Meet at the dome", Leader), (clan.Name, clan.Creator, clan.Motd, clan.MotdAuthor));
		Assert.InRange(clan.MotdTimestamp, before, before + 5);
		// Created gets a lower bound of before - 5 because the clan was created in the
		// constructor, ahead of before.
		Assert.InRange(clan.Created, before - 5, before + 5);
		Assert.Equal((3, 7), (clan.Logo.Length, (int)clan.Logo[2]));
		Assert.Equal((10, 20, 30, 255), (clan.Color.r, clan.Color.g, clan.Color.b, clan.Color.a));
		// A new clan has 8 member slots, a score of 0, no pending invites, and the leader role
		// first at ClanUtility.LeaderRank.
		Assert.Equal((8, 0L, 0), (clan.MaxMemberCount, clan.Score, clan.Invites.Count));
		Assert.Equal((1, Leader), (clan.Members.Count, clan.Members[0].SteamId));
		Assert.InRange(clan.Members[0].LastSeen, before, before + 5);
		Assert.Equal((ClanUtility.LeaderRank, "Leader"), (clan.Roles[0].Rank, clan.Roles[0].Name));
	}

	[Fact]
	public void MembershipFollowsInvitesRolesAndKicks()
	{
		Done(clan.Invite(Recruit, Leader));
		// After the invite is cancelled there is nothing to accept, so AcceptInvite returns
		// NotFound. The second Invite is the one that gets accepted.
		Assert.Equal(ClanResult.Success, Done(clan.CancelInvite(Recruit, Leader)));
		Assert.Equal(ClanResult.NotFound, Done(clan.AcceptInvite(Recruit)));
		Done(clan.Invite(Recruit, Leader));
		Assert.Equal(Recruit, clan.Invites[0].SteamId);
		Assert.Equal(ClanResult.Success, Done(clan.AcceptInvite(Recruit)));
		Assert.Equal(ClanResult.Success, Done(clan.SetPlayerRole(Recruit, 1, Leader)));
		Assert.Equal(ClanResult.Success, Done(clan.SetPlayerNotes(Recruit, "good scout", Leader)));

		// Index 1 is the recruit because the leader has been a member since creation and sits at
		// index 0.
		var recruit = clan.Members[1];
		Assert.Equal((Recruit, 1, "good scout"), (recruit.SteamId, recruit.RoleId, recruit.Notes));
		Assert.Equal(ClanResult.Success, Done(clan.Kick(Recruit, Leader)));
		Assert.Equal(1, clan.Members.Count);
		// Once kicked, Recruit belongs to no clan, and that is reported as NoClan rather than
		// NotFound.
		Assert.Equal(ClanResult.NoClan, Done(backend.GetByMember(Recruit)).Result);
		Assert.Contains($"InvitationCreated({Recruit}, {clan.ClanId})", game.SinkCalls);
		// Recruit's membership notifications must be exactly a join carrying the clan id, then a
		// leave carrying null, in that order.
		Assert.Equal(new[] { $"MembershipChanged({Recruit}, {clan.ClanId})", $"MembershipChanged({Recruit}, null)" }, game.SinkCalls.Where(call => call.StartsWith($"MembershipChanged({Recruit}")));
	}

	[Fact]
	public void RolesAreCreatedUpdatedSwappedAndDeleted()
	{
		Assert.Equal(ClanResult.Success, Done(clan.CreateRole(new ClanRole { Rank = 5, Name = "Scout" }, Leader)));
		// A new clan starts with two roles, so the created Scout role lands at index 2.
		var scout = clan.Roles[2];
		Assert.Equal(ClanResult.Success, Done(clan.UpdateRole(new ClanRole { RoleId = scout.RoleId, Rank = 6, Name = "Ranger" }, Leader)));
		Assert.Equal(ClanResult.Success, Done(clan.SwapRoleRanks(2, scout.RoleId, Leader)));

		// Ranger had rank 6 after the update. Swapping with role 2 leaves Ranger at rank 2 and
		// Roles[1] at rank 6.
		Assert.Equal((3, "Ranger", 2), (clan.Roles[2].RoleId, clan.Roles[2].Name, clan.Roles[2].Rank));
		Assert.Equal(6, clan.Roles[1].Rank);
		Assert.Equal(ClanResult.Success, Done(clan.DeleteRole(scout.RoleId, Leader)));
		Assert.Equal(2, clan.Roles.Count);
		// Deleting the same role id a second time returns NotFound.
		Assert.Equal(ClanResult.NotFound, Done(clan.DeleteRole(scout.RoleId, Leader)));
	}

	[Fact]
	public void DisbandRemovesTheClan()
	{
		Assert.Equal(ClanResult.Success, Done(clan.Disband(Leader)));
		Assert.Equal(ClanResult.NotFound, Done(backend.Get(clan.ClanId)).Result);
		// The IClan object outlives the disband, but calls made through it report NotFound.
		Assert.Equal(ClanResult.NotFound, Done(clan.SetMotd("late", Leader)));
		Assert.Contains($"ClanDisbanded({clan.ClanId})", game.SinkCalls);
	}

	[Fact]
	public void ChatMessagesComeBackInTheScrollback()
	{
		Done(clan.SendChatMessage("Ann", "hello", Leader));
		Done(clan.SendChatMessage("Ann", "raid at 8", Leader));

		var scrollback = Done(clan.GetChatScrollback()).Value;
		// Entries come back in send order, so index 1 is the second message.
		Assert.Equal((clan.ClanId, 2), (scrollback.ClanId, scrollback.Entries.Count));
		Assert.Equal((Leader, "Ann", "raid at 8"), (scrollback.Entries[1].SteamId, scrollback.Entries[1].Name, scrollback.Entries[1].Message));
		Assert.Contains($"ClanChatMessage({clan.ClanId}, Ann: hello)", game.SinkCalls);
	}

	[Fact]
	public void ScoreEventsAddUpAndLogsRecordChanges()
	{
		Done(clan.AddScoreEvent(new ClanScoreEvent { Type = ClanScoreEventType.DestroyedBradley, Score = 30, Arg1 = "bradley" }));
		Done(clan.AddScoreEvent(new ClanScoreEvent { Score = 12 }));
		Done(clan.SetMotd("hi", Leader));

		var events = Done(clan.GetScoreEvents(1, Leader)).Value;
		// The expected score is 30 + 12 = 42. Asking for one event returns only the latest one,
		// with a score of 12.
		Assert.Equal((42L, clan.ClanId, 1, 12), (clan.Score, events.ClanId, events.ScoreEvents.Count, events.ScoreEvents[0].Score));
		Assert.False(events.ScoreEvents[0].OtherClanId.HasValue);
		var logs = Done(clan.GetLogs(10, Leader)).Value;
		// The oldest log entry comes first. SetMotd logs the actor's id as text in Arg1 and the
		// new message of the day in Arg2.
		Assert.Equal(("Create", "SetMotd", Leader.ToString(), "hi"), (logs.Entries[0].EventKey, logs.Entries[1].EventKey, logs.Entries[1].Arg1, logs.Entries[1].Arg2));
		Assert.Contains($"ClanChanged({clan.ClanId}, {(int)ClanDataSource.Score})", game.SinkCalls);
	}

	[Fact]
	public void ValueResultsCarryValuesAndResults()
	{
		var logs = new ClanLogs { ClanId = 77 };
		// A value builds a success. A ClanResult builds a failure carrying that code. The implicit
		// conversions from IClan and from ClanResult behave the same way.
		var withValue = new ClanValueResult<ClanLogs>(logs);
		var failed = new ClanValueResult<ClanLogs>(ClanResult.Timeout);
		ClanValueResult<IClan> converted = clan;
		ClanValueResult<IClan> refused = ClanResult.NoPermission;

		Assert.Equal((true, ClanResult.Success, 77L, 77L), (withValue.IsSuccess, withValue.Result, withValue.Value.ClanId, withValue._value.ClanId));
		Assert.Equal((false, ClanResult.Timeout), (failed.IsSuccess, failed.Result));
		Assert.Equal((clan.ClanId, clan.ClanId), (converted.Value.ClanId, converted._value.ClanId));
		Assert.Equal((false, ClanResult.NoPermission), (refused.IsSuccess, refused.Result));
		// A failed result carries no value, so Value reads null.
		Assert.Null(refused.Value);
	}

	[Fact]
	public void RefusalsAndNullsComeBackAsResults()
	{
		// An unknown id, empty text and a kick of a non-member all come back as ClanResult codes.
		// Only the null score event throws.
		var unknown = Done(backend.Get(999));
		Assert.Equal((false, ClanResult.NotFound), (unknown.IsSuccess, unknown.Result));
		Assert.False(backend.TryGet(999, out IClan none));
		Assert.Null(none);
		Assert.Equal(ClanResult.InvalidText, Done(backend.Create(Recruit, "")).Result);
		Assert.Equal(ClanResult.InvalidText, Done(clan.SendChatMessage("Ann", "", Leader)));
		Assert.Equal(ClanResult.NotFound, Done(clan.Kick(Recruit, Leader)));
		// A clan whose logo was never set reports null, not an empty array.
		Assert.Null(clan.Logo);
		Assert.Throws<NullReferenceException>(() => clan.AddScoreEvent(null));
		// Creating the clan in the constructor already reported the leader joining it.
		Assert.Contains($"MembershipChanged({Leader}, {clan.ClanId})", game.SinkCalls);
	}
}
