/*
 * Wraps the Java class WebtrendsIdentityService so C# code can create one from a
 * WebtrendsDataCollector and ask it for a unique id string. The constructor creates the Java
 * instance and binds it to this wrapper's Handle. Clone and GetConfiguredUniqueId then call Java
 * instance methods through that Handle, and each resolves its method ID once and caches it in a
 * static field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Org.Xmlpull.V1;

namespace Webtrends.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdentityService']"
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsIdentityService", DoNotGenerateAcw=true)]
	public sealed partial class WebtrendsIdentityService : global::Java.Lang.Object {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsIdentityService", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsIdentityService); }
		}

		/// <summary>
		/// Wraps a Java instance that already exists, for example one returned from Java, without
		/// running the Java constructor.
		/// </summary>
		internal WebtrendsIdentityService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdentityService']/constructor[@name='WebtrendsIdentityService' and count(parameter)=1 and parameter[1][@type='com.webtrends.mobile.analytics.WebtrendsDataCollector']]"
		[Register (".ctor", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;)V", "")]
		public unsafe WebtrendsIdentityService (global::Webtrends.Analytics.WebtrendsDataCollector p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor runs with no handle, so if Handle is already set at this point
			// the wrapper is bound to a Java object and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JValue* __args = stackalloc JValue [1];
				// A null collector is not rejected here; it reaches the Java constructor as a null
				// reference.
				__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				if (GetType () != typeof (WebtrendsIdentityService)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;)V", __args),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;)V", __args);
					return;
				}

				// The constructor ID is looked up under the JNI name <init>, with a void-returning
				// descriptor that takes the collector.
				if (id_ctor_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_ == IntPtr.Zero)
					id_ctor_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;)V");
				// The object is allocated and bound to this wrapper first, and only then does
				// FinishCreateInstance run the Java constructor on that handle, so the managed
				// peer is in place while the constructor runs.
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_, __args),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_, __args);
			} finally {
			}
		}

		static IntPtr id_clone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdentityService']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljava/lang/Object;", "")]
		public new unsafe global::Java.Lang.Object Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = JNIEnv.GetMethodID (class_ref, "clone", "()Ljava/lang/Object;");
			// clone runs on this object's Java instance and the copy comes back typed as
			// Java.Lang.Object, so callers must convert it, for example with JavaCast, to use it
			// as a WebtrendsIdentityService.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
		}

		static IntPtr id_getConfiguredUniqueId_Lcom_webtrends_mobile_analytics_WebtrendsIdMethod_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdentityService']/method[@name='getConfiguredUniqueId' and count(parameter)=1 and parameter[1][@type='com.webtrends.mobile.analytics.WebtrendsIdMethod']]"
		[Register ("getConfiguredUniqueId", "(Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;)Ljava/lang/String;", "")]
		public unsafe string GetConfiguredUniqueId (global::Webtrends.Analytics.WebtrendsIdMethod p0)
		{
			if (id_getConfiguredUniqueId_Lcom_webtrends_mobile_analytics_WebtrendsIdMethod_ == IntPtr.Zero)
				id_getConfiguredUniqueId_Lcom_webtrends_mobile_analytics_WebtrendsIdMethod_ = JNIEnv.GetMethodID (class_ref, "getConfiguredUniqueId", "(Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;)Ljava/lang/String;");
			JValue* __args = stackalloc JValue [1];
			// Passes the chosen WebtrendsIdMethod constant's handle, or a Java null when p0 is
			// null.
			__args [0] = new JValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
			// GetString converts the Java string result to a .NET string and releases its local
			// reference.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConfiguredUniqueId_Lcom_webtrends_mobile_analytics_WebtrendsIdMethod_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}
}
