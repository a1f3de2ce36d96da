/*
 * Exposes a Java enum from an Android analytics library to C# through JNI, along with its nested
 * enum ParameterDataType. Each static property stands for one Java enum constant. On its first
 * read it looks up a JNI field ID and caches it in its own static IntPtr. Every read then fetches
 * the constant and wraps it in a managed object. All lookups go through class_ref, which resolves
 * the Java class once and keeps the handle. The static methods ValidateParameterValue, ValueOf and
 * Values turn C# arguments into JNI values, call the matching static Java method and convert the
 * result back. The nested type's instance properties do the same against each constant's Handle.
 */
using System;
using Android.Runtime;

namespace Webtrends.Analytics {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute. DoNotGenerateAcw means the
	/// Java side is the existing library class, and no Java class is generated from this C# type.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/webtrends/mobile/analytics/WebtrendsParameters", DoNotGenerateAcw=true)]
	public sealed class WebtrendsParameters : global::Java.Lang.Enum {
		/// <summary>
		/// Cached JNI field ID for DCS_FORMAT. IntPtr.Zero means the ID has not been looked up yet,
		/// and the getter fills it on first use. Every constant below follows this pattern with its
		/// own dedicated ID field.
		/// </summary>
		static IntPtr DCS_FORMAT_jfieldId;

