using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Unity3d.Ads.Android.Webapp
{

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IUnityAdsWebDataListener']"
	[Register ("com/unity3d/ads/android/webapp/IUnityAdsWebDataListener", "", "Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListenerInvoker")]
	public interface IUnityAdsWebDataListener : global::Android.Runtime.IJavaObject, IDisposable
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IUnityAdsWebDataListener']/method[@name='onWebDataCompleted' and count(parameter)=0]"
		[Register ("onWebDataCompleted", "()V", "GetOnWebDataCompletedHandler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListenerInvoker, UnintyAdsAndroid")]
		void OnWebDataCompleted ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.unity3d.ads.android.webapp']/interface[@name='IUnityAdsWebDataListener']/method[@name='onWebDataFailed' and count(parameter)=0]"
		[Register ("onWebDataFailed", "()V", "GetOnWebDataFailedHandler:Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListenerInvoker, UnintyAdsAndroid")]
		void OnWebDataFailed ();

	}
}
