/*
 * Checks that after Jvm.Start the type registrations map Java class names to managed ones, and
 * that wrapping a Java object as an interface its class does not implement throws.
 */
using System;
using Android.App;
using Android.Runtime;
using Java.Interop;
using Xunit;

public class RuntimeTests {
	[Fact]
	public void EachAdsAssemblysTypeRegistrationsAnswerForTheirPackagesAfterStart ()
	{
		Jvm.Start ();
		// A nested Java class written with a dollar sign maps to a managed type nested with a
		// plus, and the binder's managed name begins with the name of its outer class.
		Assert.Equal ("Com.Unity3d.Ads.Device.AdvertisingId+GoogleAdvertisingInfoGoogleAdvertisingInfoBinder",
			TypeManager.LookupTypeName ("com/unity3d/ads/device/AdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder"));
		Assert.Equal ("Com.Unity3d.Ads.Android.Data.UnityAdsAdvertisingId+GoogleAdvertisingInfoGoogleAdvertisingInfoBinder+GoogleAdvertisingInfoImplementation",
			TypeManager.LookupTypeName ("com/unity3d/ads/android/data/UnityAdsAdvertisingId$GoogleAdvertisingInfo$GoogleAdvertisingInfoBinder$GoogleAdvertisingInfoImplementation"));
		// A Java class with no registration gives null rather than throwing.
		Assert.Null (TypeManager.LookupTypeName ("com/unity3d/ads/device/Storage"));
	}

	[Fact]
	public void AnInvokerRefusesAJavaObjectOfAnotherClass ()
	{
		Jvm.Start ();
		var activity = new Activity ();
		var options = new Java.Util.HashMap ();
		options.Put ("sid", "player-1");
		Assert.Throws<InvalidCastException> (() =>
			Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.Webapp.IUnityAdsWebDataListener> (options.Handle, JniHandleOwnership.DoNotTransfer));
		Assert.Throws<InvalidCastException> (() =>
			Java.Lang.Object.GetObject<Com.Unity3d.Ads.Android.IUnityAdsListener> (activity.Handle, JniHandleOwnership.DoNotTransfer));
	}
}
