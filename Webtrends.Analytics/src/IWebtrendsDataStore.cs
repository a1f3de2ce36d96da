/*
 * Declares a managed interface bound to a Java interface, so .NET code can call a Java object
 * through JNI. On the type, the Register attribute gives the Java interface path and an invoker
 * type name. On each member, it gives the Java method name, the JNI signature and a connector
 * string that names a handler getter and its assembly. These strings must match the Java side
 * exactly, because no compiler check catches a mismatch.
 */
using System;
using Android.Runtime;


namespace Webtrends.Analytics {
	[Register("com/webtrends/mobile/analytics/IWebtrendsDataStore", "", "Webtrends.Analytics.IWebtrendsDataStoreInvoker")]
	public interface IWebtrendsDataStore : IJavaObject, IDisposable {
		/// <summary>
		/// Only a getter is bound, mapped to getEventData with signature ()Lorg/json/JSONObject;,
		/// so this surfaces as a read-only C# property.
		/// </summary>
		Org.Json.JSONObject EventData {
			[Register("getEventData", "()Lorg/json/JSONObject;", "GetGetEventDataHandler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
			get;
		}

		[Register("close", "()V", "GetCloseHandler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
		void Close();

		/// <summary>
		/// The signature takes no arguments and returns a WebtrendsDataPacket object reference.
		/// </summary>
		[Register("dequeueEvent", "()Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;", "GetDequeueEventHandler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
		WebtrendsDataPacket DequeueEvent();

		[Register("eventsSize", "()I", "GetEventsSizeHandler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
		int EventsSize();

		/// <summary>
		/// InsertEvent and InsertEventFront share the signature (WebtrendsDataPacket)V and differ
		/// only in the Java name they reach, so swapping the two names would swap their behaviour
		/// with no build error.
		/// </summary>
		[Register("insertEvent", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V", "GetInsertEvent_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
		void InsertEvent(WebtrendsDataPacket p0);

		[Register("insertEventFront", "(Lcom/webtrends/mobile/analytics/WebtrendsDataPacket;)V", "GetInsertEventFront_Lcom_webtrends_mobile_analytics_WebtrendsDataPacket_Handler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
		void InsertEventFront(WebtrendsDataPacket p0);

		/// <summary>
		/// Both parameters marshal to java.lang.String.
		/// </summary>
		[Register("insertStateVariable", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInsertStateVariable_Ljava_lang_String_Ljava_lang_String_Handler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
		void InsertStateVariable(string p0, string p1);

		[Register("retrieveStateVariable", "(Ljava/lang/String;)Ljava/lang/String;", "GetRetrieveStateVariable_Ljava_lang_String_Handler:Webtrends.Analytics.IWebtrendsDataStoreInvoker, Common.Bindings.Android.Webtrends")]
		string RetrieveStateVariable(string p0);
	}
}
