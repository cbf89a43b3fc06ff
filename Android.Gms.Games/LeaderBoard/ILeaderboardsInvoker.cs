/*
 * Wraps a Java object implementing the leaderboards interface and forwards each call over JNI:
 * getting leaderboard screens as Intents, loading metadata and score pages as PendingResult
 * objects, and submitting scores. Construction validates the handle and keeps a global reference
 * to the object's concrete class, on which each method resolves and caches its own method ID on
 * first use. Each call packs its arguments into a stack-allocated JValue array in the order of the
 * JNI signature, turns .NET strings into Java local references before the call and deletes them
 * after it, and wraps any returned object. Dispose releases the class reference.
 */
using System;
using Android.Runtime;

namespace Android.Gms.Games.LeaderBoard {

	[global::Android.Runtime.Register ("com/google/android/gms/games/leaderboard/Leaderboards", DoNotGenerateAcw=true)]
	internal partial class ILeaderboardsInvoker : global::Java.Lang.Object, ILeaderboards {

		/// <summary>
		/// Global reference to the wrapped object's own Java class; all method IDs below are looked
		/// up on it, so it must stay valid until Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Interface class reference, found once when the type's static fields are initialized and
		/// used only by Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/google/android/gms/games/leaderboard/Leaderboards");

		/// <summary>
		/// These two overrides give the Java.Lang.Object base class the concrete Java class and the
		/// invoker type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (ILeaderboardsInvoker); }
		}

