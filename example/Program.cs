// Acts as a mod would: the stand-in game boots and hands over its clan backend and a change sink, then
// every call goes through the wrappers in src/.
using System;
using System.Linq;
using Il2CppInterop.Runtime.InteropTypes.Arrays;
using Il2CppSystem.Threading.Tasks;
using StandIn;
using UnityEngine;

const ulong Ann = 76561198000000001, Bob = 76561198000000002, Cyd = 76561198000000003;
static T Done<T>(ValueTask<T> task) => task.Result;
// The -34 alignment pads each label to 34 characters, so all results start in one column.
static void Show(string what, object result) => Console.WriteLine($"{what,-34} {result}");

var game = StandInGame.Boot();
var backend = new IClanBackend(game.Backend);
backend.Initialize(new IClanChangeSink(game.Sink));

var wolves = Done(backend.Create(Ann, "Wolves"));
var bears = Done(backend.Create(Cyd, "Bears"));
Show("create Wolves, Bears", $"{wolves.Result}, {bears.Result}");
// Fetches the clan again by its id. This handle is used for every clan call below.
var clan = Done(backend.Get(wolves.Value.ClanId)).Value;
Show("get clan " + clan.ClanId, $"{clan.Name}, created by {clan.Creator} at {clan.Created}");

Show("set motd", Done(clan.SetMotd("Meet at the dome", Ann)));
// The Il2CppStructArray constructor copies the four managed bytes into a new native byte array.
Show("set logo", Done(clan.SetLogo(new Il2CppStructArray<byte>(new byte[] { 1, 2, 3, 4 }), Ann)));
Show("set colour", Done(clan.SetColor(new Color32(200, 40, 40, 255), Ann)));
Show("profile", $"motd '{clan.Motd}' by {clan.MotdAuthor}, logo {clan.Logo.Length} bytes, colour {clan.Color.r},{clan.Color.g},{clan.Color.b}");

Show("invite Bob", Done(clan.Invite(Bob, Ann)));
// Must come before AcceptInvite. Accepting removes Bob's invite, so a later read would give an
// empty list and invitations[0] would throw.
var invitations = Done(backend.ListInvitations(Bob)).Value;
Show("Bob's invitations", $"{invitations.Count}: clan {invitations[0].ClanId} from {invitations[0].Recruiter}");
Show("Bob accepts", Done(clan.AcceptInvite(Bob)));
Show("Bob's role set to 1", Done(clan.SetPlayerRole(Bob, 1, Ann)));
Show("Bob's notes set", Done(clan.SetPlayerNotes(Bob, "good scout", Ann)));
// Members are kept in join order: Ann from Create is at index 0 and Bob at index 1.
var bob = clan.Members[1];
Show("Bob as a member", $"role {bob.RoleId}, notes '{bob.Notes}', clan {Done(backend.GetByMember(Bob)).Value.ClanId}");

Show("create role Scout", Done(clan.CreateRole(new ClanRole { Rank = 5, Name = "Scout" }, Ann)));
int scout = clan.Roles[2].RoleId;
// After the swap, Member has rank 5 and Scout has LeaderRank + 1.
Show("swap ranks of Member and Scout", Done(clan.SwapRoleRanks(2, scout, Ann)));
Show("roles", string.Join(", ", Enumerable.Range(0, clan.Roles.Count).Select(i => $"{clan.Roles[i].Name} (rank {clan.Roles[i].Rank})")));
Show("delete role Scout", Done(clan.DeleteRole(scout, Ann)));

Show("chat", $"{Done(clan.SendChatMessage("Ann", "hello", Ann))}, {Done(clan.SendChatMessage("Bob", "raid at 8", Bob))}");
var chat = Done(clan.GetChatScrollback()).Value.Entries;
Show("scrollback", string.Join(" | ", Enumerable.Range(0, chat.Count).Select(i => $"{chat[i].Name}: {chat[i].Message}")));

Show("score events", $"{Done(clan.AddScoreEvent(new ClanScoreEvent { Type = ClanScoreEventType.DestroyedBradley, Score = 30 }))}, {Done(bears.Value.AddScoreEvent(new ClanScoreEvent { Score = 20 }))}");
var events = Done(clan.GetScoreEvents(10, Ann)).Value.ScoreEvents;
// Only the Wolves' event is listed. Bears' 20 points went to the other clan, so the score is 30.
Show("Wolves' score events", $"{events.Count}: {events[0].Type} for {events[0].Score}; score {clan.Score}");
var board = Done(backend.GetLeaderboard(10)).Value;
Show("leaderboard", string.Join(", ", Enumerable.Range(0, board.Count).Select(i => $"{board[i].Name} {board[i].Score}")));
var logs = Done(clan.GetLogs(20, Ann)).Value.Entries;
Show("logs", string.Join(", ", Enumerable.Range(0, logs.Count).Select(i => logs[i].EventKey)));

Show("validate 'Wolves'", ClanValidator.ValidateClanName("Wolves", out string error));
Show("validate 'Wolves!'", $"{ClanValidator.ValidateClanName("Wolves!", out error)}: {error}");
Show("leader rank, timestamp", $"{ClanUtility.LeaderRank}, {ClanUtility.Timestamp()}");
var scripts = UnitySourceGeneratedAssemblyMonoScriptTypes_v1.Get();
Show("script-type table", $"{scripts.TotalTypes} types in {scripts.TotalFiles} files, {scripts.FilePathsData.Length} + {scripts.TypesData.Length} data bytes");
Show("static data blobs", $"{System.Runtime.CompilerServices.Unsafe.SizeOf<_PrivateImplementationDetails_.ValueTypeNPrivateSealed0>()} and {System.Runtime.CompilerServices.Unsafe.SizeOf<_PrivateImplementationDetails_.ValueTypeNPrivateSealed1>()} bytes");

// Only the Result code is printed, because the value is not used.
Show("create a clan with an empty name", Done(backend.Create(Bob, "")).Result);
Show("kick Bob", Done(clan.Kick(Bob, Ann)));
Show("disband Bears", Done(bears.Value.Disband(Cyd)));
Show("get Bears", Done(backend.Get(bears.Value.ClanId)).Result);

Console.WriteLine("The change sink recorded:");
// The calls are listed in the order the sink got them, which follows the order of the changes
// above.
foreach (var call in game.SinkCalls) Console.WriteLine("  " + call);
