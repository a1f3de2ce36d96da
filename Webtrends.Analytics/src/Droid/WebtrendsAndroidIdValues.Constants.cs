/*
 * Exposes six static constants of a Java class as managed objects through JNI. Each property looks
 * up its static field ID the first time it is read and keeps it in the matching IntPtr field. It
 * then reads the field on every access and wraps the reference it gets back. A zero field ID is
 * the only sign that no lookup has happened yet.
 */
using System;
using Android.Runtime;

namespace Webtrends.Analytics.Droid
{
	public sealed partial class WebtrendsAndroidIdValues
	{
		/// <summary>
		/// These per-constant field ID caches are shared across the process and never reset, since
		/// a JNI field ID stays valid while its class is loaded.
		/// </summary>
		static IntPtr ANDROID_ID_jfieldId;
		static IntPtr DEVICE_ID_jfieldId;
		static IntPtr HASH_DEVICE_ID_jfieldId;
		static IntPtr RANDOM_ID_jfieldId;
		static IntPtr SIM_SERIAL_NUMBER_jfieldId;
		static IntPtr SUBSCRIBER_ID_jfieldId;

		[Register("ANDROID_ID")]
		public static WebtrendsAndroidIdValues AndroidId {
			get {
				// GetStaticFieldID needs the field's exact type signature as well as its name, so
				// a mismatch or a renamed Java field fails at run time, not at compile time.
				if (ANDROID_ID_jfieldId == IntPtr.Zero)
					ANDROID_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ANDROID_ID", "Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
				// GetStaticObjectField returns a fresh local reference on each read.
				// TransferLocalRef lets GetObject take it over and release it, and GetObject
				// returns the wrapper already registered for that Java object or a new one.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues> (JNIEnv.GetStaticObjectField (class_ref, ANDROID_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("DEVICE_ID")]
		public static WebtrendsAndroidIdValues DeviceId {
			get {
				if (DEVICE_ID_jfieldId == IntPtr.Zero)
					DEVICE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DEVICE_ID", "Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues> (JNIEnv.GetStaticObjectField (class_ref, DEVICE_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("HASH_DEVICE_ID")]
		public static WebtrendsAndroidIdValues HashDeviceId {
			get {
				if (HASH_DEVICE_ID_jfieldId == IntPtr.Zero)
					HASH_DEVICE_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HASH_DEVICE_ID", "Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues> (JNIEnv.GetStaticObjectField (class_ref, HASH_DEVICE_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("RANDOM_ID")]
		public static WebtrendsAndroidIdValues RandomId {
			get {
				if (RANDOM_ID_jfieldId == IntPtr.Zero)
					RANDOM_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "RANDOM_ID", "Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues> (JNIEnv.GetStaticObjectField (class_ref, RANDOM_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("SIM_SERIAL_NUMBER")]
		public static WebtrendsAndroidIdValues SimSerialNumber {
			get {
				if (SIM_SERIAL_NUMBER_jfieldId == IntPtr.Zero)
					SIM_SERIAL_NUMBER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SIM_SERIAL_NUMBER", "Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues> (JNIEnv.GetStaticObjectField (class_ref, SIM_SERIAL_NUMBER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register("SUBSCRIBER_ID")]
		public static WebtrendsAndroidIdValues SubscriberId {
			get {
				if (SUBSCRIBER_ID_jfieldId == IntPtr.Zero)
					SUBSCRIBER_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "SUBSCRIBER_ID", "Lcom/webtrends/mobile/analytics/android/WebtrendsAndroidIdValues;");
				// The last constant follows the same lookup-then-read pattern as AndroidId.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.Droid.WebtrendsAndroidIdValues> (JNIEnv.GetStaticObjectField (class_ref, SUBSCRIBER_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
