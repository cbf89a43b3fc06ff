/*
 * Bridges Java listener callbacks to .NET events. The registered Java class forwards each listener
 * call to a method here, and that method raises the matching delegate field with the stored
 * sender. A handler left null makes its callback do nothing, and __IsEmpty reports when every
 * handler is null.
 */
using System;
using Android.Runtime;

namespace Com.Unity3d.Ads.Android {
	public class VideoCompletedEventArgs : global::System.EventArgs {
		string p0; bool p1;
		public VideoCompletedEventArgs (string p0, bool p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}
	}

	[global::Android.Runtime.Register ("mono/com/unity3d/ads/android/IUnityAdsListenerImplementor")]
	internal sealed class IUnityAdsListenerImplementor : global::Java.Lang.Object, global::Com.Unity3d.Ads.Android.IUnityAdsListener {
		object sender;

		public IUnityAdsListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/unity3d/ads/android/IUnityAdsListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// Completes the Java-side construction begun in the base constructor argument, using
			// the same no-argument signature. TransferLocalRef makes the wrapper own the new
			// reference.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public EventHandler OnFetchCompletedHandler;
		public void OnFetchCompleted ()
		{
			OnFetchCompletedHandler?.Invoke (sender, new EventArgs ());
		}

		public EventHandler OnFetchFailedHandler;
		public void OnFetchFailed ()
		{
			OnFetchFailedHandler?.Invoke (sender, new EventArgs ());
		}

		public EventHandler OnHideHandler;
		public void OnHide ()
		{
			OnHideHandler?.Invoke (sender, new EventArgs ());
		}

		public EventHandler OnShowHandler;
		public void OnShow ()
		{
			OnShowHandler?.Invoke (sender, new EventArgs ());
		}

		public EventHandler<VideoCompletedEventArgs> OnVideoCompletedHandler;
		public void OnVideoCompleted (string p0, bool p1)
		{
			// Wraps both Java arguments into one event args object for subscribers.
			OnVideoCompletedHandler?.Invoke (sender, new VideoCompletedEventArgs (p0, p1));
		}

		public EventHandler OnVideoStartedHandler;
		public void OnVideoStarted ()
		{
			OnVideoStartedHandler?.Invoke (sender, new EventArgs ());
		}

		internal static bool __IsEmpty (IUnityAdsListenerImplementor value)
		{
			// value must not be null. The result is true only when all six handler fields are
			// null.
			return value.OnFetchCompletedHandler == null && value.OnFetchFailedHandler == null && value.OnHideHandler == null && value.OnShowHandler == null && value.OnVideoCompletedHandler == null && value.OnVideoStartedHandler == null;
		}
	}
}
