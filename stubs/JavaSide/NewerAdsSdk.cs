// Stand-in of the newer ads SDK's Java side (com/unity3d/ads/UnityAds and its enums). The ad
// service is not rebuilt: state stays in memory, answers follow the calls made, and the listener
// is called back through the runtime so the callbacks reach managed code through the bindings.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace JavaSide {
	public static class NewerAdsSdk {
		const string Ads = "com/unity3d/ads/UnityAds";
		const string Listener = "com/unity3d/ads/IUnityAdsListener";
		static List<string> placements = new List<string> ();
		static JavaObject listener;
		static bool initialized, debug, installed;

		/// <summary>Defines the Java classes; the host says which placements the game has.</summary>
		public static void Install (params string[] placementIds)
		{
			placements = placementIds.ToList ();
			listener = null;
			initialized = debug = false;
			if (installed)
				return;
			installed = true;
			var finish = JavaClass.DefineEnum (Ads + "$FinishState", "COMPLETED", "ERROR", "SKIPPED");
			var state = JavaClass.DefineEnum (Ads + "$PlacementState", "DISABLED", "NOT_AVAILABLE", "NO_FILL", "READY", "WAITING");
			var error = JavaClass.DefineEnum (Ads + "$UnityAdsError", "AD_BLOCKER_DETECTED", "DEVICE_ID_ERROR", "FILE_IO_ERROR", "INITIALIZE_FAILED",
				"INIT_SANITY_CHECK_FAIL", "INTERNAL_ERROR", "INVALID_ARGUMENT", "NOT_INITIALIZED", "SHOW_ERROR", "VIDEO_PLAYER_ERROR");
			object Const (JavaClass klass, string name) => klass.GetField (name, "L" + klass.Name + ";");
			string Default () => placements.FirstOrDefault ();
			bool Ready (string id) => initialized && placements.Contains (id);
			// Only READY or NOT_AVAILABLE come back here, while the real SDK also reports WAITING,
			// NO_FILL and DISABLED.
			object State (string id) => Const (state, Ready (id) ? "READY" : "NOT_AVAILABLE");
			void Report (string method, string signature, params object[] args) { if (listener != null) Jvm.Call (listener, method, signature, args); }
			void Show (string id)
			{
				if (!initialized)
					Report ("onUnityAdsError", "(L" + Ads + "$UnityAdsError;Ljava/lang/String;)V", Const (error, "NOT_INITIALIZED"), Jvm.NewString ("show called before initialize"));
				else if (!Ready (id))
					Report ("onUnityAdsError", "(L" + Ads + "$UnityAdsError;Ljava/lang/String;)V", Const (error, "SHOW_ERROR"), Jvm.NewString ("placement " + id + " is not ready"));
				else {
					// Start and a COMPLETED finish are reported at once, inside the show call,
					// with no ad displayed. The real SDK reports them later, after its ad activity
					// has run, and may finish with SKIPPED or ERROR.
					Report ("onUnityAdsStart", "(Ljava/lang/String;)V", Jvm.NewString (id));
					Report ("onUnityAdsFinish", "(Ljava/lang/String;L" + Ads + "$FinishState;)V", Jvm.NewString (id), Const (finish, "COMPLETED"));
				}
			}
			object Initialize (object[] a)
			{
				listener = (JavaObject) a [2];
				string gameId = Jvm.GetString ((JavaObject) a [1]);
				if (string.IsNullOrEmpty (gameId)) {
					Report ("onUnityAdsError", "(L" + Ads + "$UnityAdsError;Ljava/lang/String;)V", Const (error, "INVALID_ARGUMENT"), Jvm.NewString ("game id is empty"));
					return null;
				}
				initialized = true;
				// Every placement is reported ready synchronously inside initialize. The real SDK
				// reports readiness later, once its ads have loaded.
				foreach (var id in placements)
					Report ("onUnityAdsReady", "(Ljava/lang/String;)V", Jvm.NewString (id));
				return null;
			}
			JavaClass.Define (Ads)
				.Static ("initialize", "(Landroid/app/Activity;Ljava/lang/String;L" + Listener + ";)V", (s, a) => Initialize (a))
				.Static ("initialize", "(Landroid/app/Activity;Ljava/lang/String;L" + Listener + ";Z)V", (s, a) => Initialize (a))
				.Static ("isInitialized", "()Z", (s, a) => initialized)
				.Static ("isSupported", "()Z", (s, a) => true)
				.Static ("getVersion", "()Ljava/lang/String;", (s, a) => Jvm.NewString ("2.0.0-stand-in"))
				.Static ("getDebugMode", "()Z", (s, a) => debug)
				.Static ("setDebugMode", "(Z)V", (s, a) => debug = (bool) a [0])
				.Static ("getListener", "()L" + Listener + ";", (s, a) => listener)
				.Static ("isReady", "()Z", (s, a) => Ready (Default ()))
				.Static ("isReady", "(Ljava/lang/String;)Z", (s, a) => Ready (Jvm.GetString ((JavaObject) a [0])))
				.Static ("getPlacementState", "()L" + Ads + "$PlacementState;", (s, a) => State (Default ()))
				.Static ("getPlacementState", "(Ljava/lang/String;)L" + Ads + "$PlacementState;", (s, a) => State (Jvm.GetString ((JavaObject) a [0])))
				.Static ("show", "(Landroid/app/Activity;)V", (s, a) => { Show (Default ()); return null; })
				.Static ("show", "(Landroid/app/Activity;Ljava/lang/String;)V", (s, a) => { Show (Jvm.GetString ((JavaObject) a [1])); return null; });
		}
	}
}
