/*
 * Registers one Java package with TypeManager so Java class names under
 * com/unity3d/ads/android/data resolve to managed types, building that package's mapping table on
 * first lookup and resolving the managed name through Type.GetType.
 */
namespace Java.Interop {

	internal class __TypeRegistrations {
		static string[] package_com_unity3d_ads_android_data_mappings;

		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages (
					new string[]{"com/unity3d/ads/android/data"},
					new System.Converter<string, System.Type>[]{lookup_com_unity3d_ads_android_data_package});
		}
	
		static global::System.Type Lookup (string[] mappings, string javaType)
		{
			string t = TypeManager.LookupTypeMapping (mappings, javaType);
			// A null mapping result is returned as a null type instead of being passed to
			// Type.GetType.
			if (t == null)
				return null;
			return System.Type.GetType (t);
		}
	
		static global::System.Type lookup_com_unity3d_ads_android_data_package (string klass)
		{
			// The table is built only on the first call; later lookups reuse it.
			if (package_com_unity3d_ads_android_data_mappings == null) {
				// Each entry joins a Java name, nested with $, to a managed name, nested with /,
				// separated by a colon.
				package_com_unity3d_ads_android_data_mappings = new string[]{
					// com/unity3d/ads/android/data
					"com/unity3d/ads/android/data/UnityAdsAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder:Com.Unity3d.Ads.Android.Data.UnityAdsAdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder",
					"com/unity3d/ads/android/data/UnityAdsAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation:Com.Unity3d.Ads.Android.Data.UnityAdsAdvertisingId/GoogleAdvertisingInfoGoogleAdvertisingInfoBinder/GoogleAdvertisingInfoImplementation"
				};
			}
			return Lookup (package_com_unity3d_ads_android_data_mappings, klass);
		}

	}

}
