/*
 * Lets managed code drive, through JNI, a Java object that implements the data store interface, a
 * store of event packets and string state variables. The constructor checks the handle's type,
 * then keeps a global reference to the object's concrete class. Each method looks up its method ID
 * on that class on first use and caches it per instance. In the other direction, each method has a
 * static n_ entry point and a lazily built delegate, so Java calls on a managed implementation
 * reach its managed methods. Dispose releases the class reference before the base releases the
 * object.
 */
using System;
using Android.Runtime;

namespace Webtrends.Analytics
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.webtrends.mobile.analytics']/interface[@name='IWebtrendsDataStore']"
	[Register ("com/webtrends/mobile/analytics/IWebtrendsDataStore", DoNotGenerateAcw = true)]
	internal class IWebtrendsDataStoreInvoker : global::Java.Lang.Object, IWebtrendsDataStore {
		
		/// <summary>
		/// Global reference to the wrapped object's concrete class. It is kept per instance because
		/// each implementation of the interface has its own class, and the method IDs below are
		/// looked up on it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed interface view of a handle. GetObject reuses a wrapper already
		/// registered for that Java object rather than building another.
		/// </summary>
		public static IWebtrendsDataStore GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IWebtrendsDataStore> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle whose object does not implement the
		/// interface is rejected with InvalidCastException before the wrapper stores it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.webtrends.mobile.analytics.IWebtrendsDataStore"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference and zeroes it first, so a second Dispose skips the delete.
		/// base.Dispose then handles the object reference itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IWebtrendsDataStoreInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, which is valid only in the current native
			// frame. It is therefore promoted to a global reference, and the local one is dropped.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Reports the per-instance class. The methods below always call virtually and do not
		/// branch on it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return this.class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (IWebtrendsDataStoreInvoker); }
		}

		/// <summary>
		/// This delegate cache is shared by every instance. It is built once on request and then
		/// reused, so the callback has one stable function pointer.
		/// </summary>
		static Delegate cb_getEventData;
#pragma warning disable 0169
		static Delegate GetGetEventDataHandler ()
		{
			if (cb_getEventData == null)
				cb_getEventData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventData);
			return cb_getEventData;
		}

		/// <summary>
		/// Entry point for Java calls on a managed implementation. The this pointer is borrowed,
		/// hence DoNotTransfer, and ToLocalJniHandle gives Java a new local reference to the
		/// JSONObject, or zero for null.
		/// </summary>
		static IntPtr n_GetEventData (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.EventData);
		}
#pragma warning restore 0169

		/// <summary>
		/// An instance field rather than a static one, because the ID is resolved on this object's
		/// own class_ref.
		/// </summary>
		IntPtr id_getEventData;
		public global::Org.Json.JSONObject EventData {
			get {
				if (id_getEventData == IntPtr.Zero)
					id_getEventData = JNIEnv.GetMethodID (class_ref, "getEventData", "()Lorg/json/JSONObject;");
				// TransferLocalRef lets GetObject take over and release the returned local
				// reference. A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getEventData), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards Java's close call to the managed implementation; nothing is returned.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		IntPtr id_close;
		/// <summary>
		/// Calls close on the wrapped Java object. This does not dispose the managed wrapper or
		/// release class_ref.
		/// </summary>
		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		static Delegate cb_dequeueEvent;
#pragma warning disable 0169
		static Delegate GetDequeueEventHandler ()
		{
			if (cb_dequeueEvent == null)
				cb_dequeueEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DequeueEvent);
			return cb_dequeueEvent;
		}

		static IntPtr n_DequeueEvent (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The dequeued packet goes back to Java as a new local reference, or as zero when the
			// implementation returns null.
			return JNIEnv.ToLocalJniHandle (__this.DequeueEvent ());
		}
#pragma warning restore 0169

		IntPtr id_dequeueEvent;
		public global::Webtrends.Analytics.WebtrendsDataPacket DequeueEvent ()
		{
			if (id_dequeueEvent == IntPtr.Zero)
				id_dequeueEvent = JNIEnv.GetMethodID (class_ref, "dequeueEvent", "()Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;");
			// The returned packet is wrapped with TransferLocalRef, and a Java null result becomes
			// null.
			return global::Java.Lang.Object.GetObject<Webtrends.Analytics.WebtrendsDataPacket> (JNIEnv.CallObjectMethod  (Handle, id_dequeueEvent), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate cb_eventsSize;
#pragma warning disable 0169
		static Delegate GetEventsSizeHandler ()
		{
			if (cb_eventsSize == null)
				cb_eventsSize = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EventsSize);
			return cb_eventsSize;
		}

		/// <summary>
		/// An int result crosses JNI as a plain value, so no reference handling is needed.
		/// </summary>
		static int n_EventsSize (IntPtr jnienv, IntPtr native__this)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EventsSize ();
		}
#pragma warning restore 0169

		IntPtr id_eventsSize;
		public int EventsSize ()
		{
			if (id_eventsSize == IntPtr.Zero)
				id_eventsSize = JNIEnv.GetMethodID (class_ref, "eventsSize", "()I");
			// The '()I' signature maps to a 32-bit int, which CallIntMethod returns directly.
			return JNIEnv.CallIntMethod (Handle, id_eventsSize);
		}

		static Delegate cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
#pragma warning disable 0169
		static Delegate GetInsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler ()
		{
			if (cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == null)
				cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_);
			return cb_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		}

		static void n_InsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The packet argument is borrowed from the Java caller, so it is wrapped with
			// DoNotTransfer and not released here.
			global::Webtrends.Analytics.WebtrendsDataPacket p0 = global::Java.Lang.Object.GetObject<Webtrends.Analytics.WebtrendsDataPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InsertEvent (p0);
		}
