/*
 * Lets .NET code call a Java event store and lets .NET subclasses override its methods. Each
 * member has a cached method ID that is looked up through class_ref on first use. It also has a
 * managed method that calls Java virtually when the object is exactly this type, or non-virtually
 * on ThresholdClass for a subclass. Finally, a static n_ callback and a Get…Handler cache a
 * delegate so that calls from Java reach the managed override. InsertEvent and InsertEventFront
 * add packets, DequeueEvent takes one out, and EventsSize returns a count. InsertStateVariable
 * takes two strings, and RetrieveStateVariable takes one string and returns a string.
 */
using System;
using Android.Runtime;

namespace Webtrends.Analytics {
	/// <summary>
	/// Binds to the existing Java class named here; DoNotGenerateAcw means no extra Java class is
	/// produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsDataStoreFileBased", DoNotGenerateAcw=true)]
	public class WebtrendsDataStoreFileBased : global::Java.Lang.Object, global::Webtrends.Analytics.IWebtrendsDataStore {
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsDataStoreFileBased", ref java_class_handle);
			}
		}
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (WebtrendsDataStoreFileBased); }
		}

		/// <summary>
		/// Used when an existing Java object needs a managed wrapper; transfer decides whether the
		/// wrapper takes ownership of that reference.
		/// </summary>
		protected WebtrendsDataStoreFileBased (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getEventData;
		static IntPtr id_getEventData;
		static IntPtr id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_;
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/webtrends/mobile/analytics/IWebtrendsLogger;)V", "")]
		public unsafe WebtrendsDataStoreFileBased (global::Webtrends.Analytics.IWebtrendsLogger p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java side created this object and is now building its
			// managed peer, so no second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// For a subclass, the instance is created from the runtime type's own Java class so
			// that Java can reach the subclass overrides. FinishCreateInstance then runs that
			// class's constructor with the logger argument.
			if (GetType () != typeof (WebtrendsDataStoreFileBased)) {
				SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/webtrends/mobile/analytics/IWebtrendsLogger;)V", __args),
				           JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/webtrends/mobile/analytics/IWebtrendsLogger;)V", __args);
				return;
			}

			// Exact type: the constructor ID is cached, and an instance of the bound Java class is
			// created and its handle is stored.
			if (id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_ == IntPtr.Zero)
				id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/webtrends/mobile/analytics/IWebtrendsLogger;)V");
			SetHandle (global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_, __args),
			           JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_webtrends_mobile_analytics_IWebtrendsLogger_, __args);
		}

		/// <summary>
		/// This is the name given in the RegisterAttribute of EventData. When methods are
		/// registered for a subclass, the delegate is built here once and then reused from
		/// cb_getEventData.
		/// </summary>
		static Delegate GetGetEventDataHandler ()
		{
			if (cb_getEventData == null)
				cb_getEventData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventData);
			return cb_getEventData;
		}

		/// <summary>
		/// Entry point for calls from Java. It looks up the managed wrapper for the Java this
		/// without taking ownership, reads EventData (possibly an override), and returns a new
		/// local handle that Java receives as the result.
		/// </summary>
		static IntPtr n_GetEventData (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EventData);
		}

		public virtual unsafe global::Org.Json.JSONObject EventData {
			[global::Android.Runtime.RegisterAttribute ("getEventData", "()Lorg/json/JSONObject;", "GetGetEventDataHandler")]
			get {
				if (id_getEventData == IntPtr.Zero)
					id_getEventData = JNIEnv.GetMethodID (class_ref, "getEventData", "()Lorg/json/JSONObject;");
				// Example: a subclass MyStore overrides EventData and calls base.EventData. A
				// virtual call would dispatch to MyStore's Java class, come back into the
				// override, and recurse. The non-virtual call on ThresholdClass runs this Java
				// class's getEventData instead. That path looks up its method ID on every call
				// rather than using id_getEventData.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getEventData), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventData", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_close;
		static IntPtr id_close;
		/// <summary>
		/// Builds the delegate for Java's close on first request and caches it in cb_close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Lets Java's close reach Close, or its override, on the managed wrapper of the Java
		/// object.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}

		[global::Android.Runtime.RegisterAttribute ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			// Same dispatch rule as EventData: virtual for this exact type, non-virtual on
			// ThresholdClass for subclasses so base calls do not loop back.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		static Delegate cb_dequeueEvent;
		static IntPtr id_dequeueEvent;
		static Delegate GetDequeueEventHandler ()
		{
			if (cb_dequeueEvent == null)
				cb_dequeueEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DequeueEvent);
			return cb_dequeueEvent;
		}

		/// <summary>
		/// The packet returned by DequeueEvent, or by an override, is handed back to Java as a new
		/// local handle.
		/// </summary>
		static IntPtr n_DequeueEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.DequeueEvent ());
		}

		[global::Android.Runtime.RegisterAttribute ("dequeueEvent", "()Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;", "GetDequeueEventHandler")]
		public virtual unsafe global::Webtrends.Analytics.WebtrendsDataPacket DequeueEvent ()
		{
			if (id_dequeueEvent == IntPtr.Zero)
				id_dequeueEvent = JNIEnv.GetMethodID (class_ref, "dequeueEvent", "()Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;");
			// The returned packet's local reference is passed to the new wrapper with
			// TransferLocalRef.
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataPacket> (JNIEnv.CallObjectMethod  (Handle, id_dequeueEvent), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataPacket> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "dequeueEvent", "()Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;")), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_eventsSize;
		static IntPtr id_eventsSize;
		static Delegate GetEventsSizeHandler ()
		{
			if (cb_eventsSize == null)
				cb_eventsSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EventsSize);
			return cb_eventsSize;
		}

		/// <summary>
		/// The int from EventsSize goes back to Java as is; a primitive needs no handle conversion.
		/// </summary>
		static int n_EventsSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EventsSize ();
		}

		[global::Android.Runtime.RegisterAttribute ("eventsSize", "()I", "GetEventsSizeHandler")]
		public virtual unsafe int EventsSize ()
		{
			if (id_eventsSize == IntPtr.Zero)
				id_eventsSize = JNIEnv.GetMethodID (class_ref, "eventsSize", "()I");
			// The value is whatever Java's eventsSize returns; no range is checked here.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_eventsSize);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "eventsSize", "()I"));
		}

		static Delegate cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		static IntPtr id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		static Delegate GetInsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler ()
		{
			if (cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == null)
				cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_);
			return cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		}

		/// <summary>
		/// The packet argument is wrapped with DoNotTransfer because its reference still belongs to
		/// the Java caller.
		/// </summary>
		static void n_InsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Webtrends.Analytics.WebtrendsDataPacket p0 = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InsertEvent (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("insertEvent", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V", "GetInsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler")]
		public virtual unsafe void InsertEvent (global::Webtrends.Analytics.WebtrendsDataPacket p0)
		{
			if (id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == IntPtr.Zero)
				id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNIEnv.GetMethodID (class_ref, "insertEvent", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V");
			// The packet is passed to Java as its handle in a one-slot argument array on the
			// stack, valid only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			// Subclass calls go non-virtually to this Java class's insertEvent so that
			// base.InsertEvent from an override does not re-enter the override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertEvent", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V"), __args);
		}

		static Delegate cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		static IntPtr id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		static Delegate GetInsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler ()
		{
			if (cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == null)
				cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_);
			return cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		}

		/// <summary>
		/// Same as the InsertEvent callback, but it forwards to InsertEventFront.
		/// </summary>
		static void n_InsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Webtrends.Analytics.WebtrendsDataPacket p0 = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InsertEventFront (p0);
		}

		[global::Android.Runtime.RegisterAttribute ("insertEventFront", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V", "GetInsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler")]
		public virtual unsafe void InsertEventFront (global::Webtrends.Analytics.WebtrendsDataPacket p0)
		{
			if (id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == IntPtr.Zero)
				id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNIEnv.GetMethodID (class_ref, "insertEventFront", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V");
			// Arguments are packed the same way as in InsertEvent. Only the Java method differs,
			// and the choice of virtual or non-virtual call follows the same type check.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_, __args);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertEventFront", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V"), __args);
		}

		static Delegate cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_;
		static IntPtr id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetInsertStateVariable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertStateVariable_Ljava_lang_String_Ljava_lang_String_);
			return cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied into managed strings without releasing them, since the
		/// caller owns those references.
		/// </summary>
		static void n_InsertStateVariable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InsertStateVariable (p0, p1);
		}

		[global::Android.Runtime.RegisterAttribute ("insertStateVariable", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInsertStateVariable_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void InsertStateVariable (string p0, string p1)
		{
			if (id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "insertStateVariable", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each argument becomes a Java local reference. The finally block deletes both after
			// the call, whether it returns or throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (native_p0);
				__args [1] = new JValue (native_p1);
				// The two slots keep argument order: p0 goes first and p1 second, matching the
				// (String, String) signature.
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_, __args);
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "insertStateVariable", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate cb_retrieveStateVariable_Ljava_lang_String_;
		static IntPtr id_retrieveStateVariable_Ljava_lang_String_;
		static Delegate GetRetrieveStateVariable_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveStateVariable_Ljava_lang_String_ == null)
				cb_retrieveStateVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveStateVariable_Ljava_lang_String_);
			return cb_retrieveStateVariable_Ljava_lang_String_;
		}

		/// <summary>
		/// Turns the Java key into a managed string, calls RetrieveStateVariable, and returns the
		/// result to Java as a new Java string.
		/// </summary>
		static IntPtr n_RetrieveStateVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Webtrends.Analytics.WebtrendsDataStoreFileBased __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDataStoreFileBased> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.RetrieveStateVariable (p0));
		}

		[global::Android.Runtime.RegisterAttribute ("retrieveStateVariable", "(Ljava/lang/String;)Ljava/lang/String;", "GetRetrieveStateVariable_Ljava_lang_String_Handler")]
		public virtual unsafe string RetrieveStateVariable (string p0)
		{
			if (id_retrieveStateVariable_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveStateVariable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveStateVariable", "(Ljava/lang/String;)Ljava/lang/String;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				string __ret;
				// GetString with TransferLocalRef both converts the returned Java string and
				// releases its local reference, so only native_p0 is left for the finally block.
				if (GetType () == ThresholdType)
					__ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_retrieveStateVariable_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
				else
					__ret = JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "retrieveStateVariable", "(Ljava/lang/String;)Ljava/lang/String;"), __args), JniHandleOwnership.TransferLocalRef);
				return __ret;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}
}
