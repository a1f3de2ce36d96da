/*
 * Binds the Java enum WebtrendsIdMethod to C#. Static properties return its constants CUSTOM_ID
 * and HASH_ID and the protected defaultValue. Name and GetIdSources call instance methods on one
 * constant, while GetEnum, ValueOf and Values call static methods on the class. Every member
 * resolves the class through class_ref, caches its JNI field or method ID in a static IntPtr on
 * first use, and wraps the returned local reference. Instance members call through Handle, so they
 * act on the Java constant this wrapper refers to.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Lang;
using Org.Xmlpull.V1;

namespace Webtrends.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdMethod']"
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsIdMethod", DoNotGenerateAcw=true)]
	public sealed partial class WebtrendsIdMethod : global::Java.Lang.Enum {
		/// <summary>
		/// Cached global class reference, kept apart from the one in WebtrendsEventType because
		/// each binding looks up its own Java class.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsIdMethod", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsIdMethod); }
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject in the getters below uses it to build
		/// wrappers for the references it receives.
		/// </summary>
		internal WebtrendsIdMethod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr CUSTOM_ID_jfieldId;
		[Register ("CUSTOM_ID")]
		public static global::Webtrends.Analytics.WebtrendsIdMethod CustomId {
			get {
				if (CUSTOM_ID_jfieldId == IntPtr.Zero)
					CUSTOM_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CUSTOM_ID", "Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsIdMethod> (JNIEnv.GetStaticObjectField (class_ref, CUSTOM_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		/// <summary>
		/// defaultValue is a static Java field exposed here as protected; since the class is
		/// sealed, only members of this class can read it.
		/// </summary>
		static IntPtr defaultValue_jfieldId;
		[Register ("defaultValue")]
		protected static global::Webtrends.Analytics.WebtrendsIdMethod DefaultValue {
			get {
				// It uses the same descriptor as the public constants, so the field holds a
				// WebtrendsIdMethod value.
				if (defaultValue_jfieldId == IntPtr.Zero)
					defaultValue_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "defaultValue", "Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsIdMethod> (JNIEnv.GetStaticObjectField (class_ref, defaultValue_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr HASH_ID_jfieldId;
		[Register ("HASH_ID")]
		public static global::Webtrends.Analytics.WebtrendsIdMethod HashId {
			get {
				if (HASH_ID_jfieldId == IntPtr.Zero)
					HASH_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HASH_ID", "Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsIdMethod> (JNIEnv.GetStaticObjectField (class_ref, HASH_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		/// <summary>
		/// Method ID for the instance method getName, found with GetMethodID rather than
		/// GetStaticMethodID.
		/// </summary>
		static IntPtr id_getName;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdMethod']/method[@name='getName' and count(parameter)=0]"
		
			public
		 string Name {
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				if (id_getName == IntPtr.Zero)
					id_getName = JNIEnv.GetMethodID (class_ref, "getName", "()Ljava/lang/String;");
				// Called on Handle, the Java object behind this wrapper, so the result depends on
				// which constant this is. GetString converts the returned Java string and releases
				// its local reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getName), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached ID for the static getEnum(String). It is separate from valueOf, and the Java side
		/// decides which names it accepts.
		/// </summary>
		static IntPtr id_getEnum_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdMethod']/method[@name='getEnum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getEnum", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsIdMethod GetEnum (string p0)
		{
			if (id_getEnum_Ljava_lang_String_ == IntPtr.Zero)
				id_getEnum_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getEnum", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;");
			// Java copy of the argument, freed in the finally block below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsIdMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_getEnum_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Instance method ID for getIdSources, whose result type comes from the
		/// com/webtrends/mobile/analytics/android package and is bound here as
		/// Webtrends.Analytics.Droid.
		/// </summary>
		static IntPtr id_getIdSources;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdMethod']/method[@name='getIdSources' and count(parameter)=0]"
		[Register ("getIdSources", "()[Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;", "")]
		public unsafe global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues[] GetIdSources ()
		{
			if (id_getIdSources == IntPtr.Zero)
				id_getIdSources = JNIEnv.GetMethodID (class_ref, "getIdSources", "()[Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
			// Converts the returned Java array into managed WebtrendsAndroidIdValues wrappers; the
			// call runs on this constant's Handle, so each constant can report its own sources.
			return (Webtrends.Analytics.Droid.WebtrendsAndroidIdValues[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod  (Handle, id_getIdSources), JniHandleOwnership.TransferLocalRef, typeof (global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues));
		}

		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdMethod']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsIdMethod ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A Java enum's valueOf takes the exact constant name, so "HASH_ID" matches HashId
				// while "HashId" does not.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsIdMethod> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsIdMethod']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsIdMethod[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/webtrends/mobile/analytics/WebtrendsIdMethod;");
			// values() returns the constants in declaration order, wrapped here as a managed
			// WebtrendsIdMethod array.
			return (global::Webtrends.Analytics.WebtrendsIdMethod[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Webtrends.Analytics.WebtrendsIdMethod));
		}

	}
}
