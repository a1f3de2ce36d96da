/*
 * Exposes a Java enum to .NET code as WebtrendsDCSFormat wrappers. Every member first resolves the
 * Java class through class_ref, then looks up a JNI field or method ID, caches it in a static
 * IntPtr, and calls into Java. Plain and Xml read the Java static fields PLAIN and XML. GetEnum,
 * ValueOf and Values call the Java static methods of the same names and wrap what comes back.
 */
using System;
using Android.Runtime;

namespace Webtrends.Analytics {
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsDCSFormat", DoNotGenerateAcw=true)]
	public sealed class WebtrendsDCSFormat : global::Java.Lang.Enum {
		static IntPtr PLAIN_jfieldId;
		static IntPtr XML_jfieldId;
		/// <summary>
		/// FindClass takes this by ref so it can store the class it finds and reuse it on later
		/// calls, instead of searching again on every access to class_ref.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsDCSFormat", ref java_class_handle);
			}
		}

		/// <summary>
		/// These tell the Java.Lang.Object base which Java class and managed type this wrapper
		/// binds.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsDCSFormat); }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		internal WebtrendsDCSFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_getEnum_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("getEnum", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsDCSFormat GetEnum (string p0)
		{
			// The method ID is looked up only while the field is still zero, so later calls reuse
			// the cached ID.
			if (id_getEnum_Ljava_lang_String_ == IntPtr.Zero)
				id_getEnum_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getEnum", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;");
			// The managed string becomes a Java local reference; the finally block deletes it
			// whether the call returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// TransferLocalRef hands the returned local reference to the new wrapper, so it is
				// not released separately here.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDCSFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnum_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsDCSFormat ValueOf (string p0)
		{
			// Same steps as GetEnum, but against Java's valueOf, with its own cached ID.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDCSFormat> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;

		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;", "")]
		public static global::Webtrends.Analytics.WebtrendsDCSFormat[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;");
			// GetArray turns the returned Java array into a managed array of wrappers and takes
			// ownership of the array reference.
			return (global::Webtrends.Analytics.WebtrendsDCSFormat[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Webtrends.Analytics.WebtrendsDCSFormat));
		}

		[global::Android.Runtime.Register ("PLAIN")]
		public static global::Webtrends.Analytics.WebtrendsDCSFormat Plain {
			get {
				// Only the field ID is cached; each get reads the Java field again and returns a
				// wrapper for it.
				if (PLAIN_jfieldId == IntPtr.Zero)
					PLAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAIN", "Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDCSFormat> (JNIEnv.GetStaticObjectField (class_ref, PLAIN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("XML")]
		public static global::Webtrends.Analytics.WebtrendsDCSFormat Xml {
			get {
				if (XML_jfieldId == IntPtr.Zero)
					XML_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XML", "Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDCSFormat> (JNIEnv.GetStaticObjectField (class_ref, XML_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
