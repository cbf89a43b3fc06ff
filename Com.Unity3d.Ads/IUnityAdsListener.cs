/*
 * Declares the managed form of the Java callback interface com/unity3d/ads/IUnityAdsListener. Each
 * method's Register attribute ties it to a Java method name, its JNI signature, and a handler on
 * IUnityAdsListenerInvoker in UnityAdsAndroid. This lets Java call a .NET implementation, and lets
 * .NET call a Java listener.
 */
using System;
using Java.Lang;
using Java.Interop;
using Android.Runtime;

namespace Com.Unity3d.Ads {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads']/interface[@name='IUnityAdsListener']"
	[global::Android.Runtime.Register ("com/unity3d/ads/IUnityAdsListener", "", "Com.Unity3d.Ads.IUnityAdsListenerInvoker")]
	#region IUnityAdsListener
	public unsafe interface IUnityAdsListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The signature fixes the argument order: first a UnityAds$UnityAdsError enum value, then
		/// a String. p0 and p1 keep that order.
		/// </summary>
		[global::Android.Runtime.Register ("onUnityAdsError", "(Lcom/unity3d/ads/UnityAds$UnityAdsError;Ljava/lang/String;)V", "GetOnUnityAdsError_Lcom_unity3d_ads_UnityAds_UnityAdsError_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnityAdsAndroid")]
		void OnUnityAdsError (global::Com.Unity3d.Ads.UnityAds.UnityAdsError p0, string p1);

		/// <summary>
		/// The order here is the reverse of OnUnityAdsError: the String comes first and the
		/// UnityAds$FinishState value second, as the JNI signature shows.
		/// </summary>
		[global::Android.Runtime.Register ("onUnityAdsFinish", "(Ljava/lang/String;Lcom/unity3d/ads/UnityAds$FinishState;)V", "GetOnUnityAdsFinish_Ljava_lang_String_Lcom_unity3d_ads_UnityAds_FinishState_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnityAdsAndroid")]
		void OnUnityAdsFinish (string p0, global::Com.Unity3d.Ads.UnityAds.FinishState p1);

		/// <summary>
		/// Takes a single String, as the (Ljava/lang/String;)V signature requires. OnUnityAdsStart
		/// below has the same shape.
		/// </summary>
		[global::Android.Runtime.Register ("onUnityAdsReady", "(Ljava/lang/String;)V", "GetOnUnityAdsReady_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnityAdsAndroid")]
		void OnUnityAdsReady (string p0);

		[global::Android.Runtime.Register ("onUnityAdsStart", "(Ljava/lang/String;)V", "GetOnUnityAdsStart_Ljava_lang_String_Handler:Com.Unity3d.Ads.IUnityAdsListenerInvoker, UnityAdsAndroid")]
		void OnUnityAdsStart (string p0);

	}

	#endregion

}
