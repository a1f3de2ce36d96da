/*
 * Exposes a Java analytics parameter factory to managed code over JNI. It is an abstract wrapper
 * with a static string field, a clone hook that Java can call back into, and protected static
 * helpers. Each helper converts managed strings and dictionaries to Java objects, invokes the
 * matching static Java method, and converts any result back. Every member resolves its field or
 * method ID on first use and caches it in a static field, alongside the shared class handle from
 * class_ref. Local references created for arguments are released in finally blocks.
 * WebtrendsParameterFactoryInvoker supplies a concrete type for wrapping existing Java instances
 * of the abstract class.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Webtrends.Analytics
{
	#region WebtrendsParameterFactory
	/// <summary>
	/// DoNotGenerateAcw tells the build to use the existing Java class for this type rather than
	/// emit a Java wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsParameterFactory", DoNotGenerateAcw=true)]
	public abstract class WebtrendsParameterFactory : global::Java.Lang.Object {
		/// <summary>
		/// Field ID for the static UA string; it stays zero until the getter or setter first
		/// resolves it, and both then reuse it.
		/// </summary>
		static IntPtr UA_jfieldId;

		[global::Android.Runtime.Register ("UA")]
		protected static string Ua {
			get {
				if (UA_jfieldId == IntPtr.Zero)
					UA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UA", "Ljava/lang/String;");
				// The static field comes back as a local reference; TransferLocalRef lets
				// GetString release it once the value has been read into a managed string.
				return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.GetStaticObjectField (class_ref, UA_jfieldId), Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (UA_jfieldId == IntPtr.Zero)
					UA_jfieldId = Android.Runtime.JNIEnv.GetStaticFieldID (class_ref, "UA", "Ljava/lang/String;");
				// The setter makes a new Java string, stores it in the static field and then
				// deletes its own local reference. The field keeps the object reachable in the
				// JVM, so the deletion does not clear UA, and the finally block frees the
				// reference even if SetStaticField throws.
				global::System.IntPtr native_value = Android.Runtime.JNIEnv.NewString (value);
				try {
					Android.Runtime.JNIEnv.SetStaticField (class_ref, UA_jfieldId, native_value);
				} finally {
					Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static IntPtr java_class_handle;
		/// <summary>
		/// Declared new to hide the inherited member; every JNI lookup in this file goes through
		/// this cached handle.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return Android.Runtime.JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsParameterFactory", ref java_class_handle);
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this wrapper binds
		/// to; Clone compares the runtime type with ThresholdType to choose a virtual or
		/// non-virtual Java call.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsParameterFactory); }
		}
		/// <summary>
		/// Used when a Java object already exists: it wraps javaReference, and transfer decides
		/// whether the wrapper takes over that reference.
		/// </summary>
		protected WebtrendsParameterFactory (global::System.IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public WebtrendsParameterFactory ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set before this body runs means the Java object was created first and is
			// already bound to this peer, so no second Java object is made.
			if (Handle != IntPtr.Zero) {
				return;
			}
			// For a managed subclass, StartCreateInstance allocates an instance of the Java class
			// registered for that subclass type, and FinishCreateInstance then runs its `()V`
			// constructor.
			if (GetType () != typeof (WebtrendsParameterFactory)) {
				SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
				Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}
			// Reached only when the runtime type is exactly this class; the constructor ID is
			// resolved once and reused.
			if (id_ctor == IntPtr.Zero)
				id_ctor = Android.Runtime.JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
			Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		/// <summary>
		/// Holds the connector delegate for Java's clone callback. The Register attribute on Clone
		/// names GetCloneHandler, which builds the delegate on the first request and returns the
		/// same one afterwards.
		/// </summary>
		static Delegate cb_clone;
		static Delegate GetCloneHandler ()
		{
			if (cb_clone == null)
				cb_clone = Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Clone);
			return cb_clone;
		}

		/// <summary>
		/// Entry point when Java calls clone on an object backed by managed code. native__this is
		/// resolved to its managed peer without taking ownership of the reference. The possibly
		/// overridden Clone then runs, and its result goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Clone (IntPtr jnienv, IntPtr native__this)
		{
			WebtrendsParameterFactory __this = global::Java.Lang.Object.GetObject<WebtrendsParameterFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Clone ());
		}

		static IntPtr id_clone;
		[global::Android.Runtime.Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
		public virtual unsafe global::Java.Lang.Object Clone ()
		{
			if (id_clone == IntPtr.Zero)
				id_clone = Android.Runtime.JNIEnv.GetMethodID (class_ref, "clone", "()Ljava/lang/Object;");
			// When the runtime type equals ThresholdType, the call dispatches virtually in Java;
			// this covers the class itself and the invoker, which reports its own type. For a
			// managed subclass whose override calls base.Clone, a virtual call would route back
			// through n_Clone into that override again. So the Java implementation on
			// ThresholdClass is called non-virtually instead, looking its method ID up on each
			// call. In both branches TransferLocalRef hands the returned reference to the wrapper.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (Android.Runtime.JNIEnv.CallObjectMethod  (Handle, id_clone), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (Android.Runtime.JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, Android.Runtime.JNIEnv.GetMethodID (ThresholdClass, "clone", "()Ljava/lang/Object;")), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The managed string becomes a Java string local reference and is passed as the single
		/// JValue argument. The Java result is read back into a managed string, and
		/// TransferLocalRef releases its reference.
		/// </summary>
		static IntPtr id_encodeString_Ljava_lang_String_;
		[global::Android.Runtime.Register ("encodeString", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		protected unsafe static string EncodeString (string p0)
		{
			if (id_encodeString_Ljava_lang_String_ == IntPtr.Zero)
				id_encodeString_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "encodeString", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
				return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_encodeString_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the argument string reference does not
				// outlive the call.
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The collector, event type and config wrappers are passed straight through as JValue,
		/// while the managed dictionary p2 is first converted to a Java Map local reference. The
		/// order in __args must match the JNI signature: collector, event type, map, config.
		/// </summary>
		static IntPtr id_getParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Lcom_webtrends_mobile_analytics_WebtrendsEventType_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsConfig_;
		[global::Android.Runtime.Register ("getParameters", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;Lcom/webtrends/mobile/analytics/WebtrendsEventType;Ljava/util/Map;Lcom/webtrends/mobile/analytics/WebtrendsConfig;)Ljava/util/Map;", "")]
		protected unsafe static global::System.Collections.Generic.IDictionary<string, string> GetParameters (global::Webtrends.Analytics.WebtrendsDataCollector p0, global::Webtrends.Analytics.WebtrendsEventType p1, global::System.Collections.Generic.IDictionary<string, string> p2, global::Webtrends.Analytics.WebtrendsConfig p3)
		{
			if (id_getParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Lcom_webtrends_mobile_analytics_WebtrendsEventType_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsConfig_ == IntPtr.Zero)
				id_getParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Lcom_webtrends_mobile_analytics_WebtrendsEventType_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsConfig_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getParameters", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;Lcom/webtrends/mobile/analytics/WebtrendsEventType;Ljava/util/Map;Lcom/webtrends/mobile/analytics/WebtrendsConfig;)Ljava/util/Map;");
			IntPtr native_p2 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p2);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [4];
				__args [0] = new Android.Runtime.JValue (p0);
				__args [1] = new Android.Runtime.JValue (p1);
				__args [2] = new Android.Runtime.JValue (native_p2);
				__args [3] = new Android.Runtime.JValue (p3);
				// The returned java.util.Map is wrapped as an IDictionary<string, string>, with
				// its local reference handed over by TransferLocalRef. Only the converted p2
				// handle is deleted in finally, because the other arguments belong to their
				// wrappers.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (Android.Runtime.JNIEnv.CallStaticObjectMethod  (class_ref, id_getParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Lcom_webtrends_mobile_analytics_WebtrendsEventType_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsConfig_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Converts the dictionary to a Java Map, calls the static getParamsLength and returns its
		/// int unchanged; the map's local reference is deleted afterwards, even when the call
		/// throws.
		/// </summary>
		static IntPtr id_getParamsLength_Ljava_util_Map_;
		[global::Android.Runtime.Register ("getParamsLength", "(Ljava/util/Map;)I", "")]
		protected unsafe static int GetParamsLength (global::System.Collections.Generic.IDictionary<string, string> p0)
		{
			if (id_getParamsLength_Ljava_util_Map_ == IntPtr.Zero)
				id_getParamsLength_Ljava_util_Map_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "getParamsLength", "(Ljava/util/Map;)I");
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
				return Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_getParamsLength_Ljava_util_Map_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// First of two hydrateValue overloads. JNI tells them apart only by signature, and this
		/// one takes a WebtrendsParameters object and returns nothing. Each overload therefore
		/// keeps its own cached method ID.
		/// </summary>
		static IntPtr id_hydrateValue_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_;
		[global::Android.Runtime.Register ("hydrateValue", "(Ljava/util/Map;Lcom/webtrends/mobile/analytics/WebtrendsParameters;Ljava/lang/String;)V", "")]
		protected unsafe static void HydrateValue (global::System.Collections.Generic.IDictionary<string, string> p0, global::Webtrends.Analytics.WebtrendsParameters p1, string p2)
		{
			if (id_hydrateValue_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_ == IntPtr.Zero)
				id_hydrateValue_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "hydrateValue", "(Ljava/util/Map;Lcom/webtrends/mobile/analytics/WebtrendsParameters;Ljava/lang/String;)V");
			// The map and string arguments get local references that are released together in
			// finally; the WebtrendsParameters wrapper p1 is passed as is and not released here.
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [3];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (p1);
				__args [2] = new Android.Runtime.JValue (native_p2);
				Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_hydrateValue_Ljava_util_Map_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Overload with signature (Map, String, String)I: both strings are converted, and the Java
		/// int result is returned directly.
		/// </summary>
		static IntPtr id_hydrateValue_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("hydrateValue", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)I", "")]
		protected unsafe static int HydrateValue (global::System.Collections.Generic.IDictionary<string, string> p0, string p1, string p2)
		{
			if (id_hydrateValue_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_hydrateValue_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "hydrateValue", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)I");
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [3];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				__args [2] = new Android.Runtime.JValue (native_p2);
				return Android.Runtime.JNIEnv.CallStaticIntMethod  (class_ref, id_hydrateValue_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Takes six arguments: the collector wrapper, a Java Map converted from p1, then the four
		/// strings p2 to p5 in order. Five local references are created before the try and the
		/// finally block deletes all five, while p0 stays owned by its wrapper.
		/// </summary>
		static IntPtr id_populateBaseParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("populateBaseParameters", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe static void PopulateBaseParameters (global::Webtrends.Analytics.WebtrendsDataCollector p0, global::System.Collections.Generic.IDictionary<string, string> p1, string p2, string p3, string p4, string p5)
		{
			if (id_populateBaseParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_populateBaseParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "populateBaseParameters", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p1 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = Android.Runtime.JNIEnv.NewString (p4);
			IntPtr native_p5 = Android.Runtime.JNIEnv.NewString (p5);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [6];
				__args [0] = new Android.Runtime.JValue (p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				__args [2] = new Android.Runtime.JValue (native_p2);
				__args [3] = new Android.Runtime.JValue (native_p3);
				__args [4] = new Android.Runtime.JValue (native_p4);
				__args [5] = new Android.Runtime.JValue (native_p5);
				Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_populateBaseParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p5);
			}
		}

		/// <summary>
		/// Both dictionaries are converted to separate Java Map references and passed in the order
		/// p0, p1; both are deleted afterwards.
		/// </summary>
		static IntPtr id_populateCustomParameters_Ljava_util_Map_Ljava_util_Map_;
		[global::Android.Runtime.Register ("populateCustomParameters", "(Ljava/util/Map;Ljava/util/Map;)V", "")]
		protected unsafe static void PopulateCustomParameters (global::System.Collections.Generic.IDictionary<string, string> p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_populateCustomParameters_Ljava_util_Map_Ljava_util_Map_ == IntPtr.Zero)
				id_populateCustomParameters_Ljava_util_Map_Ljava_util_Map_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "populateCustomParameters", "(Ljava/util/Map;Ljava/util/Map;)V");
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_populateCustomParameters_Ljava_util_Map_Ljava_util_Map_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Takes a map and two strings, with the same conversion and cleanup as the string-keyed
		/// HydrateValue, but the Java method returns void.
		/// </summary>
		static IntPtr id_populateExtendedParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("populateExtendedParameters", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe static void PopulateExtendedParameters (global::System.Collections.Generic.IDictionary<string, string> p0, string p1, string p2)
		{
			if (id_populateExtendedParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_populateExtendedParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "populateExtendedParameters", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [3];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				__args [2] = new Android.Runtime.JValue (native_p2);
				Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_populateExtendedParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		/// <summary>
		/// Takes a map followed by four strings; each of the five local references is released in
		/// finally.
		/// </summary>
		static IntPtr id_populatePreProcessParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		[global::Android.Runtime.Register ("populatePreProcessParameters", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		protected unsafe static void PopulatePreProcessParameters (global::System.Collections.Generic.IDictionary<string, string> p0, string p1, string p2, string p3, string p4)
		{
			if (id_populatePreProcessParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_populatePreProcessParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "populatePreProcessParameters", "(Ljava/util/Map;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p0);
			IntPtr native_p1 = Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = Android.Runtime.JNIEnv.NewString (p2);
			IntPtr native_p3 = Android.Runtime.JNIEnv.NewString (p3);
			IntPtr native_p4 = Android.Runtime.JNIEnv.NewString (p4);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [5];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				__args [2] = new Android.Runtime.JValue (native_p2);
				__args [3] = new Android.Runtime.JValue (native_p3);
				__args [4] = new Android.Runtime.JValue (native_p4);
				Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_populatePreProcessParameters_Ljava_util_Map_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
			}
		}

		/// <summary>
		/// Takes the collector wrapper and a converted map; only the map reference is created here,
		/// so only it is deleted.
		/// </summary>
		static IntPtr id_populateSessionAndIdParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_;
		[global::Android.Runtime.Register ("populateSessionAndIdParameters", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;Ljava/util/Map;)V", "")]
		protected unsafe static void PopulateSessionAndIdParameters (global::Webtrends.Analytics.WebtrendsDataCollector p0, global::System.Collections.Generic.IDictionary<string, string> p1)
		{
			if (id_populateSessionAndIdParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_ == IntPtr.Zero)
				id_populateSessionAndIdParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_ = Android.Runtime.JNIEnv.GetStaticMethodID (class_ref, "populateSessionAndIdParameters", "(Lcom/webtrends/mobile/analytics/WebtrendsDataCollector;Ljava/util/Map;)V");
			IntPtr native_p1 = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (p1);
			try {
				Android.Runtime.JValue* __args = stackalloc Android.Runtime.JValue [2];
				__args [0] = new Android.Runtime.JValue (p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				Android.Runtime.JNIEnv.CallStaticVoidMethod  (class_ref, id_populateSessionAndIdParameters_Lcom_webtrends_mobile_analytics_WebtrendsDataCollector_Ljava_util_Map_, __args);
			} finally {
				Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		// The following are fields from: com.webtrends.mobile.analytics.WebtrendsParameterFactory

		[global::Android.Runtime.Register ("BODY_LENGTH")]
		protected const int BodyLength = 4096;

		/// <summary>
		/// BODY_LENGTH, PARAM_KEY_LENGTH and PARAM_VALUE_LENGTH are mirrored as C# constants, so
		/// 4096, 64 and 512 are compiled into each caller rather than read from Java. A different
		/// value on the Java side needs the same edit here.
		/// </summary>
		[global::Android.Runtime.Register ("PARAM_KEY_LENGTH")]
		protected const int ParamKeyLength = 64;

		[global::Android.Runtime.Register ("PARAM_VALUE_LENGTH")]
		protected const int ParamValueLength = 512;
	}

	/// <summary>
	/// A concrete subclass bound to the same Java class, so that an existing Java instance
	/// requested as the abstract WebtrendsParameterFactory, as in n_Clone, has a type that can be
	/// instantiated to wrap it.
	/// </summary>
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsParameterFactory", DoNotGenerateAcw=true)]
	internal class WebtrendsParameterFactoryInvoker : WebtrendsParameterFactory {

		/// <summary>
		/// Only wraps an existing handle; nothing here creates a Java object.
		/// </summary>
		public WebtrendsParameterFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Reporting its own type makes GetType() equal ThresholdType in Clone, so calls on invoker
		/// instances take the virtual Java dispatch path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsParameterFactoryInvoker); }
		}
	}
	#endregion
}
