// Stand-in of the legacy ads SDK's Java side (com/unity3d/ads/android/UnityAds, which is also its
// own web-data listener). The ad service is not rebuilt: state stays in memory, a fetch finishes at
// once, and the listener is called back through the runtime so the callbacks reach managed code
// through the bindings.
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace JavaSide {
	public static class LegacyAdsSdk {
		const string Ads = "com/unity3d/ads/android/UnityAds";
		const string Listener = "com/unity3d/ads/android/IUnityAdsListener";
		static JavaClass ads;
		static Dictionary<string, Dictionary<string, string>> rewardItems = new Dictionary<string, Dictionary<string, string>> ();
		static List<string> zones = new List<string> ();
		static readonly Dictionary<string, object> settings = new Dictionary<string, object> ();
		static JavaObject listener, activity;
		static string zone, rewardItemKey;
		static bool fetched, showing, installed;

		/// <summary>The SDK object, the web-data listener that a fetch reports to.</summary>
		public static JavaObject Sdk { get; private set; }

		/// <summary>Defines the Java class; the host says which zones and reward items (key to details) the game has.</summary>
		public static void Install (IDictionary<string, Dictionary<string, string>> items, params string[] zoneIds)
		{
			rewardItems = new Dictionary<string, Dictionary<string, string>> (items);
			zones = zoneIds.ToList ();
			zone = zones.FirstOrDefault ();
			rewardItemKey = DefaultKey ();
			listener = activity = null;
			fetched = showing = false;
			settings.Clear ();
			if (!installed) {
				installed = true;
				Define ();
			}
			Sdk = new JavaObject (ads);
		}

		static void Report (string method, string signature = "()V", params object[] args)
		{
			if (listener != null)
				Jvm.Call (listener, method, signature, args);
		}

		static string DefaultKey () => rewardItems.Keys.FirstOrDefault ();

		static bool CanShow () => fetched && !showing;

		static object Show ()
		{
			if (!CanShow ())
				return false;
			showing = true;
			Report ("onShow");
			Report ("onVideoStarted");
			// Always reported as not skipped, where the real SDK reports whether the player
			// skipped the video.
			Report ("onVideoCompleted", "(Ljava/lang/String;Z)V", Jvm.NewString (rewardItemKey), false);
			return true;
		}

		static object Hide ()
		{
			if (!showing)
				return false;
			showing = false;
			Report ("onHide");
			return true;
		}

		static void SetZone (string id, string key = null)
		{
			if (zones.Contains (id))
				zone = id;
			if (key != null && rewardItems.ContainsKey (key))
				rewardItemKey = key;
		}

		static object Keep (string name, object value) { settings [name] = value is JavaObject o ? o.Value : value; return null; }

		static object Details (string key)
		{
			if (key == null || !rewardItems.TryGetValue (key, out var details))
				return null;
			return new JavaObject (JavaClass.Find ("org/json/JSONObject"), details.ToDictionary (e => e.Key, e => (object) e.Value));
		}

		static void Define ()
		{
			string Text (object a) => Jvm.GetString ((JavaObject) a);
			// Here show with options ignores them, isSupported is always true and the version is
			// fixed. The debug and test settings are only stored, where the real SDK acts on them.
			ads = JavaClass.Define (Ads, "java/lang/Object", "com/unity3d/ads/android/webapp/IUnityAdsWebDataListener")
				.Method ("onWebDataCompleted", "()V", (s, a) => { fetched = true; Report ("onFetchCompleted"); return null; })
				.Method ("onWebDataFailed", "()V", (s, a) => { fetched = false; Report ("onFetchFailed"); return null; })
				.Static ("init", "(Landroid/app/Activity;Ljava/lang/String;L" + Listener + ";)V", (s, a) => {
					activity = (JavaObject) a [0];
					listener = (JavaObject) a [2];
					// The fetch is settled at once from whether the game id is empty, where the
					// real SDK fetches ad data from its servers.
					Jvm.Call (Sdk, string.IsNullOrEmpty (Text (a [1])) ? "onWebDataFailed" : "onWebDataCompleted", "()V");
					return null;
				})
				.Static ("isSupported", "()Z", (s, a) => true)
				.Static ("getSDKVersion", "()Ljava/lang/String;", (s, a) => Jvm.NewString ("1.0.0-stand-in"))
				.Static ("getListener", "()L" + Listener + ";", (s, a) => listener)
				.Static ("setListener", "(L" + Listener + ";)V", (s, a) => listener = (JavaObject) a [0])
				.Static ("changeActivity", "(Landroid/app/Activity;)V", (s, a) => activity = (JavaObject) a [0])
				.Static ("canShow", "()Z", (s, a) => CanShow ())
				.Static ("canShowAds", "()Z", (s, a) => CanShow ())
				.Static ("show", "()Z", (s, a) => Show ())
				.Static ("show", "(Ljava/util/Map;)Z", (s, a) => Show ())
				.Static ("hide", "()Z", (s, a) => Hide ())
				.Static ("getZone", "()Ljava/lang/String;", (s, a) => Jvm.NewString (zone))
				.Static ("setZone", "(Ljava/lang/String;)V", (s, a) => { SetZone (Text (a [0])); return null; })
				.Static ("setZone", "(Ljava/lang/String;Ljava/lang/String;)V", (s, a) => { SetZone (Text (a [0]), Text (a [1])); return null; })
				.Static ("getRewardItemKeys", "()Ljava/util/ArrayList;", (s, a) => new JavaObject (JavaClass.Find ("java/util/ArrayList"), rewardItems.Keys.Select (k => (object) Jvm.NewString (k)).ToList ()))
				.Static ("getDefaultRewardItemKey", "()Ljava/lang/String;", (s, a) => Jvm.NewString (DefaultKey ()))
				.Static ("getCurrentRewardItemKey", "()Ljava/lang/String;", (s, a) => Jvm.NewString (rewardItemKey))
				.Static ("setRewardItemKey", "(Ljava/lang/String;)V", (s, a) => { SetZone (zone, Text (a [0])); return null; })
				.Static ("setDefaultRewardItemAsRewardItem", "()V", (s, a) => rewardItemKey = DefaultKey ())
				.Static ("hasMultipleRewardItems", "()Z", (s, a) => rewardItems.Count > 1)
				.Static ("getRewardItemDetailsWithKey", "(Ljava/lang/String;)Lorg/json/JSONObject;", (s, a) => Details (Text (a [0])))
				.Static ("setDebugMode", "(Z)V", (s, a) => Keep ("debugMode", a [0]))
				.Static ("setTestMode", "(Z)V", (s, a) => Keep ("testMode", a [0]))
				.Static ("enableUnityDeveloperInternalTestMode", "()V", (s, a) => Keep ("internalTestMode", true))
				.Static ("setTestDeveloperId", "(Ljava/lang/String;)V", (s, a) => Keep ("testDeveloperId", a [0]))
				.Static ("setTestOptionsId", "(Ljava/lang/String;)V", (s, a) => Keep ("testOptionsId", a [0]))
				.Static ("setCampaignDataURL", "(Ljava/lang/String;)V", (s, a) => Keep ("campaignDataURL", a [0]));
		}
	}
}
