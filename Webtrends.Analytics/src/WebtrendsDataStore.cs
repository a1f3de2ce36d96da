/*
 * Wraps a Java SQLiteOpenHelper subclass through JNI, so managed code can build it from a logger,
 * read its state map, check tables, delete its database and forward the helper's create and
 * upgrade callbacks. Every call first finds the shared Java class through class_ref. It then looks
 * up the Java method ID once and keeps it in a static field. Arguments go into a stack-allocated
 * JValue array, and the call is made on the peer object held in Handle. The nested constants give
 * the table, column, index and sort-clause names, and two string-array properties read their Java
 * static fields on every access.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

#pragma warning disable 1591

namespace Webtrends.Analytics {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']"
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsDataStore", DoNotGenerateAcw=true)]
	public sealed class WebtrendsDataStore : global::Android.Database.Sqlite.SQLiteOpenHelper {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/field[@name='DATABASE_VERSION']"
		[Register ("DATABASE_VERSION")]
		protected const int DatabaseVersion = 3;

		/// <summary>
		/// Cache for the Java class reference; FindClass fills it on first use through the ref
		/// argument and returns it on later reads.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsDataStore", ref java_class_handle);
			}
		}


		/// <summary>
		/// Gives the Java class to the base wrapper machinery, so lookups made on behalf of this
		/// type resolve against the same cached class reference.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref;	}
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsDataStore); }
		}

		/// <summary>
		/// Wraps an existing Java object without creating a new one; transfer decides whether this
		/// wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal WebtrendsDataStore (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Constructor method ID, looked up on the first direct construction and reused after that.
		/// </summary>
		static IntPtr id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/constructor[@name='WebtrendsDataStore' and count(parameter)=1 and parameter[1][@type='com.webtrends.mobile.analytics.IWebtrendsLogger']]"
		[Register (".ctor", "(Lcom/webtrends/mobile/analytics/IWebtrendsLogger;)V", "")]
		public unsafe WebtrendsDataStore (global::Webtrends.Analytics.IWebtrendsLogger p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already bound, so creating a second Java
			// object here would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/webtrends/mobile/analytics/IWebtrendsLogger;)V";
			try {
				// Holds the logger as the single argument that matches the one-parameter
				// constructor signature in __id.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);

				// For a managed subclass, the instance is created from the runtime type rather
				// than the cached class, so the Java object made is the subclass's peer and not a
				// plain instance of this class.
				if (GetType () != typeof (WebtrendsDataStore)) {
					SetHandle (
							global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), __id, __args),
							JniHandleOwnership.TransferLocalRef);
					// Creation takes two steps: the start call allocates and binds the handle, and
					// the finish call runs the Java constructor with the same arguments.
					global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, __id, __args);
					return;
				}

				// The direct path needs the exact constructor ID on this class, fetched only once.
				if (id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_ == IntPtr.Zero)
					id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/webtrends/mobile/analytics/IWebtrendsLogger;)V");
				// The local reference returned is handed to this wrapper through TransferLocalRef,
				// so the wrapper becomes its owner.
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_, __args),
						JniHandleOwnership.TransferLocalRef);

				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Method ID cache for getStateVariables, empty until the getter first runs.
		/// </summary>
		static IntPtr id_getStateVariables;
		/// <summary>
		/// Returns the Java map from getStateVariables wrapped as a string-to-string dictionary;
		/// each read makes a new Java call and a new wrapper.
		/// </summary>
		protected global::System.Collections.Generic.IDictionary<string, string> StateVariables {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/method[@name='getStateVariables' and count(parameter)=0]"
			[Register ("getStateVariables", "()Ljava/util/Map;", "GetGetStateVariablesHandler")]
			get {
				if (id_getStateVariables == IntPtr.Zero)
					id_getStateVariables = JNIEnv.GetMethodID (class_ref, "getStateVariables", "()Ljava/util/Map;");

				// TransferLocalRef passes the returned local reference to the dictionary wrapper,
				// so nothing here releases it.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getStateVariables), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_deleteDB;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/method[@name='deleteDB' and count(parameter)=0]"
		[Register ("deleteDB", "()V", "")]
		protected void DeleteDB ()
		{
			if (id_deleteDB == IntPtr.Zero)
				id_deleteDB = JNIEnv.GetMethodID (class_ref, "deleteDB", "()V");
			// Runs deleteDB on the Java object; it takes no arguments, so no argument array is
			// built.
			JNIEnv.CallVoidMethod (Handle, id_deleteDB);
		}

		static IntPtr id_doesTableExists_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/method[@name='doesTableExists' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("doesTableExists", "(Ljava/lang/String;)Z", "")]
		protected unsafe bool DoesTableExists (string p0)
		{
			// This overload has its own ID cache because the JNI signature differs from the
			// two-argument form.
			if (id_doesTableExists_Ljava_lang_String_ == IntPtr.Zero)
				id_doesTableExists_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "doesTableExists", "(Ljava/lang/String;)Z");
			// The managed string becomes a new Java string local reference, and that reference
			// must be freed after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				return JNIEnv.CallBooleanMethod  (Handle, id_doesTableExists_Ljava_lang_String_, __args);
			} finally {
				// Runs whether the call returns or throws, so the Java string reference is
				// released on both paths.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for the overload that also takes the database to check against.
		/// </summary>
		static IntPtr id_doesTableExists_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/method[@name='doesTableExists' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("doesTableExists", "(Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase;)Z", "")]
		protected unsafe bool DoesTableExists (string p0, global::Android.Database.Sqlite.SQLiteDatabase p1)
		{
			if (id_doesTableExists_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_ == IntPtr.Zero)
				id_doesTableExists_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "doesTableExists", "(Ljava/lang/String;Landroid/database/sqlite/SQLiteDatabase;)Z");
			// Only the string needs a new local reference; the database argument is passed as the
			// handle it already wraps.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallBooleanMethod  (Handle, id_doesTableExists_Ljava_lang_String_Landroid_database_sqlite_SQLiteDatabase_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// ID cache for onCreate, shared by all instances.
		/// </summary>
		static IntPtr id_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase p0)
		{
			// Looked up by name and signature on this class, so the call goes to the Java onCreate
			// of the peer object.
			if (id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == IntPtr.Zero)
				id_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNIEnv.GetMethodID (class_ref, "onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Forwards the database given by the Android helper framework to the Java
			// implementation.
			JNIEnv.CallVoidMethod  (Handle, id_onCreate_Landroid_database_sqlite_SQLiteDatabase_, __args);
		}

		/// <summary>
		/// ID cache for onUpgrade, whose signature takes the database and two ints.
		/// </summary>
		static IntPtr id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2)
		{
			if (id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == IntPtr.Zero)
				id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNIEnv.GetMethodID (class_ref, "onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V");
			// The three JValues keep the Java parameter order: database, old version, new version.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod  (Handle, id_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II, __args);
		}

		/// <summary>
		/// Holds the table, column, index and ordering names the Java class exposes; string
		/// constants are copied into calling code at build time, while the two array properties are
		/// read live from Java.
		/// </summary>
		public static class InterfaceConsts {
			/// <summary>
			/// Field ID cache for MAIN_QUEUE_TABLE_FROM; only the ID is kept, never the array
			/// itself.
			/// </summary>
			static IntPtr MAIN_QUEUE_TABLE_FROM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='MAIN_QUEUE_TABLE_FROM']"
			[Register ("MAIN_QUEUE_TABLE_FROM")]
			public static global::System.Collections.Generic.IList<string> MainQueueTableFrom {
				get {
					// Looked up as a static String[] field on the outer class, because the Java
					// field belongs to that class.
					if (MAIN_QUEUE_TABLE_FROM_jfieldId == IntPtr.Zero)
						MAIN_QUEUE_TABLE_FROM_jfieldId = JNIEnv.GetStaticFieldID (WebtrendsDataStore.class_ref, "MAIN_QUEUE_TABLE_FROM", "[Ljava/lang/String;");
					// Each read fetches the current Java array and wraps it in a new list that
					// owns the returned local reference.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (WebtrendsDataStore.class_ref, MAIN_QUEUE_TABLE_FROM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='EVENT_IDX_NAME']"
			[Register ("EVENT_IDX_NAME")]
			public const string EventIdxName = "idxl_webtrends_events";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='EVENT_TABLE_NAME']"
			[Register ("EVENT_TABLE_NAME")]
			public const string EventTableName = "tbl_webtrends_events";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='MAIN_QUEUE_TABLE_ORDER_BY']"
			[Register ("MAIN_QUEUE_TABLE_ORDER_BY")]
			public const string MainQueueTableOrderBy = "event_utc ASC ";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='MAIN_QUEUE_TABLE_ORDER_BY_DESC']"
			[Register ("MAIN_QUEUE_TABLE_ORDER_BY_DESC")]
			public const string MainQueueTableOrderByDesc = "event_utc DESC ";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='PAYLOAD']"
			[Register ("PAYLOAD")]
			public const string Payload = "querystring_payload";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='RESPONSE_CODE']"
			[Register ("RESPONSE_CODE")]
			public const string ResponseCode = "response_code";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='RETRY_COUNT']"
			[Register ("RETRY_COUNT")]
			public const string RetryCount = "retry_count";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='STATE_VAR_NAME']"
			[Register ("STATE_VAR_NAME")]
			public const string StateVarName = "state_var_name";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='STATE_VAR_TABLE_NAME']"
			[Register ("STATE_VAR_TABLE_NAME")]
			public const string StateVarTableName = "tbl_webtrends_state_vars";

			/// <summary>
			/// Field ID cache for STATE_VAR_TABLE_FROM, filled the same way as the main queue one.
			/// </summary>
			static IntPtr STATE_VAR_TABLE_FROM_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='STATE_VAR_TABLE_FROM']"
			[Register ("STATE_VAR_TABLE_FROM")]
			public static global::System.Collections.Generic.IList<string> StateVarTableFrom {
				get {
					if (STATE_VAR_TABLE_FROM_jfieldId == IntPtr.Zero)
						STATE_VAR_TABLE_FROM_jfieldId = JNIEnv.GetStaticFieldID (WebtrendsDataStore.class_ref, "STATE_VAR_TABLE_FROM", "[Ljava/lang/String;");
					// Like MainQueueTableFrom, this makes a new JNI field read and a new wrapper
					// on every access, so callers that read it often may want to keep the result.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (JNIEnv.GetStaticObjectField (WebtrendsDataStore.class_ref, STATE_VAR_TABLE_FROM_jfieldId), JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='STATE_VAR_VALUE']"
			[Register ("STATE_VAR_VALUE")]
			public const string StateVarValue = "state_var_value";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='URI']"
			[Register ("URI")]
			public const string Uri = "wt_app_uri";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='UTC']"
			[Register ("UTC")]
			public const string Utc = "event_utc";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsDataStore.InterfaceConsts']/field[@name='V1_UPGRADE_TABLES_OLD_RETRY']"
			[Register ("V1_UPGRADE_TABLES_OLD_RETRY")]
			public const string V1UpgradeTablesOldRetry = "tbl_webtrends_retry_events";
		}
	}
}
#pragma warning restore 1591
