/*
 * Wraps a Java broadcast receiver that also acts as a monitor checker, forwarding construction,
 * IsOk, Clone and OnReceive to the Java object through JNI. The Java class handle and each method
 * ID are looked up on first use and kept in static fields, so later calls skip the lookup. Every
 * member calls through Handle. Handle is set either by the public constructor, which creates the
 * Java object, or by the internal one, which wraps an existing reference.
 */
using System;
using Android.Content;
using Android.Runtime;

namespace Webtrends.Analytics.Droid
{
	/// <summary>
	/// DoNotGenerateAcw marks that the Java class already exists, so no Java wrapper class is
	/// produced for this type.
	/// </summary>
	[Register ("com/webtrends/mobile/analytics/android/WebtrendsAndroidBatteryCheck", DoNotGenerateAcw=true)]
	public sealed class WebtrendsAndroidBatteryCheck : BroadcastReceiver, IWebtrendsMonitorChecker
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_ctor_Landroid_content_Context_I;
		static IntPtr id_isOk;
		static IntPtr id_clone;
		static IntPtr id_onReceive_Landroid_content_Context_Landroid_content_Intent_;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/android/WebtrendsAndroidBatteryCheck", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override Type ThresholdType {
			get {
				return typeof (WebtrendsAndroidBatteryCheck);
			}
		}

		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes over the given
		/// reference.
		/// </summary>
		internal WebtrendsAndroidBatteryCheck (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;I)V", "")]
		public unsafe WebtrendsAndroidBatteryCheck (Context p0, int p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second Java object
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			if (GetType () != typeof (WebtrendsAndroidBatteryCheck)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Landroid/content/Context;I)V", __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Landroid/content/Context;I)V", __args);
				return;
			}

			if (id_ctor_Landroid_content_Context_I == IntPtr.Zero)
				id_ctor_Landroid_content_Context_I = JNIEnv.GetMethodID (class_ref, "<init>", "(Landroid/content/Context;I)V");
			// Allocation and the Java constructor run in two steps, so the handle is stored on
			// this peer before the constructor runs.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Landroid_content_Context_I, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Landroid_content_Context_I, __args);
		}

		public bool IsOk {
			[Register ("isOk", "()Z", "GetIsOkHandler")]
			get {
				if (id_isOk == IntPtr.Zero)
					id_isOk = JNIEnv.GetMethodID (class_ref, "isOk", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isOk);
			}
		}

		[Register ("clone", "()Ljava/lang/Object;", "")]
		public Java.Lang.Object Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljava/lang/Object;");
			return Java.Lang.Object.GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
		public override unsafe void OnReceive (Context p0, Intent p1)
		{
			if (id_onReceive_Landroid_content_Context_Landroid_content_Intent_ == IntPtr.Zero)
				id_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNIEnv.GetMethodID (class_ref, "onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			// CallVoidMethod dispatches virtually, so the Java onReceive override handles the
			// intent.
			JNIEnv.CallVoidMethod (Handle, id_onReceive_Landroid_content_Context_Landroid_content_Intent_, __args);
		}
	}
}
