/*
 * Binds a Java enum type: ValueOf turns a name into the matching constant and Values returns all
 * constants, both by calling the Java class's static methods through JNI. Method IDs are looked up
 * once and cached in static fields.
 */
using System;
using Android.Runtime;

namespace Webtrends.Analytics.Droid
{
	[Register ("com/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues", DoNotGenerateAcw=true)]
	public sealed partial class WebtrendsAndroidIdValues : Java.Lang.Enum
	{
		internal static IntPtr java_class_handle;
		static IntPtr id_valueOf_Ljava_lang_String_;
		static IntPtr id_values;

		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get {
				return class_ref;
			}
		}

		protected override Type ThresholdType {
			get {
				return typeof (WebtrendsAndroidIdValues);
			}
		}

		internal WebtrendsAndroidIdValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;", "")]
		public static unsafe WebtrendsAndroidIdValues ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
			// The Java string is a local reference owned here, so the finally block deletes it
			// even when the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// An unknown name makes Java valueOf throw, which surfaces from this call as an
				// exception.
				return Java.Lang.Object.GetObject<WebtrendsAndroidIdValues> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;", "")]
		public static WebtrendsAndroidIdValues[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
			// The returned Java array is converted to a managed array of wrappers, and the local
			// reference is handed over for release.
			return (WebtrendsAndroidIdValues[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (WebtrendsAndroidIdValues));
		}
	}
}
