/*
 * Declares a managed interface bound to a Java logging interface through Register strings, letting
 * .NET code call a Java object by JNI. Some members share the names and JNI signatures of
 * java.util.Observable's methods and take the platform Java.Util.IObserver. The others are
 * one-letter Java methods, each bound twice. Every connector string names a handler getter on the
 * invoker type in the listed assembly, and a typo there is only found at run time.
 */
using System;
using Android.Runtime;


namespace Webtrends.Analytics {
	[Register("com/webtrends/mobile/analytics/IWebtrendsLogger", "", "Webtrends.Analytics.IWebtrendsLoggerInvoker")]
	public interface IWebtrendsLogger : IJavaObject, IDisposable {
		/// <summary>
		/// Bound as a getter only, to hasChanged with signature ()Z, so it appears as a C# bool
		/// property rather than a method.
		/// </summary>
		bool HasChanged {
			[Register("hasChanged", "()Z", "GetHasChangedHandler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
			get;
		}

		/// <summary>
		/// The observer argument crosses JNI as a java.util.Observer reference.
		/// </summary>
		[Register("addObserver", "(Ljava/util/Observer;)V", "GetAddObserver_Ljava_util_Observer_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void AddObserver(Java.Util.IObserver p0);

		[Register("countObservers", "()I", "GetCountObserversHandler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		int CountObservers();

		/// <summary>
		/// Each one-letter method has a (String)V form and a (String, Throwable)V form. The C#
		/// overloads differ only in the Throwable parameter, and each Register line must name the
		/// handler for its own overload.
		/// </summary>
		[Register("d", "(Ljava/lang/String;)V", "GetD_Ljava_lang_String_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void D(string p0);

		/// <summary>
		/// The second argument is a Java.Lang.Throwable, marshalled as a java.lang.Throwable
		/// reference.
		/// </summary>
		[Register("d", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_Throwable_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void D(string p0, Java.Lang.Throwable p1);

		[Register("deleteObserver", "(Ljava/util/Observer;)V", "GetDeleteObserver_Ljava_util_Observer_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void DeleteObserver(Java.Util.IObserver p0);

		[Register("deleteObservers", "()V", "GetDeleteObserversHandler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void DeleteObservers();

		[Register("e", "(Ljava/lang/String;)V", "GetE_Ljava_lang_String_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void E(string p0);

		[Register("e", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_Throwable_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void E(string p0, Java.Lang.Throwable p1);

		[Register("i", "(Ljava/lang/String;)V", "GetI_Ljava_lang_String_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void I(string p0);

		[Register("i", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_Throwable_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void I(string p0, Java.Lang.Throwable p1);

		/// <summary>
		/// The parameterless form maps to ()V. The next overload takes any Java.Lang.Object,
		/// matching (Ljava/lang/Object;)V.
		/// </summary>
		[Register("notifyObservers", "()V", "GetNotifyObserversHandler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void NotifyObservers();

		[Register("notifyObservers", "(Ljava/lang/Object;)V", "GetNotifyObservers_Ljava_lang_Object_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void NotifyObservers(Java.Lang.Object p0);

		/// <summary>
		/// The C# bool marshals to JNI type Z.
		/// </summary>
		[Register("setDebug", "(Z)V", "GetSetDebug_ZHandler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void SetDebug(bool p0);

		[Register("v", "(Ljava/lang/String;)V", "GetV_Ljava_lang_String_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void V(string p0);

		[Register("v", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_Throwable_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void V(string p0, Java.Lang.Throwable p1);

		[Register("w", "(Ljava/lang/String;)V", "GetW_Ljava_lang_String_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void W(string p0);

		/// <summary>
		/// As with the other paired overloads, the connector name encodes both parameter types, so
		/// a changed parameter list needs a matching connector string.
		/// </summary>
		[Register("w", "(Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_Throwable_Handler:Webtrends.Analytics.IWebtrendsLoggerInvoker, Common.Bindings.Android.Webtrends")]
		void W(string p0, Java.Lang.Throwable p1);
	}
}