#pragma warning restore 0169

		IntPtr id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		public unsafe void InsertEvent (global::Webtrends.Analytics.WebtrendsDataPacket p0)
		{
			if (id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == IntPtr.Zero)
				id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNIEnv.GetMethodID (class_ref, "insertEvent", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V");
			// One stack slot holds the argument. The JValue carries the packet's Java handle, and
			// the array lives only for this call.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_insertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_, __args);
		}

		static Delegate cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
#pragma warning disable 0169
		static Delegate GetInsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler ()
		{
			if (cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == null)
				cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_);
			return cb_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		}

		/// <summary>
		/// Unwraps the arguments the same way as the InsertEvent callback, but forwards to
		/// InsertEventFront.
		/// </summary>
		static void n_InsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Webtrends.Analytics.WebtrendsDataPacket p0 = global::Java.Lang.Object.GetObject<Webtrends.Analytics.WebtrendsDataPacket> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InsertEventFront (p0);
		}
#pragma warning restore 0169

		IntPtr id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_;
		/// <summary>
		/// Differs from InsertEvent only in the Java method it calls; the Java side decides where
		/// each one places the packet.
		/// </summary>
		public unsafe void InsertEventFront (global::Webtrends.Analytics.WebtrendsDataPacket p0)
		{
			if (id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ == IntPtr.Zero)
				id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_ = JNIEnv.GetMethodID (class_ref, "insertEventFront", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod  (Handle, id_insertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_, __args);
		}

		static Delegate cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetInsertStateVariable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_InsertStateVariable_Ljava_lang_String_Ljava_lang_String_);
			return cb_insertStateVariable_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_InsertStateVariable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both string arguments are copied into managed strings without taking over their
			// references, which stay with Java.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.InsertStateVariable (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void InsertStateVariable (string p0, string p1)
		{
			if (id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "insertStateVariable", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new local Java string owned by this method.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, filled in the order of the signature: p0 first, then p1.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_insertStateVariable_Ljava_lang_String_Ljava_lang_String_, __args);
			// The two local strings are released once the Java call has returned.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_retrieveStateVariable_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRetrieveStateVariable_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveStateVariable_Ljava_lang_String_ == null)
				cb_retrieveStateVariable_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RetrieveStateVariable_Ljava_lang_String_);
			return cb_retrieveStateVariable_Ljava_lang_String_;
		}

		static IntPtr n_RetrieveStateVariable_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Webtrends.Analytics.IWebtrendsDataStore __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.IWebtrendsDataStore> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// NewString turns the managed result into a new local Java string for the caller.
			return JNIEnv.NewString (__this.RetrieveStateVariable (p0));
		}
#pragma warning restore 0169

		IntPtr id_retrieveStateVariable_Ljava_lang_String_;
		public unsafe string RetrieveStateVariable (string p0)
		{
			if (id_retrieveStateVariable_Ljava_lang_String_ == IntPtr.Zero)
				id_retrieveStateVariable_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "retrieveStateVariable", "(Ljava/lang/String;)Ljava/lang/String;");
			// The argument becomes a local Java string for the duration of the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			// GetString copies the Java result into a managed string and, with TransferLocalRef,
			// releases the returned reference. A Java null gives null.
			string __ret = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_retrieveStateVariable_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			// The argument string is released only after the result has been copied out, so __ret
			// does not depend on it.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}
		
		/// <summary>
		/// Static reference to the interface class itself, used only by the instance-of check in
		/// Validate. It is set when the type initializes, before any constructor can call Validate.
		/// </summary>
		static IntPtr java_class_ref = JNIEnv.FindClass ("com/webtrends/mobile/analytics/IWebtrendsDataStore");
	}
}
