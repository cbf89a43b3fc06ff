/*
 * Exposes one Java LeaderboardVariant as read-only C# properties, each registered on its get
 * accessor against a no-argument Java getter, so there are no setters to bind. The interface
 * extends IFreezable rather than IJavaObject directly. The values are ints, longs, strings and one
 * boolean, matching the I, J, String and Z return descriptors.
 */
namespace Android.Gms.Games.LeaderBoard {

	/// <c>com/google/android/gms/games/leaderboard/LeaderboardVariant</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/LeaderboardVariant", "", "Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker")]
	public partial interface ILeaderboardVariant : global::Android.Gms.Common.Data.IFreezable {

		/// <summary>
		/// A Java int (I), the same type as the collection argument of
		/// ILeaderboards.GetLeaderboardIntent.
		/// </summary>
		int Collection {
			[global::Android.Runtime.Register ("getCollection", "()I", "GetGetCollectionHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		string DisplayPlayerRank {
			[global::Android.Runtime.Register ("getDisplayPlayerRank", "()Ljava/lang/String;", "GetGetDisplayPlayerRankHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		string DisplayPlayerScore {
			[global::Android.Runtime.Register ("getDisplayPlayerScore", "()Ljava/lang/String;", "GetGetDisplayPlayerScoreHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// Registered against hasPlayerInfo rather than a get-prefixed method, with descriptor ()Z,
		/// yet it is still surfaced as a property.
		/// </summary>
		bool HasPlayerInfo {
			[global::Android.Runtime.Register ("hasPlayerInfo", "()Z", "GetHasPlayerInfoHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// A Java long (J), so counts beyond the int range come through without narrowing.
		/// </summary>
		long NumScores {
			[global::Android.Runtime.Register ("getNumScores", "()J", "GetGetNumScoresHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// A 64-bit Java long, unlike the int-typed Collection and TimeSpan.
		/// </summary>
		long PlayerRank {
			[global::Android.Runtime.Register ("getPlayerRank", "()J", "GetGetPlayerRankHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		string PlayerScoreTag {
			[global::Android.Runtime.Register ("getPlayerScoreTag", "()Ljava/lang/String;", "GetGetPlayerScoreTagHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// A Java long, the same 64-bit type as the score argument of ILeaderboards.SubmitScore.
		/// </summary>
		long RawPlayerScore {
			[global::Android.Runtime.Register ("getRawPlayerScore", "()J", "GetGetRawPlayerScoreHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

		/// <summary>
		/// This property shares its name with System.TimeSpan. In a type that implements it, the
		/// bare name resolves to this int property, so the struct needs global::System.TimeSpan
		/// there.
		/// </summary>
		int TimeSpan {
			[global::Android.Runtime.Register ("getTimeSpan", "()I", "GetGetTimeSpanHandler:Android.Gms.Games.LeaderBoard.ILeaderboardVariantInvoker, Xamarin.GooglePlayServices.Games")] get;
		}

	}

}