		/// <summary>
		/// Validate is evaluated as the base-constructor argument, so a handle that is not an
		/// instance of the interface throws InvalidCastException before the base class takes the
		/// handle.
		/// </summary>
		public ILeaderboardsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference from GetObjectClass would not outlive the current JNI
			// frame; a global copy is kept and the local one deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Hides the inherited GetObject so the wrapped handle comes back typed as the interface.
		/// </summary>
		public static new ILeaderboards GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ILeaderboards> (handle, transfer);
		}

		/// <summary>
		/// Returns the handle unchanged when the instance check passes; static because no instance
		/// exists yet when it runs.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.google.android.gms.games.leaderboard.Leaderboards"));
			return handle;
		}

		/// <summary>
		/// class_ref is set to zero after deletion so a repeated Dispose skips the delete; the base
		/// class is disposed afterwards.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Each overload has its own cache field because JNI identifies a method by name plus
		/// signature; a zero value means the ID has not been looked up yet.
		/// </summary>
		IntPtr id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_;
		public unsafe global::Android.Content.Intent GetAllLeaderboardsIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient)
		{
			if (id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ == IntPtr.Zero)
				id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_ = JNIEnv.GetMethodID (class_ref, "getAllLeaderboardsIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;)Landroid/content/Intent;");
			// One JValue slot per Java parameter, allocated on the stack for the length of this
			// call; slot order must match the signature string.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (apiClient);
			// TransferLocalRef tells GetObject that it now owns the returned local reference to
			// the Intent.
			return global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getAllLeaderboardsIntent_Lcom_google_android_gms_common_api_GoogleApiClient_, __args), JniHandleOwnership.TransferLocalRef);
		}

		IntPtr id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_;
		public unsafe global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId)
		{
			if (id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ == IntPtr.Zero)
				id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;)Landroid/content/Intent;");
			// The .NET string becomes a new Java string held as a local reference, which is
			// deleted after the call.
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			// The Java string has to stay alive until the Java method returns, so it is deleted
			// only after the result has been wrapped.
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// Same as the two-argument overload plus a trailing int; the extra "I" in the signature
		/// grows the array to three slots.
		/// </summary>
		IntPtr id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I;
		public unsafe global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int timeSpan)
		{
			if (id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I == IntPtr.Zero)
				id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;I)Landroid/content/Intent;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (timeSpan);
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// With two trailing ints, "II" in the signature maps to timeSpan in slot 2 and collection
		/// in slot 3.
		/// </summary>
		IntPtr id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II;
		public unsafe global::Android.Content.Intent GetLeaderboardIntent (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int timeSpan, int collection)
		{
			if (id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II == IntPtr.Zero)
				id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "getLeaderboardIntent", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;II)Landroid/content/Intent;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (timeSpan);
			__args [3] = new JValue (collection);
			global::Android.Content.Intent __ret = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_getLeaderboardIntent_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// Returns a PendingResult wrapper rather than a finished value; span and
		/// leaderboardCollection go as plain ints in slots 2 and 3.
		/// </summary>
		IntPtr id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadCurrentPlayerLeaderboardScore (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection)
		{
			if (id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II == IntPtr.Zero)
				id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II = JNIEnv.GetMethodID (class_ref, "loadCurrentPlayerLeaderboardScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;II)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (span);
			__args [3] = new JValue (leaderboardCollection);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadCurrentPlayerLeaderboardScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_II, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// forceReload is sent as a JNI boolean "Z"; this overload has no string argument, so
		/// nothing needs deleting afterwards.
		/// </summary>
		IntPtr id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, bool forceReload)
		{
			if (id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z == IntPtr.Zero)
				id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z = JNIEnv.GetMethodID (class_ref, "loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Z)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (forceReload);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Z, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Adds a leaderboard ID between client and flag; the signature "Ljava/lang/String;Z" fixes
		/// that order in the three slots.
		/// </summary>
		IntPtr id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadLeaderboardMetadata (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, bool forceReload)
		{
			if (id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z == IntPtr.Zero)
				id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "loadLeaderboardMetadata", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;Z)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (forceReload);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadLeaderboardMetadata_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_Z, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// The buffer is passed as an existing Java object, so unlike string arguments no local
		/// reference is created here and none is deleted.
		/// </summary>
		IntPtr id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadMoreScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, global::Android.Gms.Games.LeaderBoard.LeaderboardScoreBuffer buffer, int maxResults, int pageDirection)
		{
			if (id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II == IntPtr.Zero)
				id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II = JNIEnv.GetMethodID (class_ref, "loadMoreScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Lcom/google/android/gms/games/leaderboard/LeaderboardScoreBuffer;II)Lcom/google/android/gms/common/api/PendingResult;");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (buffer);
			__args [2] = new JValue (maxResults);
			__args [3] = new JValue (pageDirection);
			return global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadMoreScores_Lcom_google_android_gms_common_api_GoogleApiClient_Lcom_google_android_gms_games_leaderboard_LeaderboardScoreBuffer_II, __args), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Five slots: client, ID string, then span, leaderboardCollection and maxResults as the
		/// three "III" ints.
		/// </summary>
		IntPtr id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults)
		{
			if (id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III == IntPtr.Zero)
				id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (span);
			__args [3] = new JValue (leaderboardCollection);
			__args [4] = new JValue (maxResults);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// Same as the five-argument overload with forceReload appended as "Z" in slot 5, giving
		/// six slots.
		/// </summary>
		IntPtr id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadPlayerCenteredScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload)
		{
			if (id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ == IntPtr.Zero)
				id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "loadPlayerCenteredScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (span);
			__args [3] = new JValue (leaderboardCollection);
			__args [4] = new JValue (maxResults);
			__args [5] = new JValue (forceReload);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadPlayerCenteredScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// Argument layout matches the five-argument LoadPlayerCenteredScores; only the Java method
		/// name differs.
		/// </summary>
		IntPtr id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadTopScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults)
		{
			if (id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III == IntPtr.Zero)
				id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III = JNIEnv.GetMethodID (class_ref, "loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;III)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (span);
			__args [3] = new JValue (leaderboardCollection);
			__args [4] = new JValue (maxResults);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_III, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// Six-slot form with forceReload last, matching the "IIIZ" in the signature.
		/// </summary>
		IntPtr id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ;
		public unsafe global::Android.Gms.Common.Apis.PendingResult LoadTopScores (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, int span, int leaderboardCollection, int maxResults, bool forceReload)
		{
			if (id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ == IntPtr.Zero)
				id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ = JNIEnv.GetMethodID (class_ref, "loadTopScores", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;IIIZ)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [6];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (span);
			__args [3] = new JValue (leaderboardCollection);
			__args [4] = new JValue (maxResults);
			__args [5] = new JValue (forceReload);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_loadTopScores_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_IIIZ, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// "J" is a Java long, so score is packed as a 64-bit value; the Java method returns void,
		/// so it is called with CallVoidMethod and nothing is wrapped.
		/// </summary>
		IntPtr id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
		public unsafe void SubmitScore (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score)
		{
			if (id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J == IntPtr.Zero)
				id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)V");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (score);
			// With no result to wrap, the string reference is deleted as soon as the void call
			// returns.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J, __args);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
		}

		/// <summary>
		/// leaderboardId and scoreTag each become a separate local reference, and both are deleted
		/// after the call.
		/// </summary>
		IntPtr id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
		public unsafe void SubmitScore (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score, string scoreTag)
		{
			if (id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "submitScore", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)V");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			IntPtr native_scoreTag = JNIEnv.NewString (scoreTag);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (score);
			// scoreTag goes last, after the long score, matching "JLjava/lang/String;" in the
			// signature.
			__args [3] = new JValue (native_scoreTag);
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_submitScore_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			JNIEnv.DeleteLocalRef (native_scoreTag);
		}

		/// <summary>
		/// Unlike SubmitScore, this variant returns a PendingResult, so the result is wrapped
		/// before the string reference is deleted.
		/// </summary>
		IntPtr id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J;
		public unsafe global::Android.Gms.Common.Apis.PendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score)
		{
			if (id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J == IntPtr.Zero)
				id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J = JNIEnv.GetMethodID (class_ref, "submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;J)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (score);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_J, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			return __ret;
		}

		/// <summary>
		/// Four-argument form returning a PendingResult; both local string references are released
		/// only after the result has been wrapped.
		/// </summary>
		IntPtr id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_;
		public unsafe global::Android.Gms.Common.Apis.PendingResult SubmitScoreImmediate (global::Android.Gms.Common.Apis.GoogleApiClient apiClient, string leaderboardId, long score, string scoreTag)
		{
			if (id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ == IntPtr.Zero)
				id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "submitScoreImmediate", "(Lcom/google/android/gms/common/api/GoogleApiClient;Ljava/lang/String;JLjava/lang/String;)Lcom/google/android/gms/common/api/PendingResult;");
			IntPtr native_leaderboardId = JNIEnv.NewString (leaderboardId);
			IntPtr native_scoreTag = JNIEnv.NewString (scoreTag);
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (apiClient);
			__args [1] = new JValue (native_leaderboardId);
			__args [2] = new JValue (score);
			__args [3] = new JValue (native_scoreTag);
			global::Android.Gms.Common.Apis.PendingResult __ret = global::Java.Lang.Object.GetObject<global::Android.Gms.Common.Apis.PendingResult> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_submitScoreImmediate_Lcom_google_android_gms_common_api_GoogleApiClient_Ljava_lang_String_JLjava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_leaderboardId);
			JNIEnv.DeleteLocalRef (native_scoreTag);
			return __ret;
		}

	}
}
