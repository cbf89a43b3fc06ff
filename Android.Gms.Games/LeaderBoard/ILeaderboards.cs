/*
 * Binds the Java Leaderboards interface, giving C# calls that build leaderboard screens as
 * Intents, load metadata and scores, and submit scores, with ILeaderboardsInvoker wrapping Java
 * objects of this type. Overloads share a Java method name and differ only by JNI signature and by
 * the connector's handler name, which spells out the argument list. Every method takes a
 * GoogleApiClient first. The Intent methods return an Intent; the loads and the Immediate submits
 * return an untyped PendingResult; the plain submits return void.
 */
namespace Android.Gms.Games.LeaderBoard {

	/// <c>com/google/android/gms/games/leaderboard/Leaderboards</c>
	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards", "", "Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker")]
	public partial interface ILeaderboards : global::Android.Runtime.IJavaObject, global::System.IDisposable {

		/// <summary>
		/// Takes only the client, with no leaderboard id, so the Intent covers all leaderboards.
		/// </summary>
		[global::Android.Runtime.Register ("getAllLeaderboardsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;", "GetGetAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Content.Intent GetAllLeaderboardsIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient);

		/// <summary>
		/// The first of three getLeaderboardIntent overloads. Each adds one trailing int, so their
		/// argument descriptors end in ;), ;I) and ;II).
		/// </summary>
		[global::Android.Runtime.Register ("getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Landroid/content/Intent;", "GetGetLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId);

		/// <summary>
		/// Adds timeSpan as a Java int. The connector suffix _IHandler keeps this handler distinct
		/// from those of the other two overloads.
		/// </summary>
		[global::Android.Runtime.Register ("getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Landroid/content/Intent;", "GetGetLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int timeSpan);

		/// <summary>
		/// Adds collection after timeSpan. Both are ints, so swapping them still compiles but sends
		/// the values to the wrong Java parameters.
		/// </summary>
		[global::Android.Runtime.Register ("getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;II)Landroid/content/Intent;", "GetGetLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int timeSpan, int collection);

		/// <summary>
		/// span and leaderboardCollection sit in the same int positions as timeSpan and collection
		/// in GetLeaderboardIntent. The score arrives through the PendingResult, not as a return
		/// value.
		/// </summary>
		[global::Android.Runtime.Register ("loadCurrentPlayerLeaderboardScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;II)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadCurrentPlayerLeaderboardScore (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection);

		/// <summary>
		/// Takes no leaderboard id and loads metadata for all leaderboards. forceReload is the Z in
		/// the descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_ZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload);

		/// <summary>
		/// Has the same Java name as the previous overload, with a String inserted before the
		/// boolean to narrow the load to one leaderboardId.
		/// </summary>
		[global::Android.Runtime.Register ("loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Z)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, bool forceReload);

		/// <summary>
		/// The buffer argument has the LeaderboardScoreBuffer type that
		/// ILeaderboardsLoadScoresResult.Scores returns, so a buffer read from an earlier scores
		/// result can be passed back here, along with the int arguments maxResults and
		/// pageDirection.
		/// </summary>
		[global::Android.Runtime.Register ("loadMoreScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/leaderboard/LeaderboardScoreBuffer;II)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_IIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadMoreScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer buffer, int maxResults, int pageDirection);

		/// <summary>
		/// The descriptor ends ;III), carrying span, leaderboardCollection and maxResults as Java
		/// ints. Nothing distinguishes the three at compile time, so a wrong order goes unnoticed.
		/// </summary>
		[global::Android.Runtime.Register ("loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults);

		/// <summary>
		/// Adds a trailing forceReload boolean (IIIZ) and is otherwise identical to the
		/// five-argument overload.
		/// </summary>
		[global::Android.Runtime.Register ("loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload);

		/// <summary>
		/// Has the same argument list and JNI shape as LoadPlayerCenteredScores; only the Java
		/// method name differs.
		/// </summary>
		[global::Android.Runtime.Register ("loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadTopScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults);

		/// <summary>
		/// The forceReload overload of LoadTopScores, with a descriptor ending IIIZ.
		/// </summary>
		[global::Android.Runtime.Register ("loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;", "GetLoadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult LoadTopScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload);

		/// <summary>
		/// score is a Java long (J), so the full 64-bit range passes without narrowing. The void
		/// return gives no completion handle.
		/// </summary>
		[global::Android.Runtime.Register ("submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)V", "GetSubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		void SubmitScore (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score);

		/// <summary>
		/// Adds scoreTag as a trailing Java String. Overloads are chosen by argument count, so
		/// SubmitScore(client, id, 1200L, "t") binds to the …JLjava/lang/String;)V signature.
		/// </summary>
		[global::Android.Runtime.Register ("submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)V", "GetSubmitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		void SubmitScore (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score, string scoreTag);

		/// <summary>
		/// The Immediate form of the three-argument SubmitScore, returning a PendingResult.
		/// </summary>
		[global::Android.Runtime.Register ("submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)Lcom/google/android/gms/common/api/PendingResult;", "GetSubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JHandler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score);

		/// <summary>
		/// The Immediate form that takes a scoreTag. Of the four submit methods, only the two
		/// Immediate ones return something the caller can use to observe the outcome.
		/// </summary>
		[global::Android.Runtime.Register ("submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;", "GetSubmitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_Handler:Android.Gms.Games.LeaderBoard.ILeaderboardsInvoker, Xamarin.GooglePlayServices.Games")]
		global::Android.Gms.Common.Apis.PendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score, string scoreTag);

	}

}