		/// <summary>
		/// Register records the Java constant name this property maps to. The string passed to
		/// GetStaticFieldID below must match it exactly, including case and underscores, or the
		/// lookup fails when the property is first read rather than at compile time.
		/// </summary>
		[Register ("DCS_FORMAT")]
		public static global::Webtrends.Analytics.WebtrendsParameters DcsFormat {
			get {
				// The ID lookup runs only while the cache is zero, so GetStaticFieldID is called
				// on the first read and skipped afterwards. The descriptor "L...;" tells JNI the
				// field holds an object of this same enum class.
				if (DCS_FORMAT_jfieldId == IntPtr.Zero)
					DCS_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DCS_FORMAT", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				// The static field itself is read again on every call; only its ID is cached.
				// TransferLocalRef hands the returned local reference to GetObject, which wraps it
				// as a WebtrendsParameters and takes over releasing that reference.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, DCS_FORMAT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Separate from DCS_FORMAT_jfieldId. Sharing one cache between two properties would make
		/// the second property read whichever field was looked up first.
		/// </summary>
		static IntPtr DCS_UA_jfieldId;

		[Register ("DCS_UA")]
		public static global::Webtrends.Analytics.WebtrendsParameters DcsUa {
			get {
				// Worked trace: on the first read of DcsUa, DCS_UA_jfieldId is IntPtr.Zero, so
				// "DCS_UA" is resolved on class_ref and the ID is stored. On the second read the
				// ID is non-zero, so only the field read and wrapping happen.
				if (DCS_UA_jfieldId == IntPtr.Zero)
					DCS_UA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DCS_UA", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, DCS_UA_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DCS_URI_jfieldId;

		[Register ("DCS_URI")]
		public static global::Webtrends.Analytics.WebtrendsParameters DcsUri {
			get {
				// class_ref is evaluated here and again in the next statement. FindClass resolves
				// the class only on its first use and afterwards returns the cached handle, so the
				// repeat costs little.
				if (DCS_URI_jfieldId == IntPtr.Zero)
					DCS_URI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DCS_URI", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, DCS_URI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DCS_VERBOSE_jfieldId;

		[Register ("DCS_VERBOSE")]
		public static global::Webtrends.Analytics.WebtrendsParameters DcsVerbose {
			get {
				// No lock guards this check. Two threads reading DcsVerbose for the first time may
				// both do the lookup, and each stores an ID for the same field.
				if (DCS_VERBOSE_jfieldId == IntPtr.Zero)
					DCS_VERBOSE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DCS_VERBOSE", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, DCS_VERBOSE_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_AV_jfieldId;

		/// <summary>
		/// The managed property name is built from the Java name by splitting at underscores and
		/// capitalising each part. WT_AV becomes WtAv, WT_A_AC becomes WtAAc and DCS_FORMAT becomes
		/// DcsFormat; new constants should follow the same rule.
		/// </summary>
		[Register ("WT_AV")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtAv {
			get {
				if (WT_AV_jfieldId == IntPtr.Zero)
					WT_AV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_AV", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_AV_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_A_AC_jfieldId;

		[Register ("WT_A_AC")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtAAc {
			get {
				if (WT_A_AC_jfieldId == IntPtr.Zero)
					WT_A_AC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_A_AC", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_A_AC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_A_AI_jfieldId;

		[Register ("WT_A_AI")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtAAi {
			get {
				if (WT_A_AI_jfieldId == IntPtr.Zero)
					WT_A_AI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_A_AI", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_A_AI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_A_AN_jfieldId;

		[Register ("WT_A_AN")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtAAn {
			get {
				if (WT_A_AN_jfieldId == IntPtr.Zero)
					WT_A_AN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_A_AN", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_A_AN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_A_CAT_jfieldId;

		[Register ("WT_A_CAT")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtACat {
			get {
				if (WT_A_CAT_jfieldId == IntPtr.Zero)
					WT_A_CAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_A_CAT", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_A_CAT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_A_NM_jfieldId;

		[Register ("WT_A_NM")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtANm {
			get {
				if (WT_A_NM_jfieldId == IntPtr.Zero)
					WT_A_NM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_A_NM", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_A_NM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_A_PUB_jfieldId;

		[Register ("WT_A_PUB")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtAPub {
			get {
				if (WT_A_PUB_jfieldId == IntPtr.Zero)
					WT_A_PUB_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_A_PUB", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_A_PUB_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_CG_N_jfieldId;

		[Register ("WT_CG_N")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtCgN {
			get {
				if (WT_CG_N_jfieldId == IntPtr.Zero)
					WT_CG_N_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CG_N", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CG_N_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The three WT_CLIP_ constants below each keep their own ID field and lookup. Adding a
		/// constant means adding one ID field and one property in the same shape.
		/// </summary>
		static IntPtr WT_CLIP_EV_jfieldId;

		[Register ("WT_CLIP_EV")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtClipEv {
			get {
				// If the Java class has no static field with this name and descriptor, JNI raises
				// NoSuchFieldError here. The cache then stays zero, so the next read repeats the
				// lookup.
				if (WT_CLIP_EV_jfieldId == IntPtr.Zero)
					WT_CLIP_EV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CLIP_EV", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CLIP_EV_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_CLIP_N_jfieldId;

		[Register ("WT_CLIP_N")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtClipN {
			get {
				if (WT_CLIP_N_jfieldId == IntPtr.Zero)
					WT_CLIP_N_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CLIP_N", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CLIP_N_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_CLIP_T_jfieldId;

		[Register ("WT_CLIP_T")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtClipT {
			get {
				if (WT_CLIP_T_jfieldId == IntPtr.Zero)
					WT_CLIP_T_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CLIP_T", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CLIP_T_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_CO_jfieldId;

		/// <summary>
		/// WT_CO, WT_CONV and WT_CO_F are three distinct Java constants with similar names. Each
		/// getter must test and store its own ID field, or one property would return another's
		/// constant.
		/// </summary>
		[Register ("WT_CO")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtCo {
			get {
				if (WT_CO_jfieldId == IntPtr.Zero)
					WT_CO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CO", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_CONV_jfieldId;

		[Register ("WT_CONV")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtConv {
			get {
				if (WT_CONV_jfieldId == IntPtr.Zero)
					WT_CONV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CONV", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CONV_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The name WT_CO_F_jfieldId keeps the trailing underscore part of the Java name. This
		/// keeps it apart from WT_CO_jfieldId and WT_CONV_jfieldId.
		/// </summary>
		static IntPtr WT_CO_F_jfieldId;

		[Register ("WT_CO_F")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtCoF {
			get {
				if (WT_CO_F_jfieldId == IntPtr.Zero)
					WT_CO_F_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CO_F", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CO_F_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_CT_jfieldId;

		[Register ("WT_CT")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtCt {
			get {
				if (WT_CT_jfieldId == IntPtr.Zero)
					WT_CT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_CT", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_CT_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_DC_jfieldId;

		[Register ("WT_DC")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtDc {
			get {
				if (WT_DC_jfieldId == IntPtr.Zero)
					WT_DC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_DL_jfieldId;

		[Register ("WT_DL")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtDl {
			get {
				if (WT_DL_jfieldId == IntPtr.Zero)
					WT_DL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DL", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_DL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_DM_jfieldId;

		[Register ("WT_DM")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtDm {
			get {
				if (WT_DM_jfieldId == IntPtr.Zero)
					WT_DM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DM", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_DM_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WT_ER, WT_ER_ST and WT_ER_TH follow one after another here. Each Register string, ID
		/// field and lookup string must agree within its own block.
		/// </summary>
		static IntPtr WT_ER_jfieldId;

		[Register ("WT_ER")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtEr {
			get {
				if (WT_ER_jfieldId == IntPtr.Zero)
					WT_ER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_ER", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_ER_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_ER_ST_jfieldId;

		[Register ("WT_ER_ST")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtErSt {
			get {
				if (WT_ER_ST_jfieldId == IntPtr.Zero)
					WT_ER_ST_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_ER_ST", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_ER_ST_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_ER_TH_jfieldId;

		[Register ("WT_ER_TH")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtErTh {
			get {
				if (WT_ER_TH_jfieldId == IntPtr.Zero)
					WT_ER_TH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_ER_TH", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_ER_TH_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_ETS_jfieldId;

		[Register ("WT_ETS")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtEts {
			get {
				if (WT_ETS_jfieldId == IntPtr.Zero)
					WT_ETS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_ETS", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_ETS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_EV_jfieldId;

		[Register ("WT_EV")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtEv {
			get {
				if (WT_EV_jfieldId == IntPtr.Zero)
					WT_EV_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_EV", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_EV_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each wrapper returned by a getter refers to the Java enum constant, not to a copy of its
		/// value. Comparing constants therefore depends on how GetObject maps Java references to
		/// managed objects.
		/// </summary>
		static IntPtr WT_FR_jfieldId;

		[Register ("WT_FR")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtFr {
			get {
				if (WT_FR_jfieldId == IntPtr.Zero)
					WT_FR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_FR", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_FR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_GC_jfieldId;

		[Register ("WT_GC")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtGc {
			get {
				if (WT_GC_jfieldId == IntPtr.Zero)
					WT_GC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_GC", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_GC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WT_G_CO maps to WtGCo and WT_GC maps to WtGc. The underscore in the Java name is the
		/// only difference that shows in the managed name.
		/// </summary>
		static IntPtr WT_G_CO_jfieldId;

		[Register ("WT_G_CO")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtGCo {
			get {
				if (WT_G_CO_jfieldId == IntPtr.Zero)
					WT_G_CO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_G_CO", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_G_CO_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WT_OS, WT_OSS and WT_OSS_R are separate constants. The descriptor string is identical
		/// for all of them because every field has the enum's own type.
		/// </summary>
		static IntPtr WT_OS_jfieldId;

		[Register ("WT_OS")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtOs {
			get {
				if (WT_OS_jfieldId == IntPtr.Zero)
					WT_OS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_OS", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_OS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_OSS_jfieldId;

		[Register ("WT_OSS")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtOss {
			get {
				if (WT_OSS_jfieldId == IntPtr.Zero)
					WT_OSS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_OSS", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_OSS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_OSS_R_jfieldId;

		[Register ("WT_OSS_R")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtOssR {
			get {
				if (WT_OSS_R_jfieldId == IntPtr.Zero)
					WT_OSS_R_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_OSS_R", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_OSS_R_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_PI_jfieldId;

		[Register ("WT_PI")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtPi {
			get {
				if (WT_PI_jfieldId == IntPtr.Zero)
					WT_PI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_PI", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_PI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_PN_jfieldId;

		[Register ("WT_PN")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtPn {
			get {
				if (WT_PN_jfieldId == IntPtr.Zero)
					WT_PN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_PN", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_PN_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WT_PN_ID and WT_PN_SKU extend the WT_PN name but are independent Java fields. They share
		/// no cached state with WtPn.
		/// </summary>
		static IntPtr WT_PN_ID_jfieldId;

		[Register ("WT_PN_ID")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtPnId {
			get {
				if (WT_PN_ID_jfieldId == IntPtr.Zero)
					WT_PN_ID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_PN_ID", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_PN_ID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_PN_SKU_jfieldId;

		[Register ("WT_PN_SKU")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtPnSku {
			get {
				if (WT_PN_SKU_jfieldId == IntPtr.Zero)
					WT_PN_SKU_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_PN_SKU", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_PN_SKU_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_SI_CS_jfieldId;

		[Register ("WT_SI_CS")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtSiCs {
			get {
				if (WT_SI_CS_jfieldId == IntPtr.Zero)
					WT_SI_CS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_SI_CS", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_SI_CS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_SR_jfieldId;

		[Register ("WT_SR")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtSr {
			get {
				if (WT_SR_jfieldId == IntPtr.Zero)
					WT_SR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_SR", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_SR_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The descriptor passed to GetStaticFieldID has to name this class's JNI type. A
		/// mismatched descriptor fails the lookup even when the field name is right.
		/// </summary>
		static IntPtr WT_SYS_jfieldId;

		[Register ("WT_SYS")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtSys {
			get {
				if (WT_SYS_jfieldId == IntPtr.Zero)
					WT_SYS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_SYS", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_SYS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_TI_jfieldId;

		[Register ("WT_TI")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtTi {
			get {
				if (WT_TI_jfieldId == IntPtr.Zero)
					WT_TI_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_TI", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_TI_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_TZ_jfieldId;

		[Register ("WT_TZ")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtTz {
			get {
				if (WT_TZ_jfieldId == IntPtr.Zero)
					WT_TZ_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_TZ", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_TZ_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_UC_jfieldId;

		[Register ("WT_UC")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtUc {
			get {
				if (WT_UC_jfieldId == IntPtr.Zero)
					WT_UC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_UC", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_UC_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_UL_jfieldId;

		[Register ("WT_UL")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtUl {
			get {
				if (WT_UL_jfieldId == IntPtr.Zero)
					WT_UL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_UL", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_UL_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// WT_VTID maps to WtVtid, while WT_VT_F, WT_VT_F_D, WT_VT_F_S and WT_VT_SID keep their
		/// underscores as capitalised parts. So WtVtid and WtVtSid stay distinct in C#.
		/// </summary>
		static IntPtr WT_VTID_jfieldId;

		[Register ("WT_VTID")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtVtid {
			get {
				if (WT_VTID_jfieldId == IntPtr.Zero)
					WT_VTID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_VTID", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_VTID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_VTVS_jfieldId;

		[Register ("WT_VTVS")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtVtvs {
			get {
				if (WT_VTVS_jfieldId == IntPtr.Zero)
					WT_VTVS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_VTVS", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_VTVS_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_VT_F_jfieldId;

		[Register ("WT_VT_F")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtVtF {
			get {
				if (WT_VT_F_jfieldId == IntPtr.Zero)
					WT_VT_F_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_VT_F", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_VT_F_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_VT_F_D_jfieldId;

		[Register ("WT_VT_F_D")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtVtFD {
			get {
				if (WT_VT_F_D_jfieldId == IntPtr.Zero)
					WT_VT_F_D_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_VT_F_D", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_VT_F_D_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr WT_VT_F_S_jfieldId;

		[Register ("WT_VT_F_S")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtVtFS {
			get {
				if (WT_VT_F_S_jfieldId == IntPtr.Zero)
					WT_VT_F_S_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_VT_F_S", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_VT_F_S_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// This is the last constant of the outer enum exposed here. Any Java constant without a
		/// property like this is still reachable through ValueOf or Values.
		/// </summary>
		static IntPtr WT_VT_SID_jfieldId;

		[Register ("WT_VT_SID")]
		public static global::Webtrends.Analytics.WebtrendsParameters WtVtSid {
			get {
				if (WT_VT_SID_jfieldId == IntPtr.Zero)
					WT_VT_SID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_VT_SID", "Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.GetStaticObjectField (class_ref, WT_VT_SID_jfieldId), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Holds the Java class reference once FindClass has resolved it. It stays zero until
		/// class_ref is first read, and it is shared by every field and method lookup in the outer
		/// type.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// FindClass takes the cache by ref. It returns the stored handle when one is set;
				// otherwise it resolves the class by its JNI name, which uses slashes rather than
				// dots, and stores the result.
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsParameters", ref java_class_handle);
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type to
		/// the Java.Lang.Object base. Both point at this class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsParameters); }
		}

		/// <summary>
		/// Used when GetObject or GetArray wraps an existing Java reference, with transfer stating
		/// how ownership of that reference passes to the wrapper. Because the constructor is
		/// internal, code outside the assembly gets instances only through the static properties
		/// and methods.
		/// </summary>
		internal WebtrendsParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached static method ID for validateParameterValue. The field name spells out the JNI
		/// parameter types, and it is zero until the first call.
		/// </summary>
		static IntPtr id_validateParameterValue_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_;
		/// <summary>
		/// JNI signature taking the enum and a String and returning Z, which is JNI's code for
		/// boolean. The arguments below must be passed in this order.
		/// </summary>
		[Register ("validateParameterValue", "(Lcom/webtrends/mobile/analytics/WebtrendsParameters;Ljava/lang/String;)Z", "")]
		public static unsafe bool ValidateParameterValue (global::Webtrends.Analytics.WebtrendsParameters p0, string p1)
		{
			if (id_validateParameterValue_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_ == IntPtr.Zero)
				id_validateParameterValue_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "validateParameterValue", "(Lcom/webtrends/mobile/analytics/WebtrendsParameters;Ljava/lang/String;)Z");
			// Creates the Java string before entering try, so the finally block only runs once
			// this local reference exists.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				// stackalloc puts the two argument slots on the stack for the length of the call.
				// This is why the method is marked unsafe.
				JValue* __args = stackalloc JValue [2];
				// Slot 0 carries the enum constant's Java reference and slot 1 the string,
				// matching the order in the signature.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The call targets class_ref because the Java method is static. The Java boolean
				// comes back directly as a C# bool.
				return JNIEnv.CallStaticBooleanMethod  (class_ref, id_validateParameterValue_Lcom_webtrends_mobile_analytics_WebtrendsParameters_Ljava_lang_String_, __args);
			} finally {
				// Releases the string's local reference whether the call returns or throws.
				// Repeated calls therefore do not leave one reference behind per call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Cached ID for the static valueOf method. It is filled on the first call to ValueOf.
		/// </summary>
		static IntPtr id_valueOf_Ljava_lang_String_;
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsParameters;", "")]
		public static unsafe global::Webtrends.Analytics.WebtrendsParameters ValueOf (string p0)
		{
			if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
				id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				// As in the property getters, the returned local reference is handed to GetObject,
				// and the caller receives a wrapper around the Java constant.
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters> (JNIEnv.CallStaticObjectMethod  (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			} finally {
				// The name string is released here on both the normal and the exceptional path.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static IntPtr id_values;
		[Register ("values", "()[Lcom/webtrends/mobile/analytics/WebtrendsParameters;", "")]
		public static global::Webtrends.Analytics.WebtrendsParameters[] Values ()
		{
			if (id_values == IntPtr.Zero)
				id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/webtrends/mobile/analytics/WebtrendsParameters;");
			// GetArray builds a new managed array in the order Java's values() returns, wrapping
			// each element as the type passed as its last argument. TransferLocalRef releases the
			// Java array's local reference afterwards.
			return (global::Webtrends.Analytics.WebtrendsParameters[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Webtrends.Analytics.WebtrendsParameters));
		}

		/// <summary>
		/// Binds the nested Java enum. The $ in the JNI name is how the JVM names a nested class,
		/// and every lookup inside this type must use it.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("com/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType", DoNotGenerateAcw=true)]
		public sealed class ParameterDataType : global::Java.Lang.Enum {
			/// <summary>
			/// Field ID cache for ALPHANUMERIC. Like every lookup in this nested type, it is
			/// resolved against ParameterDataType's own class_ref, not the outer class.
			/// </summary>
			static IntPtr ALPHANUMERIC_jfieldId;

			[Register ("ALPHANUMERIC")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType Alphanumeric {
				get {
					if (ALPHANUMERIC_jfieldId == IntPtr.Zero)
						ALPHANUMERIC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ALPHANUMERIC", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					// The descriptor here names the nested type, "$ParameterDataType", because
					// these fields hold constants of the nested enum rather than of
					// WebtrendsParameters.
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, ALPHANUMERIC_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr GPS_COORD_jfieldId;

			[Register ("GPS_COORD")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType GpsCoord {
				get {
					if (GPS_COORD_jfieldId == IntPtr.Zero)
						GPS_COORD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GPS_COORD", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, GPS_COORD_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INTEGER_jfieldId;

			[Register ("INTEGER")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType Integer {
				get {
					if (INTEGER_jfieldId == IntPtr.Zero)
						INTEGER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTEGER", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, INTEGER_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INTEGER_24_jfieldId;

			/// <summary>
			/// INTEGER_24 maps to Integer24, following the same underscore-splitting rule used for
			/// the outer constants.
			/// </summary>
			[Register ("INTEGER_24")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType Integer24 {
				get {
					if (INTEGER_24_jfieldId == IntPtr.Zero)
						INTEGER_24_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTEGER_24", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, INTEGER_24_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr INTEGER_GT_ZERO_jfieldId;

			/// <summary>
			/// INTEGER_GT_ZERO maps to IntegerGtZero, with each underscore-separated part
			/// capitalised.
			/// </summary>
			[Register ("INTEGER_GT_ZERO")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType IntegerGtZero {
				get {
					if (INTEGER_GT_ZERO_jfieldId == IntPtr.Zero)
						INTEGER_GT_ZERO_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "INTEGER_GT_ZERO", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, INTEGER_GT_ZERO_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr LONG_jfieldId;

			[Register ("LONG")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType Long {
				get {
					if (LONG_jfieldId == IntPtr.Zero)
						LONG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "LONG", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, LONG_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr NUMERIC_DATE_jfieldId;

			[Register ("NUMERIC_DATE")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType NumericDate {
				get {
					if (NUMERIC_DATE_jfieldId == IntPtr.Zero)
						NUMERIC_DATE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NUMERIC_DATE", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, NUMERIC_DATE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr ONE_jfieldId;

			[Register ("ONE")]
			public static global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType One {
				get {
					if (ONE_jfieldId == IntPtr.Zero)
						ONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ONE", "Lcom/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType;");
					return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsParameters.ParameterDataType> (JNIEnv.GetStaticObjectField (class_ref, ONE_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested type declares its own handle cache, separate from the outer class's
			/// java_class_handle. Each Java class is resolved and held independently.
			/// </summary>
			internal static new IntPtr java_class_handle;
			/// <summary>
			/// Declaring class_ref here keeps every unqualified class_ref inside this type bound to
			/// the nested Java class rather than to WebtrendsParameters.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsParameters$ParameterDataType", ref java_class_handle);
				}
			}

			/// <summary>
			/// Reports the nested Java class to the base, mirroring the outer type's override.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (ParameterDataType); }
			}

			/// <summary>
			/// Called when GetObject wraps a reference to one of the nested constants; it is not
			/// meant for creating new constants from C#.
			/// </summary>
			internal ParameterDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Instance method ID, obtained with GetMethodID rather than GetStaticMethodID because
			/// getFormatMsg is called on a particular constant.
			/// </summary>
			static IntPtr id_getFormatMsg;
			public string FormatMsg {
				[Register ("getFormatMsg", "()Ljava/lang/String;", "GetGetFormatMsgHandler")]
				get {
					if (id_getFormatMsg == IntPtr.Zero)
						id_getFormatMsg = JNIEnv.GetMethodID (class_ref, "getFormatMsg", "()Ljava/lang/String;");
					// The call goes to Handle, this wrapper's Java reference, so each constant
					// answers for itself. GetString turns the returned Java string into a C#
					// string and releases its local reference.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getFormatMsg), JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Cached ID for the instance method hasRegEx, filled on the first read of HasRegEx
			/// from any constant.
			/// </summary>
			static IntPtr id_hasRegEx;
			public bool HasRegEx {
				[Register ("hasRegEx", "()Z", "GetHasRegExHandler")]
				get {
					if (id_hasRegEx == IntPtr.Zero)
						id_hasRegEx = JNIEnv.GetMethodID (class_ref, "hasRegEx", "()Z");
					// The Java boolean is returned directly, so there is no reference to release.
					return JNIEnv.CallBooleanMethod (Handle, id_hasRegEx);
				}
			}

			/// <summary>
			/// Cached ID for getReg. It is shared by all constants because method IDs belong to the
			/// class, not to an instance.
			/// </summary>
			static IntPtr id_getReg;
			public string Reg {
				[Register ("getReg", "()Ljava/lang/String;", "GetGetRegHandler")]
				get {
					if (id_getReg == IntPtr.Zero)
						id_getReg = JNIEnv.GetMethodID (class_ref, "getReg", "()Ljava/lang/String;");
					// Same conversion as FormatMsg: the Java string returned for this constant is
					// turned into a managed string, and its local reference is released.
					return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getReg), JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
