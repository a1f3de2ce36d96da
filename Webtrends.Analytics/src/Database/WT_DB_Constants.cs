/*
 * Exposes the table, column, index and ordering names of a Java database constants class as C#
 * constants. It also exposes two string-array fields of that class as properties that read the
 * Java side through JNI. The constants hold their values in C#. The array properties look up their
 * field IDs once, keep them in static fields, and then fetch the Java field on every get. The
 * class reference is resolved during static initialization and shared by both properties.
 */
using Android.Runtime;
using Java.Lang;
using System;
using System.Collections.Generic;

namespace Webtrends.Analytics.Database
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics.db']/class[@name='WT_DB_Constants']"
    [global::Android.Runtime.Register ("com/webtrends/mobile/analytics/db/WT_DB_Constants")]
    public abstract class WT_DB_Constants
    {
        /// <summary>
        /// Each Register attribute names the Java static field that a constant mirrors; const
        /// values are copied into calling code at compile time, so a change on the Java side needs
        /// a matching edit here.
        /// </summary>
        [Register ("EVENT_IDX_NAME")]
        public const string EventIdxName = "idxl_webtrends_events";

        [Register ("EVENT_TABLE_NAME")]
        public const string EventTableName = "tbl_webtrends_events";

        /// <summary>
        /// Both ordering fragments sort on the same column name as Utc and end with a space.
        /// </summary>
        [Register ("MAIN_QUEUE_TABLE_ORDER_BY")]
        public const string MainQueueTableOrderBy = "event_utc ASC ";

        [Register ("MAIN_QUEUE_TABLE_ORDER_BY_DESC")]
        public const string MainQueueTableOrderByDesc = "event_utc DESC ";

        [Register ("PAYLOAD")]
        public const string Payload = "querystring_payload";

        [Register ("RESPONSE_CODE")]
        public const string ResponseCode = "response_code";

        [Register ("RETRY_COUNT")]
        public const string RetryCount = "retry_count";

        [Register ("STATE_VAR_NAME")]
        public const string StateVarName = "state_var_name";

        [Register ("STATE_VAR_TABLE_NAME")]
        public const string StateVarTableName = "tbl_webtrends_state_vars";

        [Register ("STATE_VAR_VALUE")]
        public const string StateVarValue = "state_var_value";

        [Register ("URI")]
        public const string Uri = "wt_app_uri";

        [Register ("UTC")]
        public const string Utc = "event_utc";

        [Register ("V1_UPGRADE_TABLES_OLD_RETRY")]
        public const string V1UpgradeTablesOldRetry = "tbl_webtrends_retry_events";

        /// <summary>
        /// Zero means the field ID has not been looked up yet.
        /// </summary>
        static IntPtr MAIN_QUEUE_TABLE_FROM_jfieldId;
        static IntPtr STATE_VAR_TABLE_FROM_jfieldId;

        static IntPtr class_ref = JNIEnv.FindClass ("com/webtrends/mobile/analytics/db/WT_DB_Constants");

        /// <summary>
        /// Internal, so code outside this assembly can neither derive from nor construct the class.
        /// </summary>
        internal WT_DB_Constants ()
        {
        }

        [Register ("MAIN_QUEUE_TABLE_FROM")]
        public static IList<string> MainQueueTableFrom {
            get {
                if (MAIN_QUEUE_TABLE_FROM_jfieldId == IntPtr.Zero)
                    MAIN_QUEUE_TABLE_FROM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MAIN_QUEUE_TABLE_FROM", "[Ljava/lang/String;");
                return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, MAIN_QUEUE_TABLE_FROM_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("STATE_VAR_TABLE_FROM")]
        public static IList<string> StateVarTableFrom {
            get {
                if (STATE_VAR_TABLE_FROM_jfieldId == IntPtr.Zero)
                    STATE_VAR_TABLE_FROM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "STATE_VAR_TABLE_FROM", "[Ljava/lang/String;");
                return JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (class_ref, STATE_VAR_TABLE_FROM_jfieldId), JniHandleOwnership.TransferLocalRef);
            }
        }
    }

    [Obsolete ("Use the 'WT_DB_Constants' type. This type will be removed in Mono for Android 5.0.")]
    public abstract class WT_DB_ConstantsConsts : WT_DB_Constants
    {
        private WT_DB_ConstantsConsts ()
        {
        }
    }
}
