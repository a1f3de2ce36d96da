/*
 * Exposes the Java enum class com/webtrends/mobile/analytics/WebtrendsEventType to C# through JNI.
 * Each static property reads one enum constant from the Java class, and ValueOf and Values call
 * the class's static methods. Every member first resolves the Java class through class_ref. It
 * then looks up a field or method ID on first use and keeps it in its own static IntPtr, makes the
 * JNI call, and wraps the returned local reference as a managed WebtrendsEventType. Only the class
 * handle and the IDs are cached on the managed side, never the enum values. The internal
 * constructor lets the runtime wrap references that Java hands back.
 */
using System;
using Android.Runtime;
using Java.Lang;
using Org.Xmlpull.V1;

namespace Webtrends.Analytics
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsEventType']"
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsEventType", DoNotGenerateAcw=true)]
	public sealed partial class WebtrendsEventType : global::Java.Lang.Enum {
		/// <summary>
		/// Global reference to the Java class. JNIEnv.FindClass fills it through the ref argument
		/// on first use and reuses it after that; IntPtr.Zero means it has not been looked up yet.
		/// </summary>
		internal static IntPtr java_class_handle;
		/// <summary>
		/// Every JNI call in this class goes through this property, so the class lookup happens
		/// once, whichever member is touched first.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsEventType", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class and which
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsEventType); }
		}

		/// <summary>
		/// Used when a Java reference already exists, such as the values the getters below receive;
		/// transfer states whether the wrapper takes over that reference.
		/// </summary>
		internal WebtrendsEventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// Each enum constant has its own cached field ID slot; IntPtr.Zero means the lookup has
		/// not run yet.
		/// </summary>
		static IntPtr ACTIVITY_END_jfieldId;
		[Register ("ACTIVITY_END")]
		public static global::Webtrends.Analytics.WebtrendsEventType ActivityEnd {
			get {
				// The lookup needs the field's exact JNI name and type descriptor. If either is
				// misspelt, the lookup fails instead of returning a usable ID.
				if (ACTIVITY_END_jfieldId == IntPtr.Zero)
					ACTIVITY_END_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_END", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				// GetStaticObjectField returns a new local reference on each call, and
				// TransferLocalRef hands it to the wrapper, which then owns and releases it. The
				// value itself is read from Java every time the property is used.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_END_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr ACTIVITY_PAUSE_jfieldId;
		[Register ("ACTIVITY_PAUSE")]
		public static global::Webtrends.Analytics.WebtrendsEventType ActivityPause {
			get {
				// Same lazy pattern as ActivityEnd: only the first read pays for the JNI lookup,
				// and later reads reuse the stored ID.
				if (ACTIVITY_PAUSE_jfieldId == IntPtr.Zero)
					ACTIVITY_PAUSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_PAUSE", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_PAUSE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr ACTIVITY_START_jfieldId;
		/// <summary>
		/// Register carries the Java constant name ACTIVITY_START, which must match the string
		/// passed to GetStaticFieldID below; the C# property only changes it to PascalCase.
		/// </summary>
		[Register ("ACTIVITY_START")]
		public static global::Webtrends.Analytics.WebtrendsEventType ActivityStart {
			get {
				if (ACTIVITY_START_jfieldId == IntPtr.Zero)
					ACTIVITY_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ACTIVITY_START", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, ACTIVITY_START_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_AD_CLICK_jfieldId;
		[Register ("APPLICATION_AD_CLICK")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationAdClick {
			get {
				if (APPLICATION_AD_CLICK_jfieldId == IntPtr.Zero)
					APPLICATION_AD_CLICK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_AD_CLICK", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_AD_CLICK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_AD_IMPRESSION_jfieldId;
		[Register ("APPLICATION_AD_IMPRESSION")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationAdImpression {
			get {
				if (APPLICATION_AD_IMPRESSION_jfieldId == IntPtr.Zero)
					APPLICATION_AD_IMPRESSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_AD_IMPRESSION", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_AD_IMPRESSION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_BUTTON_CLICK_jfieldId;
		[Register ("APPLICATION_BUTTON_CLICK")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationButtonClick {
			get {
				if (APPLICATION_BUTTON_CLICK_jfieldId == IntPtr.Zero)
					APPLICATION_BUTTON_CLICK_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_BUTTON_CLICK", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_BUTTON_CLICK_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_CONTENT_VIEW_jfieldId;
		[Register ("APPLICATION_CONTENT_VIEW")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationContentView {
			get {
				if (APPLICATION_CONTENT_VIEW_jfieldId == IntPtr.Zero)
					APPLICATION_CONTENT_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_CONTENT_VIEW", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_CONTENT_VIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_CONVERSION_jfieldId;
		[Register ("APPLICATION_CONVERSION")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationConversion {
			get {
				if (APPLICATION_CONVERSION_jfieldId == IntPtr.Zero)
					APPLICATION_CONVERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_CONVERSION", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_CONVERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		/// <summary>
		/// Adding a constant means adding a matching ID field, property, Java field name and
		/// descriptor together, following this shape.
		/// </summary>
		static IntPtr APPLICATION_CUSTOM_jfieldId;
		[Register ("APPLICATION_CUSTOM")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationCustom {
			get {
				if (APPLICATION_CUSTOM_jfieldId == IntPtr.Zero)
					APPLICATION_CUSTOM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_CUSTOM", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_CUSTOM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_ERROR_jfieldId;
		[Register ("APPLICATION_ERROR")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationError {
			get {
				if (APPLICATION_ERROR_jfieldId == IntPtr.Zero)
					APPLICATION_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_ERROR", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_MEDIA_EVENT_jfieldId;
		[Register ("APPLICATION_MEDIA_EVENT")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationMediaEvent {
			get {
				if (APPLICATION_MEDIA_EVENT_jfieldId == IntPtr.Zero)
					APPLICATION_MEDIA_EVENT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_MEDIA_EVENT", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_MEDIA_EVENT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_PRODUCT_VIEW_jfieldId;
		[Register ("APPLICATION_PRODUCT_VIEW")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationProductView {
			get {
				if (APPLICATION_PRODUCT_VIEW_jfieldId == IntPtr.Zero)
					APPLICATION_PRODUCT_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_PRODUCT_VIEW", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_PRODUCT_VIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_SCREEN_VIEW_jfieldId;
		[Register ("APPLICATION_SCREEN_VIEW")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationScreenView {
			get {
				if (APPLICATION_SCREEN_VIEW_jfieldId == IntPtr.Zero)
					APPLICATION_SCREEN_VIEW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SCREEN_VIEW", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SCREEN_VIEW_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_SEARCH_jfieldId;
		[Register ("APPLICATION_SEARCH")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationSearch {
			get {
				if (APPLICATION_SEARCH_jfieldId == IntPtr.Zero)
					APPLICATION_SEARCH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_SEARCH", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_SEARCH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		static IntPtr APPLICATION_START_jfieldId;
		[Register ("APPLICATION_START")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationStart {
			get {
				if (APPLICATION_START_jfieldId == IntPtr.Zero)
					APPLICATION_START_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_START", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_START_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		/// <summary>
		/// The constants listed here must match the Java enum's constants. A name missing on the
		/// Java side only fails at the field lookup, the first time its property is read.
		/// </summary>
		static IntPtr APPLICATION_TERMINATE_jfieldId;
		[Register ("APPLICATION_TERMINATE")]
		public static global::Webtrends.Analytics.WebtrendsEventType ApplicationTerminate {
			get {
				if (APPLICATION_TERMINATE_jfieldId == IntPtr.Zero)
					APPLICATION_TERMINATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "APPLICATION_TERMINATE", "Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.GetStaticObjectField (class_ref, APPLICATION_TERMINATE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		} 
		/// <summary>
		/// Method ID for the static valueOf(String), cached separately from the field IDs above.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsEventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsEventType;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsEventType ValueOf (string p0)
		{
			// Looked up with GetStaticMethodID because valueOf is static; the descriptor states
			// one String argument and a WebtrendsEventType result.
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
			// The C# string is copied into a new Java string local reference, which must be freed
			// after the call whether the call succeeds or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One JValue per Java argument, allocated on the stack because it only has to live
				// for this call.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// A Java enum's valueOf matches the exact constant name, so it expects
				// "ACTIVITY_START", not the C# name ActivityStart.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsEventType> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs after the result has been wrapped, so the argument reference is released on
				// both the normal path and the exception path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Method ID for the static values(), cached in the same way as the others.
		/// </summary>
		static IntPtr id_values;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsEventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/webtrends/mobile/analytics/WebtrendsEventType;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsEventType[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/webtrends/mobile/analytics/WebtrendsEventType;");
			// JNIEnv.GetArray turns the returned Java array into a managed array of
			// WebtrendsEventType wrappers, and the cast is needed because GetArray returns a
			// general Array. A Java enum's values() lists the constants in declaration order.
			return (global::Webtrends.Analytics.WebtrendsEventType[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Webtrends.Analytics.WebtrendsEventType));
		}

	}
}
