/*
 * Wraps a Java data packet class for managed code over JNI, with a lazily cached class handle and
 * a no-argument constructor. Construction keeps a handle already bound to this peer, builds a
 * subclass through its own registered Java class, or calls the Java `()V` constructor through a
 * cached method ID.
 */
using System;
using Android.Runtime;

namespace Webtrends.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataPacket']"
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsDataPacket", DoNotGenerateAcw=true)]
	public class WebtrendsDataPacket : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsDataPacket", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsDataPacket); }
		}

		protected WebtrendsDataPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataPacket']/constructor[@name='WebtrendsDataPacket' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public WebtrendsDataPacket () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is bound to it,
			// so no second instance is made.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (WebtrendsDataPacket)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is resolved once and reused on every later construction of this
			// exact type.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
