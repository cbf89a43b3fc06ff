// Stand-in of the games service's Java side (com/google/android/gms/games/Games with its
// Achievements, Events and Leaderboards; GoogleApiClient; PendingResult; the load results). The
// service is not rebuilt: one signed-in player, state in memory, every call finished at once.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace JavaSide {
	public static class GamesService {
		const string Api = "com/google/android/gms/common/api/";
		const string Achievement = "com/google/android/gms/games/achievement/";
		const string Leaderboard = "com/google/android/gms/games/leaderboard/";
		const string Client = "(L" + Api + "GoogleApiClient;";
		const string Pending = "L" + Api + "PendingResult;";
		const string Intent = "Landroid/content/Intent;";
		static readonly string[] StateNames = { "unlocked", "revealed", "hidden" };

		/// <summary>An achievement's state: total steps 0 for a standard one; it starts hidden.</summary>
		class Progress { public string Id; public int Total, Steps, State = 2; }
		class Score { public string Player, Tag; public long Value; }
		/// <summary>A buffer's window on a leaderboard, best score first.</summary>
		class Page { public string Board; public List<Score> Scores; public int Start, Count; }

		static Dictionary<string, Progress> achievements;
		static Dictionary<string, long> events;
		static Dictionary<string, List<Score>> leaderboards;
		static string player;
		static bool installed;

		/// <summary>
		/// Defines the Java classes; the host names the signed-in player, the achievements (id to total
		/// steps, 0 for a standard one), the events, and the leaderboards with other players' scores.
		/// </summary>
		public static void Install (string playerName, IDictionary<string, int> achievementSteps, IEnumerable<string> eventIds, IDictionary<string, Dictionary<string, long>> otherScores)
		{
			player = playerName;
			achievements = achievementSteps.ToDictionary (e => e.Key, e => new Progress { Id = e.Key, Total = e.Value });
			events = eventIds.ToDictionary (id => id, id => 0L);
			leaderboards = otherScores.ToDictionary (e => e.Key, e => e.Value.Select (s => new Score { Player = s.Key, Value = s.Value }).ToList ());
			if (!installed) {
				installed = true;
				Define ();
			}
		}

		static JavaObject New (string klass, object value) => new JavaObject (JavaClass.Find (klass), value);

		static JavaObject Done (JavaObject result) => New (Api + "PendingResult", result);

		/// <summary>A finished call whose result only says, in its toString, what happened.</summary>
		static JavaObject Done (string text) => Done (New ("javaside/games/Result", text));

		/// <summary>
		/// These intents carry only text naming what they would show, where the games API's intents
		/// open its screens.
		/// </summary>
		static JavaObject ShowIntent (string what) => New ("android/content/Intent", "show " + what);

		static string Describe (Progress a) => a.Id + ": " + StateNames [a.State] + (a.Total > 0 ? ", steps " + a.Steps + "/" + a.Total : "");

		static string Update (string id, System.Action<Progress> change, bool incremental = false)
		{
			if (!achievements.TryGetValue (id, out var a))
				return "unknown achievement " + id;
			if (incremental && a.Total == 0)
				return id + " is not incremental";
			change (a);
			if (a.Total > 0 && a.Steps >= a.Total) {
				a.Steps = a.Total;
				a.State = 0;
			}
			return Describe (a);
		}

		static string Unlock (string id) => Update (id, a => a.State = 0);
		static string Reveal (string id) => Update (id, a => a.State = a.State == 2 ? 1 : a.State);
		static string Increment (string id, int steps) => Update (id, a => a.Steps += steps, true);
		static string SetSteps (string id, int steps) => Update (id, a => a.Steps = System.Math.Max (a.Steps, steps), true);

		static JavaObject LoadAchievements ()
		{
			var items = achievements.Values.Select (a => (object) New ("javaside/games/Achievement", new Progress { Id = a.Id, Total = a.Total, Steps = a.Steps, State = a.State })).ToList ();
			return Done (New ("javaside/games/LoadAchievementsResult", New (Achievement + "AchievementBuffer", items)));
		}

		static string IncrementEvent (string id, int amount)
		{
			if (events.ContainsKey (id))
				events [id] += amount;
			return null;
		}

		static JavaObject LoadEvents (IEnumerable<string> ids)
			=> Done ("events: " + string.Join (", ", ids.Where (events.ContainsKey).Select (id => id + "=" + events [id])));

		static List<Score> Sorted (string board) => leaderboards [board].OrderByDescending (s => s.Value).ToList ();

		/// <summary>
		/// Here only a higher score replaces the player's best, and one best is kept for all time
		/// spans. The real service can also rank lower scores first, and it keeps a best per time
		/// span.
		/// </summary>
		static string Submit (string board, long value, string tag)
		{
			if (!leaderboards.TryGetValue (board, out var scores))
				return "unknown leaderboard " + board;
			var mine = scores.FirstOrDefault (s => s.Player == player);
			if (mine != null && mine.Value >= value)
				return board + ": " + value + " submitted, best stays " + mine.Value;
			if (mine == null)
				scores.Add (mine = new Score { Player = player });
			mine.Value = value;
			mine.Tag = tag;
			return board + ": " + value + " submitted, new best";
		}

		static string PlayerScore (string board)
		{
			if (!leaderboards.ContainsKey (board))
				return "unknown leaderboard " + board;
			var scores = Sorted (board);
			int rank = scores.FindIndex (s => s.Player == player);
			return rank < 0 ? board + ": no score of " + player : board + ": " + player + " rank " + (rank + 1) + ", score " + scores [rank].Value;
		}

		static string Metadata (IEnumerable<string> boards)
			=> "leaderboards: " + string.Join (", ", boards.Where (leaderboards.ContainsKey).Select (b => b + " (" + leaderboards [b].Count + " scores)"));

		/// <summary>A scores result: the leaderboard and the window from start; an unknown leaderboard loads as null and no scores.</summary>
		static JavaObject LoadScores (string board, int start, int count)
		{
			// Time span and collection are never passed in, so every load sees the same list of
			// all players, where the real service filters by both.
			var scores = leaderboards.ContainsKey (board) ? Sorted (board) : new List<Score> ();
			start = System.Math.Max (0, start);
			var page = new Page { Board = board, Scores = scores, Start = start, Count = System.Math.Max (0, System.Math.Min (count, scores.Count - start)) };
			var leaderboard = leaderboards.ContainsKey (board) ? New ("javaside/games/Leaderboard", page) : null;
			return Done (New ("javaside/games/LoadScoresResult", new [] { leaderboard, New (Leaderboard + "LeaderboardScoreBuffer", page) }));
		}

		static JavaObject Centered (string board, int max)
		{
			var scores = leaderboards.ContainsKey (board) ? Sorted (board) : new List<Score> ();
			int rank = scores.FindIndex (s => s.Player == player);
			return LoadScores (board, rank < 0 ? 0 : System.Math.Min (rank - max / 2, scores.Count - max), max);
		}

		/// <summary>The next page (direction 0) or the previous one (1) of a buffer.</summary>
		static JavaObject More (Page page, int max, int direction)
			=> direction == 0 ? LoadScores (page.Board, page.Start + page.Count, max)
				: LoadScores (page.Board, System.Math.Max (0, page.Start - max), System.Math.Min (max, page.Start));

		static void Define ()
		{
			string Text (object a) => Jvm.GetString ((JavaObject) a);
			JavaObject Str (string s) => Jvm.NewString (s);
			Page PageOf (JavaObject o) => (Page) o.Value;
			JavaClass.Define (Api + "GoogleApiClient");
			JavaClass.Define (Api + "PendingResult").Method ("await", "()L" + Api + "Result;", (s, a) => s.Value);
			JavaClass.Define ("javaside/games/Result", "java/lang/Object", Api + "Result")
				.Method ("toString", "()Ljava/lang/String;", (s, a) => Str ((string) s.Value));

			JavaClass.Define ("javaside/games/Achievement", "java/lang/Object", Achievement + "Achievement")
				.Method ("getAchievementId", "()Ljava/lang/String;", (s, a) => Str (((Progress) s.Value).Id))
				.Method ("getCurrentSteps", "()I", (s, a) => ((Progress) s.Value).Steps)
				.Method ("getState", "()I", (s, a) => ((Progress) s.Value).State);
			JavaClass.Define (Achievement + "AchievementBuffer")
				.Method ("getCount", "()I", (s, a) => ((List<object>) s.Value).Count)
				.Method ("get", "(I)L" + Achievement + "Achievement;", (s, a) => ((List<object>) s.Value) [(int) a [0]]);
			JavaClass.Define ("javaside/games/LoadAchievementsResult", "java/lang/Object", Achievement + "Achievements$LoadAchievementsResult")
				.Method ("getAchievements", "()L" + Achievement + "AchievementBuffer;", (s, a) => s.Value);
			// The Immediate calls give a result that is only text, where the games API gives a
			// typed update result.
			var achievementsApi = JavaClass.Define ("javaside/games/Achievements", "java/lang/Object", Achievement + "Achievements")
				.Method ("getAchievementsIntent", Client + ")" + Intent, (s, a) => ShowIntent ("achievements"))
				.Method ("unlock", Client + "Ljava/lang/String;)V", (s, a) => Unlock (Text (a [1])))
				.Method ("unlockImmediate", Client + "Ljava/lang/String;)" + Pending, (s, a) => Done (Unlock (Text (a [1]))))
				.Method ("reveal", Client + "Ljava/lang/String;)V", (s, a) => Reveal (Text (a [1])))
				.Method ("revealImmediate", Client + "Ljava/lang/String;)" + Pending, (s, a) => Done (Reveal (Text (a [1]))))
				.Method ("increment", Client + "Ljava/lang/String;I)V", (s, a) => Increment (Text (a [1]), (int) a [2]))
				.Method ("incrementImmediate", Client + "Ljava/lang/String;I)" + Pending, (s, a) => Done (Increment (Text (a [1]), (int) a [2])))
				.Method ("setSteps", Client + "Ljava/lang/String;I)V", (s, a) => SetSteps (Text (a [1]), (int) a [2]))
				.Method ("setStepsImmediate", Client + "Ljava/lang/String;I)" + Pending, (s, a) => Done (SetSteps (Text (a [1]), (int) a [2])))
				.Method ("load", Client + "Z)" + Pending, (s, a) => LoadAchievements ());

			// load and loadByIds give a text result, where the games API returns an event buffer.
			var eventsApi = JavaClass.Define ("javaside/games/Events", "java/lang/Object", "com/google/android/gms/games/event/Events")
				.Method ("increment", Client + "Ljava/lang/String;I)V", (s, a) => IncrementEvent (Text (a [1]), (int) a [2]))
				.Method ("load", Client + "Z)" + Pending, (s, a) => LoadEvents (events.Keys))
				.Method ("loadByIds", Client + "Z[Ljava/lang/String;)" + Pending, (s, a) => LoadEvents (((object[]) ((JavaObject) a [2]).Value).Select (Text)));

			JavaClass.Define ("javaside/games/LeaderboardScore", "java/lang/Object", Leaderboard + "LeaderboardScore")
				.Method ("getRank", "()J", (s, a) => (long) ((KeyValuePair<int, Score>) s.Value).Key)
				.Method ("getRawScore", "()J", (s, a) => ((KeyValuePair<int, Score>) s.Value).Value.Value)
				.Method ("getScoreHolderDisplayName", "()Ljava/lang/String;", (s, a) => Str (((KeyValuePair<int, Score>) s.Value).Value.Player))
				.Method ("getScoreTag", "()Ljava/lang/String;", (s, a) => Str (((KeyValuePair<int, Score>) s.Value).Value.Tag));
			JavaClass.Define (Leaderboard + "LeaderboardScoreBuffer")
				.Method ("getCount", "()I", (s, a) => PageOf (s).Count)
				.Method ("get", "(I)L" + Leaderboard + "LeaderboardScore;", (s, a) => {
					int rank = PageOf (s).Start + (int) a [0];
					return New ("javaside/games/LeaderboardScore", new KeyValuePair<int, Score> (rank + 1, PageOf (s).Scores [rank]));
				});
			JavaClass.Define ("javaside/games/LeaderboardVariant", "java/lang/Object", Leaderboard + "LeaderboardVariant")
				.Method ("getTimeSpan", "()I", (s, a) => ((KeyValuePair<int, Page>) s.Value).Key)
				.Method ("getCollection", "()I", (s, a) => 0)
				.Method ("getNumScores", "()J", (s, a) => (long) ((KeyValuePair<int, Page>) s.Value).Value.Scores.Count)
				.Method ("hasPlayerInfo", "()Z", (s, a) => PlayerRank (s) > 0)
				.Method ("getPlayerRank", "()J", (s, a) => PlayerRank (s))
				.Method ("getDisplayPlayerRank", "()Ljava/lang/String;", (s, a) => PlayerRank (s) > 0 ? Str (PlayerRank (s).ToString ()) : null)
				.Method ("getRawPlayerScore", "()J", (s, a) => PlayerRank (s) > 0 ? PlayerScore (s).Value : -1L)
				.Method ("getDisplayPlayerScore", "()Ljava/lang/String;", (s, a) => PlayerRank (s) > 0 ? Str (PlayerScore (s).Value.ToString ()) : null)
				.Method ("getPlayerScoreTag", "()Ljava/lang/String;", (s, a) => PlayerRank (s) > 0 ? Str (PlayerScore (s).Tag) : null);
			// One variant per time span (daily, weekly, all time) of the public collection; no time passes here.
			JavaClass.Define ("javaside/games/Leaderboard", "java/lang/Object", Leaderboard + "Leaderboard")
				.Method ("getLeaderboardId", "()Ljava/lang/String;", (s, a) => Str (PageOf (s).Board))
				.Method ("getVariants", "()Ljava/util/ArrayList;", (s, a) => New ("java/util/ArrayList",
					Enumerable.Range (0, 3).Select (span => (object) New ("javaside/games/LeaderboardVariant", new KeyValuePair<int, Page> (span, PageOf (s)))).ToList ()));
			JavaClass.Define ("javaside/games/LoadScoresResult", "java/lang/Object", Leaderboard + "Leaderboards$LoadScoresResult")
				.Method ("getLeaderboard", "()L" + Leaderboard + "Leaderboard;", (s, a) => ((JavaObject[]) s.Value) [0])
				.Method ("getScores", "()L" + Leaderboard + "LeaderboardScoreBuffer;", (s, a) => ((JavaObject[]) s.Value) [1]);
			// submitScoreImmediate, loadCurrentPlayerLeaderboardScore and loadLeaderboardMetadata
			// give text results here, where the games API gives typed results. The forceReload
			// flags are ignored.
			var leaderboardsApi = JavaClass.Define ("javaside/games/Leaderboards", "java/lang/Object", Leaderboard + "Leaderboards")
				.Method ("getAllLeaderboardsIntent", Client + ")" + Intent, (s, a) => ShowIntent ("all leaderboards"))
				.Method ("getLeaderboardIntent", Client + "Ljava/lang/String;)" + Intent, (s, a) => ShowIntent ("leaderboard " + Text (a [1])))
				.Method ("getLeaderboardIntent", Client + "Ljava/lang/String;I)" + Intent, (s, a) => ShowIntent ("leaderboard " + Text (a [1]) + ", time span " + a [2]))
				.Method ("getLeaderboardIntent", Client + "Ljava/lang/String;II)" + Intent, (s, a) => ShowIntent ("leaderboard " + Text (a [1]) + ", time span " + a [2] + ", collection " + a [3]))
				.Method ("submitScore", Client + "Ljava/lang/String;J)V", (s, a) => Submit (Text (a [1]), (long) a [2], null))
				.Method ("submitScore", Client + "Ljava/lang/String;JLjava/lang/String;)V", (s, a) => Submit (Text (a [1]), (long) a [2], Text (a [3])))
				.Method ("submitScoreImmediate", Client + "Ljava/lang/String;J)" + Pending, (s, a) => Done (Submit (Text (a [1]), (long) a [2], null)))
				.Method ("submitScoreImmediate", Client + "Ljava/lang/String;JLjava/lang/String;)" + Pending, (s, a) => Done (Submit (Text (a [1]), (long) a [2], Text (a [3]))))
				.Method ("loadTopScores", Client + "Ljava/lang/String;III)" + Pending, (s, a) => LoadScores (Text (a [1]), 0, (int) a [4]))
				.Method ("loadTopScores", Client + "Ljava/lang/String;IIIZ)" + Pending, (s, a) => LoadScores (Text (a [1]), 0, (int) a [4]))
				.Method ("loadPlayerCenteredScores", Client + "Ljava/lang/String;III)" + Pending, (s, a) => Centered (Text (a [1]), (int) a [4]))
				.Method ("loadPlayerCenteredScores", Client + "Ljava/lang/String;IIIZ)" + Pending, (s, a) => Centered (Text (a [1]), (int) a [4]))
				.Method ("loadMoreScores", Client + "L" + Leaderboard + "LeaderboardScoreBuffer;II)" + Pending, (s, a) => More (PageOf ((JavaObject) a [1]), (int) a [2], (int) a [3]))
				.Method ("loadCurrentPlayerLeaderboardScore", Client + "Ljava/lang/String;II)" + Pending, (s, a) => Done (PlayerScore (Text (a [1]))))
				.Method ("loadLeaderboardMetadata", Client + "Z)" + Pending, (s, a) => Done (Metadata (leaderboards.Keys)))
				.Method ("loadLeaderboardMetadata", Client + "Ljava/lang/String;Z)" + Pending, (s, a) => Done (Metadata (new [] { Text (a [1]) })));

			JavaClass.Define ("com/google/android/gms/games/Games")
				.Field ("Achievements", "L" + Achievement + "Achievements;", new JavaObject (achievementsApi))
				.Field ("Events", "Lcom/google/android/gms/games/event/Events;", new JavaObject (eventsApi))
				.Field ("Leaderboards", "L" + Leaderboard + "Leaderboards;", new JavaObject (leaderboardsApi));
		}

		/// <summary>The player's rank from 1, or -1 without a score.</summary>
		static long PlayerRank (JavaObject variant)
		{
			int index = ((KeyValuePair<int, Page>) variant.Value).Value.Scores.FindIndex (s => s.Player == player);
			return index < 0 ? -1 : index + 1;
		}

		static Score PlayerScore (JavaObject variant)
			=> ((KeyValuePair<int, Page>) variant.Value).Value.Scores [(int) PlayerRank (variant) - 1];
	}
}
