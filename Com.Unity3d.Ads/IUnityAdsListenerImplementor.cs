/*
 * Turns calls on the Java listener into .NET events. The constructor creates a Java peer through
 * JNI and stores a sender. When a callback arrives, its arguments are wrapped in the matching
 * EventArgs object, and the handler field is raised with that sender. __IsEmpty reports whether
 * any of the four handlers has a subscriber.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads {
	public class UnityAdsErrorEventArgs : global::System.EventArgs {

		UnityAds.UnityAdsError p0;
		string p1;

		public UnityAdsErrorEventArgs (UnityAds.UnityAdsError p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
	}

	public class UnityAdsFinishEventArgs : global::System.EventArgs {

		string p0;
		UnityAds.FinishState p1;

		public UnityAdsFinishEventArgs (string p0, UnityAds.FinishState p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
	}

	public class UnityAdsReadyEventArgs : global::System.EventArgs {

		string p0;

		public UnityAdsReadyEventArgs (string p0)
		{
			this.p0 = p0;
		}
	}

	public class UnityAdsStartEventArgs : global::System.EventArgs {

		string p0;

		public UnityAdsStartEventArgs (string p0)
		{
			this.p0 = p0;
		}
	}

	/// <summary>
	/// The Register name ties this managed class to a Java peer class, so Java code can call the
	/// four listener methods on an instance of it.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/unity3d/ads/IUnityAdsListenerImplementor")]
	internal sealed class IUnityAdsListenerImplementor : global::Java.Lang.Object, global::Com.Unity3d.Ads.IUnityAdsListener {

		object sender;

		/// <summary>
		/// The Java peer is built in two steps. StartCreateInstance allocates it for the
		/// no-argument signature "()V" and hands the local reference to the base object.
		/// FinishCreateInstance then runs that constructor on the resulting handle.
		/// </summary>
		public IUnityAdsListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/ads/IUnityAdsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			// Every event raised below passes this stored sender as its first argument, not the
			// implementor itself.
			this.sender = sender;
		}

		public System.EventHandler<UnityAdsErrorEventArgs> OnUnityAdsErrorHandler;

		public void OnUnityAdsError (UnityAds.UnityAdsError p0, string p1)
		{
			// Copying the delegate to a local before the null test means a handler removed on
			// another thread between test and call cannot produce a null invocation.
			var __h = OnUnityAdsErrorHandler;
			if (__h != null)
				__h (sender, new UnityAdsErrorEventArgs (p0, p1));
		}
		public System.EventHandler<UnityAdsFinishEventArgs> OnUnityAdsFinishHandler;

		public void OnUnityAdsFinish (string p0, UnityAds.FinishState p1)
		{
			var __h = OnUnityAdsFinishHandler;
			if (__h != null)
				__h (sender, new UnityAdsFinishEventArgs (p0, p1));
		}
		public System.EventHandler<UnityAdsReadyEventArgs> OnUnityAdsReadyHandler;

		public void OnUnityAdsReady (string p0)
		{
			var __h = OnUnityAdsReadyHandler;
			if (__h != null)
				__h (sender, new UnityAdsReadyEventArgs (p0));
		}
		public System.EventHandler<UnityAdsStartEventArgs> OnUnityAdsStartHandler;

		public void OnUnityAdsStart (string p0)
		{
			var __h = OnUnityAdsStartHandler;
			if (__h != null)
				__h (sender, new UnityAdsStartEventArgs (p0));
		}
		/// <summary>
		/// True only when all four handler fields are null, for example after every subscriber has
		/// been removed.
		/// </summary>
		internal static bool __IsEmpty (IUnityAdsListenerImplementor value)
		{
			return value.OnUnityAdsErrorHandler == null && value.OnUnityAdsFinishHandler == null && value.OnUnityAdsReadyHandler == null && value.OnUnityAdsStartHandler == null;
		}
	}
}
