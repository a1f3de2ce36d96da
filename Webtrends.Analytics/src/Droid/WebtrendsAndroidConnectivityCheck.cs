/*
 * Wraps a Java connectivity checker object that implements the monitor checker interface, with a
 * Context constructor and an IsOk property forwarded through JNI. The class handle and both method
 * IDs are cached in static fields after the first lookup.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Webtrends.Analytics.Droid
{
	[Register ("com/webtrends/mobile/analytics/android/WebtrendsAndroidConnectivityCheck", DoNotGenerateAcw=true)]
	public sealed class WebtrendsAndroidConnectivityCheck : Java.Lang.Object, IWebtrendsMonitorChecker
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_;
		static IntPtr id_isOk;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/android/WebtrendsAndroidConnectivityCheck", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override Type ThresholdType {
			get {
				return typeof (WebtrendsAndroidConnectivityCheck);
			}
		}

		internal WebtrendsAndroidConnectivityCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe WebtrendsAndroidConnectivityCheck (Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so construction never makes a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () != typeof (WebtrendsAndroidConnectivityCheck)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_ == IntPtr.Zero)
				id_ctor_Landroid_content_Context_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;)V");
			// The handle is set between allocation and the constructor call, so the managed peer
			// is linked before the Java constructor runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_, __args);
		}

		public bool IsOk {
			[Register ("isOk", "()Z", "GetIsOkHandler")]
			get {
				if (id_isOk == IntPtr.Zero)
					id_isOk = JNIEnv.GetMethodID (class_ref, "isOk", "()Z");
				// No result is cached: each read of IsOk calls the Java isOk method again.
				return JNIEnv.CallBooleanMethod (Handle, id_isOk);
			}
		}
	}
}
