/*
 * Exposes a Java analytics configuration class, its nested settings enum and two callback
 * interfaces to managed code through JNI. Each WebtrendsConfig member caches a JNI class reference
 * and method ID on first use. It then calls into Java either virtually or, for instances of a
 * managed subclass, non-virtually against the bound class. In the other direction, each
 * overridable member has a static n_ method and a lazily built delegate named in its Register
 * attribute, so Java calls on a subclass peer reach the managed override. ConfigSettings reads
 * enum constants from Java static fields, and the two invoker classes wrap Java objects that
 * implement the parser and validator interfaces.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Lang;
using Java.Util;

namespace Webtrends.Analytics
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']"
    [global::Android.Runtime.Register("com/webtrends/mobile/analytics/WebtrendsConfig", DoNotGenerateAcw=true)]
    public class WebtrendsConfig : global::Java.Lang.Object {
        /// <summary>
        /// Holds the class reference that FindClass fills in on its first use. class_ref passes
        /// this field by ref, so later reads return the stored handle without another lookup. Zero
        /// means no lookup has happened yet.
        /// </summary>
        internal static IntPtr java_class_handle;

        /// <summary>
        /// Declared new so that it hides the base class's own class_ref. Every method ID in this
        /// class, the static Validate call and the no-argument constructor therefore resolve
        /// against the bound Java class rather than java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsConfig", ref java_class_handle);
            }
        }

        /// <summary>
        /// Names the Java class at which non-virtual calls stop. When a member sees that GetType()
        /// differs from ThresholdType, it calls this class's implementation directly instead of
        /// dispatching through the Java object's own class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        /// <summary>
        /// Paired with ThresholdClass. For a plain WebtrendsConfig, GetType() equals this type and
        /// members use ordinary virtual JNI calls. For a managed subclass that overrides AppName
        /// and calls base.AppName, the types differ and the non-virtual path runs. The base call
        /// then reaches the Java method instead of dispatching back through the subclass peer into
        /// the same override, which would recurse without end.
        /// </summary>
        protected override global::System.Type ThresholdType {
            get { return typeof (WebtrendsConfig); }
        }

        /// <summary>
        /// Wraps a Java instance that already exists. The transfer argument says whether the
        /// wrapper takes over the given reference, as with TransferLocalRef, or leaves it with the
        /// caller, as with DoNotTransfer.
        /// </summary>
        protected WebtrendsConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Cached ID of the no-argument Java constructor. It is looked up only when an exact
        /// WebtrendsConfig is built, because subclasses go through the type-based overload of
        /// StartCreateInstance.
        /// </summary>
        static IntPtr id_ctor;
        /// <summary>
        /// Creates a new Java object alongside the managed one. The base call passes a zero handle
        /// with DoNotTransfer, so no Java object is attached when the body starts.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public WebtrendsConfig () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a handle is already attached, so the constructor never replaces
            // an existing Java peer with a second Java object.
            if (Handle != IntPtr.Zero)
                return;

            // For a managed subclass, the Java object must be an instance of that subclass's own
            // Java peer class. StartCreateInstance is therefore given the managed type and
            // resolves the matching class and '()V' constructor itself. A plain WebtrendsConfig
            // object would give Java no path back to the subclass's overrides.
            if (GetType () != typeof (WebtrendsConfig)) {
                // Allocation and the constructor call are split so that the allocated object is
                // attached to this wrapper, via TransferLocalRef, before any Java constructor code
                // runs. FinishCreateInstance then runs '()V' on that same handle.
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V"), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V");
                return;
            }

            // Exact type: the '<init>' ID is looked up once on class_ref and reused for every
            // later plain instance.
            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            // Same order as the subclass path: allocate and attach the handle, then run the
            // constructor with the cached ID. Swapping these steps would leave Handle zero while
            // Java constructs the object.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
        }

        /// <summary>
        /// Lazily built delegate through which Java reaches n_GetAppCategory. The Register
        /// attribute on AppCategory names GetGetAppCategoryHandler as the way to obtain it.
        /// </summary>
        static Delegate cb_getAppCategory;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate once and then returns the same object, so every subclass peer that
        /// overrides getAppCategory registers one stable function. JNINativeWrapper.CreateDelegate
        /// wraps the call so that a managed exception is handed back to Java rather than unwinding
        /// through native frames.
        /// </summary>
        static Delegate GetGetAppCategoryHandler ()
        {
            if (cb_getAppCategory == null)
                cb_getAppCategory = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppCategory);
            return cb_getAppCategory;
        }
#pragma warning restore 0169

        /// <summary>
        /// Entry point for Java calls on a subclass peer. The this pointer belongs to the caller,
        /// hence DoNotTransfer. Reading AppCategory dispatches to the managed override, and
        /// NewString turns its result into a new local Java string that the Java caller receives.
        /// </summary>
        static IntPtr n_GetAppCategory (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AppCategory);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the virtual path only. The non-virtual path looks up its ID on
        /// ThresholdClass at every call.
        /// </summary>
        static IntPtr id_getAppCategory;
        /// <summary>
        /// Reads the Java getAppCategory result. The signature '()Ljava/lang/String;' means no
        /// arguments and a String result. GetString copies the result into a managed string, and
        /// with TransferLocalRef it releases the local reference Java returned; a null Java string
        /// comes back as null.
        /// </summary>
        public virtual unsafe string AppCategory {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getAppCategory' and count(parameter)=0]"
            [Register ("getAppCategory", "()Ljava/lang/String;", "GetGetAppCategoryHandler")]
            get {
                // The first read fills the cached ID from class_ref, and later reads skip the
                // lookup. A zero value is the only sign that no lookup has happened.
                if (id_getAppCategory == IntPtr.Zero)
                    id_getAppCategory = JNIEnv.GetMethodID (class_ref, "getAppCategory", "()Ljava/lang/String;");
                // Worked case: on a plain WebtrendsConfig, GetType() and ThresholdType are both
                // WebtrendsConfig, so the virtual call runs. On an instance of a managed subclass
                // the two types differ, and the else branch calls the bound class's method
                // non-virtually.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppCategory), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppCategory", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getAppName callback. It is built on the first request and shared
        /// by all instances.
        /// </summary>
        static Delegate cb_getAppName;
#pragma warning disable 0169
        static Delegate GetGetAppNameHandler ()
        {
            if (cb_getAppName == null)
                cb_getAppName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppName);
            return cb_getAppName;
        }
#pragma warning restore 0169

        /// <summary>
        /// Runs when Java calls getAppName on the Java peer of a managed subclass. The property
        /// read below therefore lands on the most derived managed override rather than on the Java
        /// method.
        /// </summary>
        static IntPtr n_GetAppName (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AppName);
        }
#pragma warning restore 0169

        static IntPtr id_getAppName;
        /// <summary>
        /// No setter is bound. Managed code changes what Java gets from getAppName only by
        /// overriding this getter in a subclass, because Java calls on that subclass's peer come
        /// back through n_GetAppName.
        /// </summary>
        public virtual unsafe string AppName {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getAppName' and count(parameter)=0]"
            [Register ("getAppName", "()Ljava/lang/String;", "GetGetAppNameHandler")]
            get {
                // Same lazy lookup as the other getters. The ID stays valid for as long as
                // class_ref does, because class_ref is never released here.
                if (id_getAppName == IntPtr.Zero)
                    id_getAppName = JNIEnv.GetMethodID (class_ref, "getAppName", "()Ljava/lang/String;");
                // Both branches pass the returned local reference to GetString with
                // TransferLocalRef, so neither path leaves a local reference behind.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppName), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppName", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Holds the delegate for getAppPublisher callbacks. It stays null until a subclass peer
        /// asks the runtime to register it.
        /// </summary>
        static Delegate cb_getAppPublisher;
#pragma warning disable 0169
        static Delegate GetGetAppPublisherHandler ()
        {
            if (cb_getAppPublisher == null)
                cb_getAppPublisher = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppPublisher);
            return cb_getAppPublisher;
        }
#pragma warning restore 0169

        /// <summary>
        /// The caller's this pointer is only borrowed and not released here. The string returned to
        /// Java is a new local reference created by NewString.
        /// </summary>
        static IntPtr n_GetAppPublisher (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AppPublisher);
        }
#pragma warning restore 0169

        static IntPtr id_getAppPublisher;
        /// <summary>
        /// Reads getAppPublisher from the Java object. Because the property is virtual and
        /// registered with a handler, overriding it in C# also changes what Java code sees when it
        /// calls getAppPublisher on that instance.
        /// </summary>
        public virtual unsafe string AppPublisher {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getAppPublisher' and count(parameter)=0]"
            [Register ("getAppPublisher", "()Ljava/lang/String;", "GetGetAppPublisherHandler")]
            get {
                if (id_getAppPublisher == IntPtr.Zero)
                    id_getAppPublisher = JNIEnv.GetMethodID (class_ref, "getAppPublisher", "()Ljava/lang/String;");
                // The non-virtual branch looks up the method ID on every call instead of caching
                // it. That branch is taken only for subclass instances.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppPublisher), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppPublisher", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getAppVersion, filled on the runtime's first request for
        /// GetGetAppVersionHandler.
        /// </summary>
        static Delegate cb_getAppVersion;
#pragma warning disable 0169
        static Delegate GetGetAppVersionHandler ()
        {
            if (cb_getAppVersion == null)
                cb_getAppVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAppVersion);
            return cb_getAppVersion;
        }
#pragma warning restore 0169

        /// <summary>
        /// Converts the override's string into a new Java string for the caller. The managed string
        /// is not kept after the call.
        /// </summary>
        static IntPtr n_GetAppVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.AppVersion);
        }
#pragma warning restore 0169

        static IntPtr id_getAppVersion;
        /// <summary>
        /// Returns the Java getAppVersion result as a managed string, or null when Java returns
        /// null.
        /// </summary>
        public virtual unsafe string AppVersion {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getAppVersion' and count(parameter)=0]"
            [Register ("getAppVersion", "()Ljava/lang/String;", "GetGetAppVersionHandler")]
            get {
                if (id_getAppVersion == IntPtr.Zero)
                    id_getAppVersion = JNIEnv.GetMethodID (class_ref, "getAppVersion", "()Ljava/lang/String;");
                // Worked case: a subclass override returns base.AppVersion plus a suffix. Its base
                // read takes the else branch, which fetches the Java value without re-entering the
                // override, and the suffix is then added once.
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getAppVersion), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getAppVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The delegate is typed Func&lt;IntPtr, IntPtr, int&gt; because getChargeThreshold returns
        /// a Java int. An int crosses JNI as a plain 32-bit value with no reference to manage.
        /// </summary>
        static Delegate cb_getChargeThreshold;
#pragma warning disable 0169
        static Delegate GetGetChargeThresholdHandler ()
        {
            if (cb_getChargeThreshold == null)
                cb_getChargeThreshold = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetChargeThreshold);
            return cb_getChargeThreshold;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's value straight to Java. An int needs no conversion or reference
        /// cleanup.
        /// </summary>
        static int n_GetChargeThreshold (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ChargeThreshold;
        }
#pragma warning restore 0169

        static IntPtr id_getChargeThreshold;
        /// <summary>
        /// The '()I' signature binds a Java int. CallIntMethod returns it directly, so the range is
        /// that of a 32-bit signed integer, from -2147483648 to 2147483647.
        /// </summary>
        public virtual unsafe int ChargeThreshold {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getChargeThreshold' and count(parameter)=0]"
            [Register ("getChargeThreshold", "()I", "GetGetChargeThresholdHandler")]
            get {
                if (id_getChargeThreshold == IntPtr.Zero)
                    id_getChargeThreshold = JNIEnv.GetMethodID (class_ref, "getChargeThreshold", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getChargeThreshold);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getChargeThreshold", "()I"));
            }
        }

        /// <summary>
        /// Uses long in the delegate signature to match the 'J' return code of
        /// getConfigCheckInterval.
        /// </summary>
        static Delegate cb_getConfigCheckInterval;
#pragma warning disable 0169
        static Delegate GetGetConfigCheckIntervalHandler ()
        {
            if (cb_getConfigCheckInterval == null)
                cb_getConfigCheckInterval = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetConfigCheckInterval);
            return cb_getConfigCheckInterval;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the 64-bit value from the managed override back to Java unchanged.
        /// </summary>
        static long n_GetConfigCheckInterval (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ConfigCheckInterval;
        }
#pragma warning restore 0169

        static IntPtr id_getConfigCheckInterval;
        /// <summary>
        /// Binds getConfigCheckInterval, whose '()J' signature returns a Java long. CallLongMethod
        /// maps it to a C# long with the same 64-bit range, so no value is narrowed.
        /// </summary>
        public virtual unsafe long ConfigCheckInterval {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getConfigCheckInterval' and count(parameter)=0]"
            [Register ("getConfigCheckInterval", "()J", "GetGetConfigCheckIntervalHandler")]
            get {
                if (id_getConfigCheckInterval == IntPtr.Zero)
                    id_getConfigCheckInterval = JNIEnv.GetMethodID (class_ref, "getConfigCheckInterval", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getConfigCheckInterval);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigCheckInterval", "()J"));
            }
        }

        /// <summary>
        /// Delegate cache for the getConfigCheckURL callback. Its IntPtr result is a Java string
        /// reference.
        /// </summary>
        static Delegate cb_getConfigCheckURL;
#pragma warning disable 0169
        static Delegate GetGetConfigCheckURLHandler ()
        {
            if (cb_getConfigCheckURL == null)
                cb_getConfigCheckURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigCheckURL);
            return cb_getConfigCheckURL;
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands Java a new local string built from the override's ConfigCheckURL value.
        /// </summary>
        static IntPtr n_GetConfigCheckURL (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ConfigCheckURL);
        }
#pragma warning restore 0169

        static IntPtr id_getConfigCheckURL;
        /// <summary>
        /// Exposes getConfigCheckURL as a read-only string. The value is read from Java each time
        /// and is not cached on the managed side.
        /// </summary>
        public virtual unsafe string ConfigCheckURL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getConfigCheckURL' and count(parameter)=0]"
            [Register ("getConfigCheckURL", "()Ljava/lang/String;", "GetGetConfigCheckURLHandler")]
            get {
                if (id_getConfigCheckURL == IntPtr.Zero)
                    id_getConfigCheckURL = JNIEnv.GetMethodID (class_ref, "getConfigCheckURL", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConfigCheckURL), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigCheckURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getConfigMapParsed. The IntPtr result carries a java.util.Map
        /// reference rather than a string.
        /// </summary>
        static Delegate cb_getConfigMapParsed;
#pragma warning disable 0169
        static Delegate GetGetConfigMapParsedHandler ()
        {
            if (cb_getConfigMapParsed == null)
                cb_getConfigMapParsed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigMapParsed);
            return cb_getConfigMapParsed;
        }
#pragma warning restore 0169

        /// <summary>
        /// JavaDictionary.ToLocalJniHandle turns the override's IDictionary into a local
        /// java.util.Map reference for the Java caller.
        /// </summary>
        static IntPtr n_GetConfigMapParsed (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle (__this.ConfigMapParsed);
        }
#pragma warning restore 0169

        static IntPtr id_getConfigMapParsed;
        /// <summary>
        /// Protected, so only subclasses can read or override it. The '()Ljava/util/Map;' result is
        /// passed to JavaDictionary.FromJniHandle, which presents it as IDictionary&lt;string,
        /// string&gt;. TransferLocalRef hands the returned local reference to that call.
        /// </summary>
        protected virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConfigMapParsed {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getConfigMapParsed' and count(parameter)=0]"
            [Register ("getConfigMapParsed", "()Ljava/util/Map;", "GetGetConfigMapParsedHandler")]
            get {
                if (id_getConfigMapParsed == IntPtr.Zero)
                    id_getConfigMapParsed = JNIEnv.GetMethodID (class_ref, "getConfigMapParsed", "()Ljava/util/Map;");
                if (GetType () == ThresholdType)
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConfigMapParsed), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigMapParsed", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getConfigMapValues, used only when a subclass peer overrides that
        /// method.
        /// </summary>
        static Delegate cb_getConfigMapValues;
#pragma warning disable 0169
        static Delegate GetGetConfigMapValuesHandler ()
        {
            if (cb_getConfigMapValues == null)
                cb_getConfigMapValues = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigMapValues);
            return cb_getConfigMapValues;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same map conversion as n_GetConfigMapParsed, here applied to the ConfigMapValues
        /// override.
        /// </summary>
        static IntPtr n_GetConfigMapValues (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle (__this.ConfigMapValues);
        }
#pragma warning restore 0169

        static IntPtr id_getConfigMapValues;
        /// <summary>
        /// Protected accessor for getConfigMapValues, presented as IDictionary&lt;string,
        /// string&gt; over the returned java.util.Map. Each read makes a new JNI call.
        /// </summary>
        protected virtual unsafe global::System.Collections.Generic.IDictionary<string, string> ConfigMapValues {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getConfigMapValues' and count(parameter)=0]"
            [Register ("getConfigMapValues", "()Ljava/util/Map;", "GetGetConfigMapValuesHandler")]
            get {
                if (id_getConfigMapValues == IntPtr.Zero)
                    id_getConfigMapValues = JNIEnv.GetMethodID (class_ref, "getConfigMapValues", "()Ljava/util/Map;");
                if (GetType () == ThresholdType)
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getConfigMapValues), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigMapValues", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getConfigVersion callback.
        /// </summary>
        static Delegate cb_getConfigVersion;
#pragma warning disable 0169
        static Delegate GetGetConfigVersionHandler ()
        {
            if (cb_getConfigVersion == null)
                cb_getConfigVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConfigVersion);
            return cb_getConfigVersion;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's ConfigVersion to Java as a new local string.
        /// </summary>
        static IntPtr n_GetConfigVersion (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ConfigVersion);
        }
#pragma warning restore 0169

        static IntPtr id_getConfigVersion;
        /// <summary>
        /// Protected string accessor for getConfigVersion. Subclasses can read it, or override it
        /// to change what Java receives from getConfigVersion on their instances.
        /// </summary>
        protected virtual unsafe string ConfigVersion {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getConfigVersion' and count(parameter)=0]"
            [Register ("getConfigVersion", "()Ljava/lang/String;", "GetGetConfigVersionHandler")]
            get {
                if (id_getConfigVersion == IntPtr.Zero)
                    id_getConfigVersion = JNIEnv.GetMethodID (class_ref, "getConfigVersion", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getConfigVersion), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getConfigVersion", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getCustomConfigMeta callbacks.
        /// </summary>
        static Delegate cb_getCustomConfigMeta;
#pragma warning disable 0169
        static Delegate GetGetCustomConfigMetaHandler ()
        {
            if (cb_getCustomConfigMeta == null)
                cb_getCustomConfigMeta = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCustomConfigMeta);
            return cb_getCustomConfigMeta;
        }
#pragma warning restore 0169

        /// <summary>
        /// Converts the override's dictionary into a local java.util.Map reference for the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetCustomConfigMeta (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle (__this.CustomConfigMeta);
        }
#pragma warning restore 0169

        static IntPtr id_getCustomConfigMeta;
        /// <summary>
        /// Protected dictionary view of getCustomConfigMeta. It uses the same FromJniHandle
        /// conversion and reference handover as ConfigMapParsed.
        /// </summary>
        protected virtual unsafe global::System.Collections.Generic.IDictionary<string, string> CustomConfigMeta {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getCustomConfigMeta' and count(parameter)=0]"
            [Register ("getCustomConfigMeta", "()Ljava/util/Map;", "GetGetCustomConfigMetaHandler")]
            get {
                if (id_getCustomConfigMeta == IntPtr.Zero)
                    id_getCustomConfigMeta = JNIEnv.GetMethodID (class_ref, "getCustomConfigMeta", "()Ljava/util/Map;");
                if (GetType () == ThresholdType)
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getCustomConfigMeta), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getCustomConfigMeta", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getDCSFormat. Its IntPtr result refers to a Java WebtrendsDCSFormat
        /// object.
        /// </summary>
        static Delegate cb_getDCSFormat;
#pragma warning disable 0169
        static Delegate GetGetDCSFormatHandler ()
        {
            if (cb_getDCSFormat == null)
                cb_getDCSFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDCSFormat);
            return cb_getDCSFormat;
        }
#pragma warning restore 0169

        /// <summary>
        /// JNIEnv.ToLocalJniHandle gives Java a new local reference to the Java object behind the
        /// returned WebtrendsDCSFormat, or a zero handle when the override returns null.
        /// </summary>
        static IntPtr n_GetDCSFormat (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.DCSFormat);
        }
#pragma warning restore 0169

        static IntPtr id_getDCSFormat;
        /// <summary>
        /// Returns the Java format object wrapped as WebtrendsDCSFormat. GetObject reuses a managed
        /// wrapper already registered for that Java object, or creates one, and with
        /// TransferLocalRef it takes over the local reference.
        /// </summary>
        public virtual unsafe global::Webtrends.Analytics.WebtrendsDCSFormat DCSFormat {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getDCSFormat' and count(parameter)=0]"
            [Register ("getDCSFormat", "()Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;", "GetGetDCSFormatHandler")]
            get {
                if (id_getDCSFormat == IntPtr.Zero)
                    id_getDCSFormat = JNIEnv.GetMethodID (class_ref, "getDCSFormat", "()Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;");
                // The return type in the JNI signature must name the exact Java class path. If
                // that class moves, the lookup fails at run time rather than at compile time.
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDCSFormat> (JNIEnv.CallObjectMethod  (Handle, id_getDCSFormat), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsDCSFormat> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDCSFormat", "()Lcom/webtrends/mobile/analytics/WebtrendsDCSFormat;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getDCSID callback.
        /// </summary>
        static Delegate cb_getDCSID;
#pragma warning disable 0169
        static Delegate GetGetDCSIDHandler ()
        {
            if (cb_getDCSID == null)
                cb_getDCSID = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDCSID);
            return cb_getDCSID;
        }
#pragma warning restore 0169

        /// <summary>
        /// Passes the override's DCSID value back to Java as a new local string.
        /// </summary>
        static IntPtr n_GetDCSID (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DCSID);
        }
#pragma warning restore 0169

        static IntPtr id_getDCSID;
        /// <summary>
        /// Reads getDCSID as a managed string. Like the other string getters, it releases the Java
        /// local reference inside GetString.
        /// </summary>
        public virtual unsafe string DCSID {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getDCSID' and count(parameter)=0]"
            [Register ("getDCSID", "()Ljava/lang/String;", "GetGetDCSIDHandler")]
            get {
                if (id_getDCSID == IntPtr.Zero)
                    id_getDCSID = JNIEnv.GetMethodID (class_ref, "getDCSID", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDCSID), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDCSID", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getDCURL callback.
        /// </summary>
        static Delegate cb_getDCURL;
#pragma warning disable 0169
        static Delegate GetGetDCURLHandler ()
        {
            if (cb_getDCURL == null)
                cb_getDCURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDCURL);
            return cb_getDCURL;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's DCURL value to Java as a new local string.
        /// </summary>
        static IntPtr n_GetDCURL (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.DCURL);
        }
#pragma warning restore 0169

        static IntPtr id_getDCURL;
        /// <summary>
        /// Reads getDCURL from Java. WTDCURL further down binds a separate Java method, getWTDCURL,
        /// so the two may return different strings.
        /// </summary>
        public virtual unsafe string DCURL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getDCURL' and count(parameter)=0]"
            [Register ("getDCURL", "()Ljava/lang/String;", "GetGetDCURLHandler")]
            get {
                if (id_getDCURL == IntPtr.Zero)
                    id_getDCURL = JNIEnv.GetMethodID (class_ref, "getDCURL", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getDCURL), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getDCURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getEventSVC callback.
        /// </summary>
        static Delegate cb_getEventSVC;
#pragma warning disable 0169
        static Delegate GetGetEventSVCHandler ()
        {
            if (cb_getEventSVC == null)
                cb_getEventSVC = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventSVC);
            return cb_getEventSVC;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's EventSVC value to Java as a new local string.
        /// </summary>
        static IntPtr n_GetEventSVC (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.EventSVC);
        }
#pragma warning restore 0169

        static IntPtr id_getEventSVC;
        /// <summary>
        /// Reads getEventSVC as a managed string, with null passed through as null.
        /// </summary>
        public virtual unsafe string EventSVC {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getEventSVC' and count(parameter)=0]"
            [Register ("getEventSVC", "()Ljava/lang/String;", "GetGetEventSVCHandler")]
            get {
                if (id_getEventSVC == IntPtr.Zero)
                    id_getEventSVC = JNIEnv.GetMethodID (class_ref, "getEventSVC", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getEventSVC), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventSVC", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for getEventTableSizeMaximum. Its int result needs no reference handling.
        /// </summary>
        static Delegate cb_getEventTableSizeMaximum;
#pragma warning disable 0169
        static Delegate GetGetEventTableSizeMaximumHandler ()
        {
            if (cb_getEventTableSizeMaximum == null)
                cb_getEventTableSizeMaximum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEventTableSizeMaximum);
            return cb_getEventTableSizeMaximum;
        }
#pragma warning restore 0169

        /// <summary>
        /// Hands the override's 32-bit value straight back to Java.
        /// </summary>
        static int n_GetEventTableSizeMaximum (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.EventTableSizeMaximum;
        }
#pragma warning restore 0169

        static IntPtr id_getEventTableSizeMaximum;
        /// <summary>
        /// Binds getEventTableSizeMaximum through '()I'. The value is whatever the Java object
        /// holds, and the binding does no range checking.
        /// </summary>
        public virtual unsafe int EventTableSizeMaximum {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getEventTableSizeMaximum' and count(parameter)=0]"
            [Register ("getEventTableSizeMaximum", "()I", "GetGetEventTableSizeMaximumHandler")]
            get {
                if (id_getEventTableSizeMaximum == IntPtr.Zero)
                    id_getEventTableSizeMaximum = JNIEnv.GetMethodID (class_ref, "getEventTableSizeMaximum", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getEventTableSizeMaximum);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getEventTableSizeMaximum", "()I"));
            }
        }

        /// <summary>
        /// The delegate returns bool to match the 'Z' code of isDebug, a Java boolean.
        /// </summary>
        static Delegate cb_isDebug;
#pragma warning disable 0169
        static Delegate GetIsDebugHandler ()
        {
            if (cb_isDebug == null)
                cb_isDebug = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsDebug);
            return cb_isDebug;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's flag to Java. No reference is created for a boolean result.
        /// </summary>
        static bool n_IsDebug (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsDebug;
        }
#pragma warning restore 0169

        static IntPtr id_isDebug;
        /// <summary>
        /// Reads isDebug through '()Z'. CallBooleanMethod maps the Java boolean to a C# bool.
        /// </summary>
        public virtual unsafe bool IsDebug {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='isDebug' and count(parameter)=0]"
            [Register ("isDebug", "()Z", "GetIsDebugHandler")]
            get {
                if (id_isDebug == IntPtr.Zero)
                    id_isDebug = JNIEnv.GetMethodID (class_ref, "isDebug", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isDebug);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isDebug", "()Z"));
            }
        }

        /// <summary>
        /// Delegate cache for the isEnabled callback.
        /// </summary>
        static Delegate cb_isEnabled;
#pragma warning disable 0169
        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
            return cb_isEnabled;
        }
#pragma warning restore 0169

        /// <summary>
        /// Lets a managed subclass decide what Java sees from isEnabled on its own instances.
        /// </summary>
        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsEnabled;
        }
#pragma warning restore 0169

        static IntPtr id_isEnabled;
        /// <summary>
        /// Reads isEnabled from the Java object on every access. Nothing is cached on the managed
        /// side, so changes made in Java show up on the next read.
        /// </summary>
        public virtual unsafe bool IsEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='isEnabled' and count(parameter)=0]"
            [Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
            get {
                if (id_isEnabled == IntPtr.Zero)
                    id_isEnabled = JNIEnv.GetMethodID (class_ref, "isEnabled", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isEnabled);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isEnabled", "()Z"));
            }
        }

        /// <summary>
        /// Delegate cache for the isStackTraceCapture callback.
        /// </summary>
        static Delegate cb_isStackTraceCapture;
#pragma warning disable 0169
        static Delegate GetIsStackTraceCaptureHandler ()
        {
            if (cb_isStackTraceCapture == null)
                cb_isStackTraceCapture = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsStackTraceCapture);
            return cb_isStackTraceCapture;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's IsStackTraceCapture flag to the Java caller.
        /// </summary>
        static bool n_IsStackTraceCapture (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsStackTraceCapture;
        }
#pragma warning restore 0169

        static IntPtr id_isStackTraceCapture;
        /// <summary>
        /// Reads isStackTraceCapture through '()Z'. StackTraceLines further down is a separate int
        /// getter.
        /// </summary>
        public virtual unsafe bool IsStackTraceCapture {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='isStackTraceCapture' and count(parameter)=0]"
            [Register ("isStackTraceCapture", "()Z", "GetIsStackTraceCaptureHandler")]
            get {
                if (id_isStackTraceCapture == IntPtr.Zero)
                    id_isStackTraceCapture = JNIEnv.GetMethodID (class_ref, "isStackTraceCapture", "()Z");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallBooleanMethod  (Handle, id_isStackTraceCapture);
                else
                    return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isStackTraceCapture", "()Z"));
            }
        }

        /// <summary>
        /// Delegate cache for getLastCheckTime. The result is an object reference because the Java
        /// return type is the boxed java.lang.Long, not a primitive long.
        /// </summary>
        static Delegate cb_getLastCheckTime;
#pragma warning disable 0169
        static Delegate GetGetLastCheckTimeHandler ()
        {
            if (cb_getLastCheckTime == null)
                cb_getLastCheckTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastCheckTime);
            return cb_getLastCheckTime;
        }
#pragma warning restore 0169

        /// <summary>
        /// ToLocalJniHandle returns a new local reference to the Java Long behind the managed
        /// value, or a zero handle when the override returns null.
        /// </summary>
        static IntPtr n_GetLastCheckTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.LastCheckTime);
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for the setter side of LastCheckTime. It is kept apart from the getter's
        /// cache because Java registers setLastCheckTime as its own method.
        /// </summary>
        static Delegate cb_setLastCheckTime_Ljava_lang_Long_;
#pragma warning disable 0169
        /// <summary>
        /// Uses an Action delegate because setLastCheckTime returns void. The third IntPtr is the
        /// Java Long argument.
        /// </summary>
        static Delegate GetSetLastCheckTime_Ljava_lang_Long_Handler ()
        {
            if (cb_setLastCheckTime_Ljava_lang_Long_ == null)
                cb_setLastCheckTime_Ljava_lang_Long_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastCheckTime_Ljava_lang_Long_);
            return cb_setLastCheckTime_Ljava_lang_Long_;
        }

        /// <summary>
        /// Wraps the incoming Long without taking ownership, since the argument reference belongs
        /// to the Java caller, and then runs the managed setter. A subclass that overrides the
        /// setter therefore sees Java writes too.
        /// </summary>
        static void n_SetLastCheckTime_Ljava_lang_Long_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Lang.Long p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.LastCheckTime = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// Getter and setter each cache their own method ID, because they are different Java
        /// methods with different signatures.
        /// </summary>
        static IntPtr id_getLastCheckTime;
        static IntPtr id_setLastCheckTime_Ljava_lang_Long_;
        /// <summary>
        /// Protected read-write property over getLastCheckTime and setLastCheckTime. The boxed
        /// Java.Lang.Long type lets the value be null on both sides, unlike the primitive long
        /// getters in this class.
        /// </summary>
        protected virtual unsafe global::Java.Lang.Long LastCheckTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getLastCheckTime' and count(parameter)=0]"
            [Register ("getLastCheckTime", "()Ljava/lang/Long;", "GetGetLastCheckTimeHandler")]
            get {
                // GetObject wraps the returned Long and takes over its local reference. A zero
                // handle comes back as null.
                if (id_getLastCheckTime == IntPtr.Zero)
                    id_getLastCheckTime = JNIEnv.GetMethodID (class_ref, "getLastCheckTime", "()Ljava/lang/Long;");
                if (GetType () == ThresholdType)
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallObjectMethod  (Handle, id_getLastCheckTime), JniHandleOwnership.TransferLocalRef);
                else
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getLastCheckTime", "()Ljava/lang/Long;")), JniHandleOwnership.TransferLocalRef);
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='setLastCheckTime' and count(parameter)=1 and parameter[1][@type='java.lang.Long']]"
            [Register ("setLastCheckTime", "(Ljava/lang/Long;)V", "GetSetLastCheckTime_Ljava_lang_Long_Handler")]
            set {
                // The setter ID is resolved separately on first write, using the
                // '(Ljava/lang/Long;)V' signature.
                if (id_setLastCheckTime_Ljava_lang_Long_ == IntPtr.Zero)
                    id_setLastCheckTime_Ljava_lang_Long_ = JNIEnv.GetMethodID (class_ref, "setLastCheckTime", "(Ljava/lang/Long;)V");
                // One JValue slot on the stack holds the single argument. The array lives only for
                // this call, which is all JNI needs.
                JValue* __args = stackalloc JValue [1];
                // The JValue carries the Java handle of the Long value. The order of slots must
                // match the order of parameters in the JNI signature.
                __args [0] = new JValue (value);
                // The same threshold rule as the getters: a subclass instance calls the Java
                // setter non-virtually so that an overriding managed setter can call base without
                // recursing.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setLastCheckTime_Ljava_lang_Long_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setLastCheckTime", "(Ljava/lang/Long;)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getMaxRetryCount.
        /// </summary>
        static Delegate cb_getMaxRetryCount;
#pragma warning disable 0169
        static Delegate GetGetMaxRetryCountHandler ()
        {
            if (cb_getMaxRetryCount == null)
                cb_getMaxRetryCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMaxRetryCount);
            return cb_getMaxRetryCount;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's retry count to Java as a plain int.
        /// </summary>
        static int n_GetMaxRetryCount (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MaxRetryCount;
        }
#pragma warning restore 0169

        static IntPtr id_getMaxRetryCount;
        /// <summary>
        /// Binds getMaxRetryCount through '()I'. Compare RetriesBeforeSleep, which binds a
        /// different Java method, getRetriesBeforeSleep.
        /// </summary>
        public virtual unsafe int MaxRetryCount {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getMaxRetryCount' and count(parameter)=0]"
            [Register ("getMaxRetryCount", "()I", "GetGetMaxRetryCountHandler")]
            get {
                if (id_getMaxRetryCount == IntPtr.Zero)
                    id_getMaxRetryCount = JNIEnv.GetMethodID (class_ref, "getMaxRetryCount", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getMaxRetryCount);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMaxRetryCount", "()I"));
            }
        }

        /// <summary>
        /// Delegate cache for the getter side of MetaHashCode.
        /// </summary>
        static Delegate cb_getMetaHashCode;
#pragma warning disable 0169
        static Delegate GetGetMetaHashCodeHandler ()
        {
            if (cb_getMetaHashCode == null)
                cb_getMetaHashCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetMetaHashCode);
            return cb_getMetaHashCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's int to Java; no reference is involved.
        /// </summary>
        static int n_GetMetaHashCode (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MetaHashCode;
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate cache for setMetaHashCode. Java calls it with an int argument, which arrives as
        /// a plain value.
        /// </summary>
        static Delegate cb_setMetaHashCode_I;
#pragma warning disable 0169
        static Delegate GetSetMetaHashCode_IHandler ()
        {
            if (cb_setMetaHashCode_I == null)
                cb_setMetaHashCode_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetMetaHashCode_I);
            return cb_setMetaHashCode_I;
        }

        /// <summary>
        /// Runs the managed setter, which may be an override, for a Java call to setMetaHashCode.
        /// The int argument needs no ownership handling.
        /// </summary>
        static void n_SetMetaHashCode_I (IntPtr jnienv, IntPtr native__this, int p0)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.MetaHashCode = p0;
        }
#pragma warning restore 0169

        /// <summary>
        /// The getter ID and the setter ID below are cached independently and filled on first use
        /// of each.
        /// </summary>
        static IntPtr id_getMetaHashCode;
        static IntPtr id_setMetaHashCode_I;
        /// <summary>
        /// Protected read-write int property over getMetaHashCode and setMetaHashCode. The name is
        /// the Java method's and is unrelated to .NET GetHashCode.
        /// </summary>
        protected virtual unsafe int MetaHashCode {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getMetaHashCode' and count(parameter)=0]"
            [Register ("getMetaHashCode", "()I", "GetGetMetaHashCodeHandler")]
            get {
                if (id_getMetaHashCode == IntPtr.Zero)
                    id_getMetaHashCode = JNIEnv.GetMethodID (class_ref, "getMetaHashCode", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getMetaHashCode);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMetaHashCode", "()I"));
            }
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='setMetaHashCode' and count(parameter)=1 and parameter[1][@type='int']]"
            [Register ("setMetaHashCode", "(I)V", "GetSetMetaHashCode_IHandler")]
            set {
                // Resolves setMetaHashCode with signature '(I)V': one int parameter and no result.
                if (id_setMetaHashCode_I == IntPtr.Zero)
                    id_setMetaHashCode_I = JNIEnv.GetMethodID (class_ref, "setMetaHashCode", "(I)V");
                // A single stack slot holds the int argument. new JValue(int) stores it as a Java
                // int, so the full 32-bit value passes through.
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (value);
                // Worked case: a subclass override of the setter calls base.MetaHashCode = 7.
                // GetType() differs from ThresholdType, so the Java setMetaHashCode runs
                // non-virtually with 7 and does not loop back into the override.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setMetaHashCode_I, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setMetaHashCode", "(I)V"), __args);
            }
        }

        /// <summary>
        /// Delegate cache for getMonitorCheckTime. It returns long to match the Java 'J' code.
        /// </summary>
        static Delegate cb_getMonitorCheckTime;
#pragma warning disable 0169
        static Delegate GetGetMonitorCheckTimeHandler ()
        {
            if (cb_getMonitorCheckTime == null)
                cb_getMonitorCheckTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetMonitorCheckTime);
            return cb_getMonitorCheckTime;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's 64-bit value to Java unchanged.
        /// </summary>
        static long n_GetMonitorCheckTime (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MonitorCheckTime;
        }
#pragma warning restore 0169

        static IntPtr id_getMonitorCheckTime;
        /// <summary>
        /// Reads getMonitorCheckTime as a C# long through CallLongMethod.
        /// </summary>
        public virtual unsafe long MonitorCheckTime {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getMonitorCheckTime' and count(parameter)=0]"
            [Register ("getMonitorCheckTime", "()J", "GetGetMonitorCheckTimeHandler")]
            get {
                if (id_getMonitorCheckTime == IntPtr.Zero)
                    id_getMonitorCheckTime = JNIEnv.GetMethodID (class_ref, "getMonitorCheckTime", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getMonitorCheckTime);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMonitorCheckTime", "()J"));
            }
        }

        /// <summary>
        /// Delegate cache for getResponseTimeout.
        /// </summary>
        static Delegate cb_getResponseTimeout;
#pragma warning disable 0169
        static Delegate GetGetResponseTimeoutHandler ()
        {
            if (cb_getResponseTimeout == null)
                cb_getResponseTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetResponseTimeout);
            return cb_getResponseTimeout;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's timeout to Java as a plain int.
        /// </summary>
        static int n_GetResponseTimeout (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ResponseTimeout;
        }
#pragma warning restore 0169

        static IntPtr id_getResponseTimeout;
        /// <summary>
        /// Binds getResponseTimeout through '()I', so it is an int. SessionTimeout, by contrast, is
        /// a long.
        /// </summary>
        public virtual unsafe int ResponseTimeout {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getResponseTimeout' and count(parameter)=0]"
            [Register ("getResponseTimeout", "()I", "GetGetResponseTimeoutHandler")]
            get {
                if (id_getResponseTimeout == IntPtr.Zero)
                    id_getResponseTimeout = JNIEnv.GetMethodID (class_ref, "getResponseTimeout", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getResponseTimeout);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getResponseTimeout", "()I"));
            }
        }

        /// <summary>
        /// Delegate cache for getRetriesBeforeSleep.
        /// </summary>
        static Delegate cb_getRetriesBeforeSleep;
#pragma warning disable 0169
        static Delegate GetGetRetriesBeforeSleepHandler ()
        {
            if (cb_getRetriesBeforeSleep == null)
                cb_getRetriesBeforeSleep = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetRetriesBeforeSleep);
            return cb_getRetriesBeforeSleep;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's value to Java as a plain int.
        /// </summary>
        static int n_GetRetriesBeforeSleep (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RetriesBeforeSleep;
        }
#pragma warning restore 0169

        static IntPtr id_getRetriesBeforeSleep;
        /// <summary>
        /// Reads getRetriesBeforeSleep from the Java object on every access.
        /// </summary>
        public virtual unsafe int RetriesBeforeSleep {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getRetriesBeforeSleep' and count(parameter)=0]"
            [Register ("getRetriesBeforeSleep", "()I", "GetGetRetriesBeforeSleepHandler")]
            get {
                if (id_getRetriesBeforeSleep == IntPtr.Zero)
                    id_getRetriesBeforeSleep = JNIEnv.GetMethodID (class_ref, "getRetriesBeforeSleep", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getRetriesBeforeSleep);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getRetriesBeforeSleep", "()I"));
            }
        }

        /// <summary>
        /// Delegate cache for getSessionMax. It returns long because the Java method returns a
        /// primitive long.
        /// </summary>
        static Delegate cb_getSessionMax;
#pragma warning disable 0169
        static Delegate GetGetSessionMaxHandler ()
        {
            if (cb_getSessionMax == null)
                cb_getSessionMax = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionMax);
            return cb_getSessionMax;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's 64-bit value to Java.
        /// </summary>
        static long n_GetSessionMax (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SessionMax;
        }
#pragma warning restore 0169

        static IntPtr id_getSessionMax;
        /// <summary>
        /// Binds getSessionMax through '()J'. Callers should keep the value in a long, because
        /// narrowing it to int could lose high bits.
        /// </summary>
        public virtual unsafe long SessionMax {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getSessionMax' and count(parameter)=0]"
            [Register ("getSessionMax", "()J", "GetGetSessionMaxHandler")]
            get {
                if (id_getSessionMax == IntPtr.Zero)
                    id_getSessionMax = JNIEnv.GetMethodID (class_ref, "getSessionMax", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getSessionMax);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionMax", "()J"));
            }
        }

        /// <summary>
        /// Delegate cache for getSessionTimeout.
        /// </summary>
        static Delegate cb_getSessionTimeout;
#pragma warning disable 0169
        static Delegate GetGetSessionTimeoutHandler ()
        {
            if (cb_getSessionTimeout == null)
                cb_getSessionTimeout = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionTimeout);
            return cb_getSessionTimeout;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's long value to Java unchanged.
        /// </summary>
        static long n_GetSessionTimeout (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SessionTimeout;
        }
#pragma warning restore 0169

        static IntPtr id_getSessionTimeout;
        /// <summary>
        /// Reads getSessionTimeout through CallLongMethod. Whether the value is 0 or negative is
        /// decided on the Java side; the binding passes it through untouched.
        /// </summary>
        public virtual unsafe long SessionTimeout {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getSessionTimeout' and count(parameter)=0]"
            [Register ("getSessionTimeout", "()J", "GetGetSessionTimeoutHandler")]
            get {
                if (id_getSessionTimeout == IntPtr.Zero)
                    id_getSessionTimeout = JNIEnv.GetMethodID (class_ref, "getSessionTimeout", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getSessionTimeout);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSessionTimeout", "()J"));
            }
        }

        /// <summary>
        /// Delegate cache for getSleepBetweenSends.
        /// </summary>
        static Delegate cb_getSleepBetweenSends;
#pragma warning disable 0169
        static Delegate GetGetSleepBetweenSendsHandler ()
        {
            if (cb_getSleepBetweenSends == null)
                cb_getSleepBetweenSends = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSleepBetweenSends);
            return cb_getSleepBetweenSends;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's long value to Java.
        /// </summary>
        static long n_GetSleepBetweenSends (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SleepBetweenSends;
        }
#pragma warning restore 0169

        static IntPtr id_getSleepBetweenSends;
        /// <summary>
        /// Binds getSleepBetweenSends as a long, while SleepTimeAfter500 below is an int. Code that
        /// combines the two should widen the int first.
        /// </summary>
        public virtual unsafe long SleepBetweenSends {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getSleepBetweenSends' and count(parameter)=0]"
            [Register ("getSleepBetweenSends", "()J", "GetGetSleepBetweenSendsHandler")]
            get {
                if (id_getSleepBetweenSends == IntPtr.Zero)
                    id_getSleepBetweenSends = JNIEnv.GetMethodID (class_ref, "getSleepBetweenSends", "()J");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallLongMethod  (Handle, id_getSleepBetweenSends);
                else
                    return JNIEnv.CallNonvirtualLongMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSleepBetweenSends", "()J"));
            }
        }

        /// <summary>
        /// Delegate cache for getSleepTimeAfter500.
        /// </summary>
        static Delegate cb_getSleepTimeAfter500;
#pragma warning disable 0169
        static Delegate GetGetSleepTimeAfter500Handler ()
        {
            if (cb_getSleepTimeAfter500 == null)
                cb_getSleepTimeAfter500 = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSleepTimeAfter500);
            return cb_getSleepTimeAfter500;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's int to Java.
        /// </summary>
        static int n_GetSleepTimeAfter500 (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.SleepTimeAfter500;
        }
#pragma warning restore 0169

        static IntPtr id_getSleepTimeAfter500;
        /// <summary>
        /// Reads getSleepTimeAfter500 through '()I'. The name is kept exactly as in the Java
        /// method.
        /// </summary>
        public virtual unsafe int SleepTimeAfter500 {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getSleepTimeAfter500' and count(parameter)=0]"
            [Register ("getSleepTimeAfter500", "()I", "GetGetSleepTimeAfter500Handler")]
            get {
                if (id_getSleepTimeAfter500 == IntPtr.Zero)
                    id_getSleepTimeAfter500 = JNIEnv.GetMethodID (class_ref, "getSleepTimeAfter500", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getSleepTimeAfter500);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getSleepTimeAfter500", "()I"));
            }
        }

        /// <summary>
        /// Delegate cache for getStackTraceLines.
        /// </summary>
        static Delegate cb_getStackTraceLines;
#pragma warning disable 0169
        static Delegate GetGetStackTraceLinesHandler ()
        {
            if (cb_getStackTraceLines == null)
                cb_getStackTraceLines = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetStackTraceLines);
            return cb_getStackTraceLines;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's line count to Java as a plain int.
        /// </summary>
        static int n_GetStackTraceLines (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.StackTraceLines;
        }
#pragma warning restore 0169

        static IntPtr id_getStackTraceLines;
        /// <summary>
        /// Binds getStackTraceLines, an int read on every access with no managed caching.
        /// </summary>
        public virtual unsafe int StackTraceLines {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getStackTraceLines' and count(parameter)=0]"
            [Register ("getStackTraceLines", "()I", "GetGetStackTraceLinesHandler")]
            get {
                if (id_getStackTraceLines == IntPtr.Zero)
                    id_getStackTraceLines = JNIEnv.GetMethodID (class_ref, "getStackTraceLines", "()I");
                if (GetType () == ThresholdType)
                    return JNIEnv.CallIntMethod  (Handle, id_getStackTraceLines);
                else
                    return JNIEnv.CallNonvirtualIntMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStackTraceLines", "()I"));
            }
        }

        /// <summary>
        /// Delegate cache for getStoredConfigMap. Its result is a Map reference.
        /// </summary>
        static Delegate cb_getStoredConfigMap;
#pragma warning disable 0169
        static Delegate GetGetStoredConfigMapHandler ()
        {
            if (cb_getStoredConfigMap == null)
                cb_getStoredConfigMap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStoredConfigMap);
            return cb_getStoredConfigMap;
        }
#pragma warning restore 0169

        /// <summary>
        /// Converts the override's dictionary to a local java.util.Map reference for the Java
        /// caller.
        /// </summary>
        static IntPtr n_GetStoredConfigMap (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JavaDictionary<string, string>.ToLocalJniHandle (__this.StoredConfigMap);
        }
#pragma warning restore 0169

        static IntPtr id_getStoredConfigMap;
        /// <summary>
        /// Protected dictionary view of getStoredConfigMap. It uses the same FromJniHandle
        /// conversion as the other map getters, and its local reference passes to the wrapper
        /// through TransferLocalRef.
        /// </summary>
        protected virtual unsafe global::System.Collections.Generic.IDictionary<string, string> StoredConfigMap {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getStoredConfigMap' and count(parameter)=0]"
            [Register ("getStoredConfigMap", "()Ljava/util/Map;", "GetGetStoredConfigMapHandler")]
            get {
                if (id_getStoredConfigMap == IntPtr.Zero)
                    id_getStoredConfigMap = JNIEnv.GetMethodID (class_ref, "getStoredConfigMap", "()Ljava/util/Map;");
                if (GetType () == ThresholdType)
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallObjectMethod  (Handle, id_getStoredConfigMap), JniHandleOwnership.TransferLocalRef);
                else
                    return JavaDictionary<string, string>.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStoredConfigMap", "()Ljava/util/Map;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getTZ callback.
        /// </summary>
        static Delegate cb_getTZ;
#pragma warning disable 0169
        static Delegate GetGetTZHandler ()
        {
            if (cb_getTZ == null)
                cb_getTZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTZ);
            return cb_getTZ;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's TZ string to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetTZ (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.TZ);
        }
#pragma warning restore 0169

        static IntPtr id_getTZ;
        /// <summary>
        /// Reads getTZ as a managed string. The name matches the Java method, and the binding does
        /// not parse or check the value.
        /// </summary>
        public virtual unsafe string TZ {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getTZ' and count(parameter)=0]"
            [Register ("getTZ", "()Ljava/lang/String;", "GetGetTZHandler")]
            get {
                if (id_getTZ == IntPtr.Zero)
                    id_getTZ = JNIEnv.GetMethodID (class_ref, "getTZ", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getTZ), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getTZ", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for the getWTDCURL callback.
        /// </summary>
        static Delegate cb_getWTDCURL;
#pragma warning disable 0169
        static Delegate GetGetWTDCURLHandler ()
        {
            if (cb_getWTDCURL == null)
                cb_getWTDCURL = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWTDCURL);
            return cb_getWTDCURL;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the override's WTDCURL string to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetWTDCURL (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.WTDCURL);
        }
#pragma warning restore 0169

        static IntPtr id_getWTDCURL;
        /// <summary>
        /// Reads getWTDCURL, a different Java method from getDCURL, so the two properties are not
        /// interchangeable.
        /// </summary>
        public virtual unsafe string WTDCURL {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='getWTDCURL' and count(parameter)=0]"
            [Register ("getWTDCURL", "()Ljava/lang/String;", "GetGetWTDCURLHandler")]
            get {
                if (id_getWTDCURL == IntPtr.Zero)
                    id_getWTDCURL = JNIEnv.GetMethodID (class_ref, "getWTDCURL", "()Ljava/lang/String;");
                if (GetType () == ThresholdType)
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getWTDCURL), JniHandleOwnership.TransferLocalRef);
                else
                    return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getWTDCURL", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Delegate cache for captureApplicationShutdownEvent. This member is bound as a method
        /// rather than a property, but the callback scheme is the same.
        /// </summary>
        static Delegate cb_captureApplicationShutdownEvent;
#pragma warning disable 0169
        static Delegate GetCaptureApplicationShutdownEventHandler ()
        {
            if (cb_captureApplicationShutdownEvent == null)
                cb_captureApplicationShutdownEvent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CaptureApplicationShutdownEvent);
            return cb_captureApplicationShutdownEvent;
        }
#pragma warning restore 0169

        /// <summary>
        /// Calls the managed CaptureApplicationShutdownEvent, which may be an override, and returns
        /// its bool to Java.
        /// </summary>
        static bool n_CaptureApplicationShutdownEvent (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.CaptureApplicationShutdownEvent ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the virtual path of captureApplicationShutdownEvent.
        /// </summary>
        static IntPtr id_captureApplicationShutdownEvent;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='captureApplicationShutdownEvent' and count(parameter)=0]"
        [Register ("captureApplicationShutdownEvent", "()Z", "GetCaptureApplicationShutdownEventHandler")]
        public virtual unsafe bool CaptureApplicationShutdownEvent ()
        {
            // The ID is resolved on first call with signature '()Z'.
            if (id_captureApplicationShutdownEvent == IntPtr.Zero)
                id_captureApplicationShutdownEvent = JNIEnv.GetMethodID (class_ref, "captureApplicationShutdownEvent", "()Z");
            // Boolean result. A subclass instance takes the non-virtual branch, so an override
            // that calls the base method gets the Java answer.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_captureApplicationShutdownEvent);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "captureApplicationShutdownEvent", "()Z"));
        }

        /// <summary>
        /// Delegate cache for setConfigSetting. It is an Action because the Java method returns
        /// void and takes two strings and a boolean.
        /// </summary>
        static Delegate cb_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z;
#pragma warning disable 0169
        /// <summary>
        /// Builds the five-argument delegate once: the JNI environment, this, two string references
        /// and a bool.
        /// </summary>
        static Delegate GetSetConfigSetting_Ljava_lang_String_Ljava_lang_String_ZHandler ()
        {
            if (cb_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z == null)
                cb_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_SetConfigSetting_Ljava_lang_String_Ljava_lang_String_Z);
            return cb_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Copies both Java string arguments into managed strings without taking ownership of them,
        /// because the references stay with the Java caller, and then runs the managed
        /// SetConfigSetting.
        /// </summary>
        static void n_SetConfigSetting_Ljava_lang_String_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, bool p2)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetConfigSetting (p0, p1, p2);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setConfigSetting with signature
        /// '(Ljava/lang/String;Ljava/lang/String;Z)V'.
        /// </summary>
        static IntPtr id_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='setConfigSetting' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
        [Register ("setConfigSetting", "(Ljava/lang/String;Ljava/lang/String;Z)V", "GetSetConfigSetting_Ljava_lang_String_Ljava_lang_String_ZHandler")]
        public virtual unsafe void SetConfigSetting (string p0, string p1, bool p2)
        {
            // Resolved on first call and cached for all instances.
            if (id_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z == IntPtr.Zero)
                id_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z = JNIEnv.GetMethodID (class_ref, "setConfigSetting", "(Ljava/lang/String;Ljava/lang/String;Z)V");
            // Each managed string becomes a new Java local string. These references belong to this
            // method and are released in the finally block below.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The try block covers the call, so the two local strings are released even if the
            // Java method throws and the exception surfaces in managed code.
            try {
                // Three stack slots hold the arguments, in the order of the JNI signature: string,
                // string, boolean.
                JValue* __args = stackalloc JValue [3];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // The bool goes in as a Java boolean; only the string arguments need reference
                // handling.
                __args [2] = new JValue (p2);
                // Same threshold rule: a subclass instance calls the Java setConfigSetting
                // non-virtually, so an override can call base without recursing.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setConfigSetting_Ljava_lang_String_Ljava_lang_String_Z, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setConfigSetting", "(Ljava/lang/String;Ljava/lang/String;Z)V"), __args);
            } finally {
                // Deleting the local references in finally keeps repeated calls from a long-lived
                // native frame from piling up local references.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Delegate cache for setCustomConfigMeta, which takes two strings and returns void.
        /// </summary>
        static Delegate cb_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the four-argument Action once and then reuses it.
        /// </summary>
        static Delegate GetSetCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_);
            return cb_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Copies both borrowed Java strings and runs the protected managed SetCustomConfigMeta,
        /// which may be overridden.
        /// </summary>
        static void n_SetCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.SetCustomConfigMeta (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for setCustomConfigMeta with signature
        /// '(Ljava/lang/String;Ljava/lang/String;)V'.
        /// </summary>
        static IntPtr id_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='setCustomConfigMeta' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("setCustomConfigMeta", "(Ljava/lang/String;Ljava/lang/String;)V", "GetSetCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_Handler")]
        protected virtual unsafe void SetCustomConfigMeta (string p0, string p1)
        {
            // Resolved on first call and then cached.
            if (id_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setCustomConfigMeta", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Both arguments become new local Java strings, which the finally block below
            // releases.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The finally block runs whether or not the Java call throws.
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // Protected member, so only subclass code calls it. The threshold check still
                // applies because such a subclass may override this method too.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_setCustomConfigMeta_Ljava_lang_String_Ljava_lang_String_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setCustomConfigMeta", "(Ljava/lang/String;Ljava/lang/String;)V"), __args);
            } finally {
                // Releases the two argument strings in the same way as SetConfigSetting.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Delegate cache for updateConfig, whose arguments are a String and a java.util.Map.
        /// </summary>
        static Delegate cb_updateConfig_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the Action once; the two IntPtr arguments are the string reference and the Map
        /// reference.
        /// </summary>
        static Delegate GetUpdateConfig_Ljava_lang_String_Ljava_util_Map_Handler ()
        {
            if (cb_updateConfig_Ljava_lang_String_Ljava_util_Map_ == null)
                cb_updateConfig_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateConfig_Ljava_lang_String_Ljava_util_Map_);
            return cb_updateConfig_Ljava_lang_String_Ljava_util_Map_;
        }

        /// <summary>
        /// Wraps the incoming Map as IDictionary&lt;string, string&gt; with DoNotTransfer, because
        /// the reference still belongs to the Java caller, and runs the managed UpdateConfig.
        /// </summary>
        static void n_UpdateConfig_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string> p1 = JavaDictionary<string, string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateConfig (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for updateConfig with signature '(Ljava/lang/String;Ljava/util/Map;)V'.
        /// </summary>
        static IntPtr id_updateConfig_Ljava_lang_String_Ljava_util_Map_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='updateConfig' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Map']]"
        [Register ("updateConfig", "(Ljava/lang/String;Ljava/util/Map;)V", "GetUpdateConfig_Ljava_lang_String_Ljava_util_Map_Handler")]
        public virtual unsafe void UpdateConfig (string p0, global::System.Collections.Generic.IDictionary<string, string> p1)
        {
            // Resolved on first call and then cached.
            if (id_updateConfig_Ljava_lang_String_Ljava_util_Map_ == IntPtr.Zero)
                id_updateConfig_Ljava_lang_String_Ljava_util_Map_ = JNIEnv.GetMethodID (class_ref, "updateConfig", "(Ljava/lang/String;Ljava/util/Map;)V");
            // The string argument becomes a new local Java string.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            // JavaDictionary.ToLocalJniHandle gives a local java.util.Map reference for the
            // managed dictionary. That reference belongs to this method as well.
            IntPtr native_p1 = JavaDictionary<string, string>.ToLocalJniHandle (p1);
            // Both local references are released in finally, whether the Java call returns or
            // throws.
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // Subclass instances call the Java updateConfig non-virtually, as with the other
                // overridable members.
                if (GetType () == ThresholdType)
                    JNIEnv.CallVoidMethod (Handle, id_updateConfig_Ljava_lang_String_Ljava_util_Map_, __args);
                else
                    JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "updateConfig", "(Ljava/lang/String;Ljava/util/Map;)V"), __args);
            } finally {
                // Deletes both argument references. The Map reference must not be used after this
                // point.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Delegate cache for useRandomBackoff, a no-argument Java method that returns a boolean.
        /// </summary>
        static Delegate cb_useRandomBackoff;
#pragma warning disable 0169
        static Delegate GetUseRandomBackoffHandler ()
        {
            if (cb_useRandomBackoff == null)
                cb_useRandomBackoff = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseRandomBackoff);
            return cb_useRandomBackoff;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the managed UseRandomBackoff result, which may come from an override, to the
        /// Java caller.
        /// </summary>
        static bool n_UseRandomBackoff (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UseRandomBackoff ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for the virtual path of useRandomBackoff.
        /// </summary>
        static IntPtr id_useRandomBackoff;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='useRandomBackoff' and count(parameter)=0]"
        [Register ("useRandomBackoff", "()Z", "GetUseRandomBackoffHandler")]
        public virtual unsafe bool UseRandomBackoff ()
        {
            // Resolved on first call with signature '()Z'.
            if (id_useRandomBackoff == IntPtr.Zero)
                id_useRandomBackoff = JNIEnv.GetMethodID (class_ref, "useRandomBackoff", "()Z");
            // Exact instances call virtually, and subclass instances call the bound class's method
            // non-virtually.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_useRandomBackoff);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useRandomBackoff", "()Z"));
        }

        /// <summary>
        /// Delegate cache for the useUncaughtExceptionHandler callback.
        /// </summary>
        static Delegate cb_useUncaughtExceptionHandler;
#pragma warning disable 0169
        static Delegate GetUseUncaughtExceptionHandlerHandler ()
        {
            if (cb_useUncaughtExceptionHandler == null)
                cb_useUncaughtExceptionHandler = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UseUncaughtExceptionHandler);
            return cb_useUncaughtExceptionHandler;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the managed UseUncaughtExceptionHandler result to Java.
        /// </summary>
        static bool n_UseUncaughtExceptionHandler (IntPtr jnienv, IntPtr native__this)
        {
            global::Webtrends.Analytics.WebtrendsConfig __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.UseUncaughtExceptionHandler ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID for useUncaughtExceptionHandler.
        /// </summary>
        static IntPtr id_useUncaughtExceptionHandler;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='useUncaughtExceptionHandler' and count(parameter)=0]"
        [Register ("useUncaughtExceptionHandler", "()Z", "GetUseUncaughtExceptionHandlerHandler")]
        public virtual unsafe bool UseUncaughtExceptionHandler ()
        {
            // Resolved on first call with signature '()Z'.
            if (id_useUncaughtExceptionHandler == IntPtr.Zero)
                id_useUncaughtExceptionHandler = JNIEnv.GetMethodID (class_ref, "useUncaughtExceptionHandler", "()Z");
            // Same threshold split as UseRandomBackoff.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod  (Handle, id_useUncaughtExceptionHandler);
            else
                return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "useUncaughtExceptionHandler", "()Z"));
        }

        /// <summary>
        /// Cached ID of the static Java validate(String, String). Static methods cannot be
        /// overridden, so this member has no callback delegate and no threshold check.
        /// </summary>
        static IntPtr id_validate_Ljava_lang_String_Ljava_lang_String_;
        // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig']/method[@name='validate' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register ("validate", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
        public static unsafe bool Validate (string p0, string p1)
        {
            // GetStaticMethodID is required here: a static method cannot be found with
            // GetMethodID.
            if (id_validate_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_validate_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "validate", "(Ljava/lang/String;Ljava/lang/String;)Z");
            // Both arguments become new local Java strings, which the finally block releases.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            // The try block makes sure both strings are released even if validate throws.
            try {
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue (native_p0);
                __args [1] = new JValue (native_p1);
                // Calls validate on class_ref itself, since no instance is involved; the finally
                // block releases the strings once the result is taken.
                return JNIEnv.CallStaticBooleanMethod (class_ref, id_validate_Ljava_lang_String_Ljava_lang_String_, __args);
            } finally {
                // Releases both argument strings once the static call is done.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']"
        [global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings", DoNotGenerateAcw=true)]
        public sealed class ConfigSettings : global::Java.Lang.Enum {
            /// <summary>
            /// Holds the stored class reference for the nested Java enum. FindClass fills it in on
            /// the first read of class_ref.
            /// </summary>
            internal static IntPtr java_class_handle;

            /// <summary>
            /// The nested Java class is named with '$' between the outer and inner names. Every
            /// field and method lookup in ConfigSettings depends on this name.
            /// </summary>
            internal static new IntPtr class_ref {
                get { return JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings", ref java_class_handle); }
            }

            /// <summary>
            /// Internal, so only this assembly and the runtime create wrappers. Enum values
            /// therefore come from Java through the static properties, GetEnum, ValueOf or Values.
            /// </summary>
            internal ConfigSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// ConfigSettings is sealed, so no managed subclass can exist. Its members call Java
            /// virtually without comparing GetType() against ThresholdType.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return class_ref; }
            }

            /// <summary>
            /// Reports this sealed type. No member of ConfigSettings reads it for a virtual or
            /// non-virtual choice.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (ConfigSettings); }
            }

            /// <summary>
            /// Cached field ID of the WT_DC_APP_CATEGORY constant. Each enum constant below uses
            /// the same pattern: look up the field ID once, read the static field on every access,
            /// and wrap the result.
            /// </summary>
            static IntPtr WT_DC_APP_CATEGORY_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_APP_CATEGORY']"
            [Register ("WT_DC_APP_CATEGORY")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcAppCategory {
                get {
                    // GetStaticFieldID needs both the field name and its type signature. If the
                    // Java constant is renamed, this lookup fails at run time, not at compile
                    // time.
                    if (WT_DC_APP_CATEGORY_jfieldId == IntPtr.Zero)
                        WT_DC_APP_CATEGORY_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_APP_CATEGORY", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    // GetStaticObjectField returns a new local reference to the enum constant on
                    // every read. GetObject takes over that local reference through
                    // TransferLocalRef and returns the managed ConfigSettings wrapper for the constant.
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_APP_CATEGORY_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_APP_NAME, read the same way as WtDcAppCategory.
            /// </summary>
            static IntPtr WT_DC_APP_NAME_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_APP_NAME']"
            [Register ("WT_DC_APP_NAME")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcAppName {
                get {
                    if (WT_DC_APP_NAME_jfieldId == IntPtr.Zero)
                        WT_DC_APP_NAME_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_APP_NAME", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_APP_NAME_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_APP_PUBLISHER.
            /// </summary>
            static IntPtr WT_DC_APP_PUBLISHER_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_APP_PUBLISHER']"
            [Register ("WT_DC_APP_PUBLISHER")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcAppPublisher {
                get {
                    if (WT_DC_APP_PUBLISHER_jfieldId == IntPtr.Zero)
                        WT_DC_APP_PUBLISHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_APP_PUBLISHER", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_APP_PUBLISHER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_APP_VERSION.
            /// </summary>
            static IntPtr WT_DC_APP_VERSION_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_APP_VERSION']"
            [Register ("WT_DC_APP_VERSION")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcAppVersion {
                get {
                    if (WT_DC_APP_VERSION_jfieldId == IntPtr.Zero)
                        WT_DC_APP_VERSION_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_APP_VERSION", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_APP_VERSION_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_CAPTURE_APPLICATION_SHUTDOWN. The managed property name is
            /// the Java constant in Pascal case.
            /// </summary>
            static IntPtr WT_DC_CAPTURE_APPLICATION_SHUTDOWN_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_CAPTURE_APPLICATION_SHUTDOWN']"
            [Register ("WT_DC_CAPTURE_APPLICATION_SHUTDOWN")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcCaptureApplicationShutdown {
                get {
                    if (WT_DC_CAPTURE_APPLICATION_SHUTDOWN_jfieldId == IntPtr.Zero)
                        WT_DC_CAPTURE_APPLICATION_SHUTDOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_CAPTURE_APPLICATION_SHUTDOWN", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_CAPTURE_APPLICATION_SHUTDOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_CHARGE_THRESHOLD_MINIMUM.
            /// </summary>
            static IntPtr WT_DC_CHARGE_THRESHOLD_MINIMUM_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_CHARGE_THRESHOLD_MINIMUM']"
            [Register ("WT_DC_CHARGE_THRESHOLD_MINIMUM")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcChargeThresholdMinimum {
                get {
                    if (WT_DC_CHARGE_THRESHOLD_MINIMUM_jfieldId == IntPtr.Zero)
                        WT_DC_CHARGE_THRESHOLD_MINIMUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_CHARGE_THRESHOLD_MINIMUM", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_CHARGE_THRESHOLD_MINIMUM_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_CONFIG_CHECK_INTERVAL.
            /// </summary>
            static IntPtr WT_DC_CONFIG_CHECK_INTERVAL_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_CONFIG_CHECK_INTERVAL']"
            [Register ("WT_DC_CONFIG_CHECK_INTERVAL")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcConfigCheckInterval {
                get {
                    if (WT_DC_CONFIG_CHECK_INTERVAL_jfieldId == IntPtr.Zero)
                        WT_DC_CONFIG_CHECK_INTERVAL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_CONFIG_CHECK_INTERVAL", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_CONFIG_CHECK_INTERVAL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_CONFIG_CHECK_URL. The managed name ends in Url, while the
            /// WebtrendsConfig getter is ConfigCheckURL.
            /// </summary>
            static IntPtr WT_DC_CONFIG_CHECK_URL_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_CONFIG_CHECK_URL']"
            [Register ("WT_DC_CONFIG_CHECK_URL")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcConfigCheckUrl {
                get {
                    if (WT_DC_CONFIG_CHECK_URL_jfieldId == IntPtr.Zero)
                        WT_DC_CONFIG_CHECK_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_CONFIG_CHECK_URL", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_CONFIG_CHECK_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_DCSID, exposed as WtDcDcsid.
            /// </summary>
            static IntPtr WT_DC_DCSID_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_DCSID']"
            [Register ("WT_DC_DCSID")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcDcsid {
                get {
                    if (WT_DC_DCSID_jfieldId == IntPtr.Zero)
                        WT_DC_DCSID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_DCSID", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_DCSID_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_DEBUG.
            /// </summary>
            static IntPtr WT_DC_DEBUG_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_DEBUG']"
            [Register ("WT_DC_DEBUG")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcDebug {
                get {
                    if (WT_DC_DEBUG_jfieldId == IntPtr.Zero)
                        WT_DC_DEBUG_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_DEBUG", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_DEBUG_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_ENABLED.
            /// </summary>
            static IntPtr WT_DC_ENABLED_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_ENABLED']"
            [Register ("WT_DC_ENABLED")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcEnabled {
                get {
                    if (WT_DC_ENABLED_jfieldId == IntPtr.Zero)
                        WT_DC_ENABLED_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_ENABLED", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_ENABLED_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_ENABLE_STACK_TRACE_CAPTURE. WT_DC_STACK_TRACE further down
            /// is a separate constant.
            /// </summary>
            static IntPtr WT_DC_ENABLE_STACK_TRACE_CAPTURE_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_ENABLE_STACK_TRACE_CAPTURE']"
            [Register ("WT_DC_ENABLE_STACK_TRACE_CAPTURE")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcEnableStackTraceCapture {
                get {
                    if (WT_DC_ENABLE_STACK_TRACE_CAPTURE_jfieldId == IntPtr.Zero)
                        WT_DC_ENABLE_STACK_TRACE_CAPTURE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_ENABLE_STACK_TRACE_CAPTURE", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_ENABLE_STACK_TRACE_CAPTURE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_EVENT_RETRY_MAXIMUM.
            /// </summary>
            static IntPtr WT_DC_EVENT_RETRY_MAXIMUM_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_EVENT_RETRY_MAXIMUM']"
            [Register ("WT_DC_EVENT_RETRY_MAXIMUM")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcEventRetryMaximum {
                get {
                    if (WT_DC_EVENT_RETRY_MAXIMUM_jfieldId == IntPtr.Zero)
                        WT_DC_EVENT_RETRY_MAXIMUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_EVENT_RETRY_MAXIMUM", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_EVENT_RETRY_MAXIMUM_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_EVENT_SVC.
            /// </summary>
            static IntPtr WT_DC_EVENT_SVC_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_EVENT_SVC']"
            [Register ("WT_DC_EVENT_SVC")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcEventSvc {
                get {
                    if (WT_DC_EVENT_SVC_jfieldId == IntPtr.Zero)
                        WT_DC_EVENT_SVC_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_EVENT_SVC", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_EVENT_SVC_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_EVENT_TABLE_SIZE_MAXIMUM.
            /// </summary>
            static IntPtr WT_DC_EVENT_TABLE_SIZE_MAXIMUM_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_EVENT_TABLE_SIZE_MAXIMUM']"
            [Register ("WT_DC_EVENT_TABLE_SIZE_MAXIMUM")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcEventTableSizeMaximum {
                get {
                    if (WT_DC_EVENT_TABLE_SIZE_MAXIMUM_jfieldId == IntPtr.Zero)
                        WT_DC_EVENT_TABLE_SIZE_MAXIMUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_EVENT_TABLE_SIZE_MAXIMUM", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_EVENT_TABLE_SIZE_MAXIMUM_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_FORMAT.
            /// </summary>
            static IntPtr WT_DC_FORMAT_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_FORMAT']"
            [Register ("WT_DC_FORMAT")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcFormat {
                get {
                    if (WT_DC_FORMAT_jfieldId == IntPtr.Zero)
                        WT_DC_FORMAT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_FORMAT", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_FORMAT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_QUEUE_MONITOR_CHECK_PERIOD.
            /// </summary>
            static IntPtr WT_DC_QUEUE_MONITOR_CHECK_PERIOD_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_QUEUE_MONITOR_CHECK_PERIOD']"
            [Register ("WT_DC_QUEUE_MONITOR_CHECK_PERIOD")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcQueueMonitorCheckPeriod {
                get {
                    if (WT_DC_QUEUE_MONITOR_CHECK_PERIOD_jfieldId == IntPtr.Zero)
                        WT_DC_QUEUE_MONITOR_CHECK_PERIOD_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_QUEUE_MONITOR_CHECK_PERIOD", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_QUEUE_MONITOR_CHECK_PERIOD_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS.
            /// </summary>
            static IntPtr WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS']"
            [Register ("WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcQueueRetryAttemptsBetweenSleeps {
                get {
                    if (WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS_jfieldId == IntPtr.Zero)
                        WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_QUEUE_RETRY_ATTEMPTS_BETWEEN_SLEEPS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_QUEUE_SLEEP_TIME_AFTER_500. The name is taken unchanged
            /// from the Java constant.
            /// </summary>
            static IntPtr WT_DC_QUEUE_SLEEP_TIME_AFTER_500_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_QUEUE_SLEEP_TIME_AFTER_500']"
            [Register ("WT_DC_QUEUE_SLEEP_TIME_AFTER_500")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcQueueSleepTimeAfter500 {
                get {
                    if (WT_DC_QUEUE_SLEEP_TIME_AFTER_500_jfieldId == IntPtr.Zero)
                        WT_DC_QUEUE_SLEEP_TIME_AFTER_500_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_QUEUE_SLEEP_TIME_AFTER_500", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_QUEUE_SLEEP_TIME_AFTER_500_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS.
            /// </summary>
            static IntPtr WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS']"
            [Register ("WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcQueueSleepTimeBetweenSends {
                get {
                    if (WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS_jfieldId == IntPtr.Zero)
                        WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_QUEUE_SLEEP_TIME_BETWEEN_SENDS_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR.
            /// </summary>
            static IntPtr WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR']"
            [Register ("WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcQueueUseRandomBackoffOnError {
                get {
                    if (WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR_jfieldId == IntPtr.Zero)
                        WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_QUEUE_USE_RANDOM_BACKOFF_ON_ERROR_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_RESPONSE_TIMEOUT.
            /// </summary>
            static IntPtr WT_DC_RESPONSE_TIMEOUT_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_RESPONSE_TIMEOUT']"
            [Register ("WT_DC_RESPONSE_TIMEOUT")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcResponseTimeout {
                get {
                    if (WT_DC_RESPONSE_TIMEOUT_jfieldId == IntPtr.Zero)
                        WT_DC_RESPONSE_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_RESPONSE_TIMEOUT", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_RESPONSE_TIMEOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_SESSION_MAXIMUM.
            /// </summary>
            static IntPtr WT_DC_SESSION_MAXIMUM_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_SESSION_MAXIMUM']"
            [Register ("WT_DC_SESSION_MAXIMUM")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcSessionMaximum {
                get {
                    if (WT_DC_SESSION_MAXIMUM_jfieldId == IntPtr.Zero)
                        WT_DC_SESSION_MAXIMUM_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_SESSION_MAXIMUM", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_SESSION_MAXIMUM_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_SESSION_TIMEOUT.
            /// </summary>
            static IntPtr WT_DC_SESSION_TIMEOUT_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_SESSION_TIMEOUT']"
            [Register ("WT_DC_SESSION_TIMEOUT")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcSessionTimeout {
                get {
                    if (WT_DC_SESSION_TIMEOUT_jfieldId == IntPtr.Zero)
                        WT_DC_SESSION_TIMEOUT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_SESSION_TIMEOUT", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_SESSION_TIMEOUT_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_STACK_TRACE.
            /// </summary>
            static IntPtr WT_DC_STACK_TRACE_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_STACK_TRACE']"
            [Register ("WT_DC_STACK_TRACE")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcStackTrace {
                get {
                    if (WT_DC_STACK_TRACE_jfieldId == IntPtr.Zero)
                        WT_DC_STACK_TRACE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_STACK_TRACE", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_STACK_TRACE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_TIMEZONE.
            /// </summary>
            static IntPtr WT_DC_TIMEZONE_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_TIMEZONE']"
            [Register ("WT_DC_TIMEZONE")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcTimezone {
                get {
                    if (WT_DC_TIMEZONE_jfieldId == IntPtr.Zero)
                        WT_DC_TIMEZONE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_TIMEZONE", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_TIMEZONE_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_URL.
            /// </summary>
            static IntPtr WT_DC_URL_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_URL']"
            [Register ("WT_DC_URL")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcUrl {
                get {
                    if (WT_DC_URL_jfieldId == IntPtr.Zero)
                        WT_DC_URL_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_URL", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_URL_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached field ID for WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER, the last enum constant
            /// bound here.
            /// </summary>
            static IntPtr WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER_jfieldId;
            // Metadata.xml XPath field reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/field[@name='WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER']"
            [Register ("WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER")]
            public static global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings WtDcUseUncaughtExceptionHandler {
                get {
                    if (WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER_jfieldId == IntPtr.Zero)
                        WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER", "Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.GetStaticObjectField (class_ref, WT_DC_USE_UNCAUGHT_EXCEPTION_HANDLER_jfieldId), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached ID of the instance method isRequired on the enum class.
            /// </summary>
            static IntPtr id_isRequired;
            public bool IsRequired {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='isRequired' and count(parameter)=0]"
                [Register ("isRequired", "()Z", "GetIsRequiredHandler")]
                get {
                    // Resolved on first use with signature '()Z'.
                    if (id_isRequired == IntPtr.Zero)
                        id_isRequired = JNIEnv.GetMethodID (class_ref, "isRequired", "()Z");
                    // A plain virtual call on this constant's handle. No threshold branch is
                    // needed because the class is sealed.
                    return JNIEnv.CallBooleanMethod (Handle, id_isRequired);
                }
            }

            /// <summary>
            /// Cached ID of getKey.
            /// </summary>
            static IntPtr id_getKey;
            public string Key {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='getKey' and count(parameter)=0]"
                [Register ("getKey", "()Ljava/lang/String;", "GetGetKeyHandler")]
                get {
                    if (id_getKey == IntPtr.Zero)
                        id_getKey = JNIEnv.GetMethodID (class_ref, "getKey", "()Ljava/lang/String;");
                    // Returns the constant's key string from Java and releases the local reference
                    // through TransferLocalRef.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKey), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached ID of getParsedValue.
            /// </summary>
            static IntPtr id_getParsedValue;
            /// <summary>
            /// Typed as Java.Lang.Object because the Java method returns Object. The concrete Java
            /// type is decided on the Java side, so callers use a type check or JavaCast&lt;T&gt;
            /// before treating it as a particular type.
            /// </summary>
            public global::Java.Lang.Object ParsedValue {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='getParsedValue' and count(parameter)=0]"
                [Register ("getParsedValue", "()Ljava/lang/Object;", "GetGetParsedValueHandler")]
                get {
                    if (id_getParsedValue == IntPtr.Zero)
                        id_getParsedValue = JNIEnv.GetMethodID (class_ref, "getParsedValue", "()Ljava/lang/Object;");
                    // GetObject wraps whatever Java object comes back and takes over its local
                    // reference. A Java null comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getParsedValue), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached ID of getValue.
            /// </summary>
            static IntPtr id_getValue;
            public string Value {
                // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='getValue' and count(parameter)=0]"
                [Register ("getValue", "()Ljava/lang/String;", "GetGetValueHandler")]
                get {
                    if (id_getValue == IntPtr.Zero)
                        id_getValue = JNIEnv.GetMethodID (class_ref, "getValue", "()Ljava/lang/String;");
                    // Reads the constant's current string value from Java on every access, with no
                    // managed caching.
                    return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getValue), JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Cached ID of the static getEnum(String), which returns a ConfigSettings constant.
            /// </summary>
            static IntPtr id_getEnum_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='getEnum' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("getEnum", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;", "")]
            public static unsafe global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings GetEnum (string p0)
            {
                // GetStaticMethodID is needed because getEnum is static.
                if (id_getEnum_Ljava_lang_String_ == IntPtr.Zero)
                    id_getEnum_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "getEnum", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                // The argument becomes a new local Java string, which the finally block releases.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // GetObject wraps the returned constant and takes over its reference. A null
                    // result from Java comes back as null.
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.CallStaticObjectMethod (class_ref, id_getEnum_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the argument string even if getEnum throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached ID of the instance method setValue(String), which returns a boolean.
            /// </summary>
            static IntPtr id_setValue_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='setValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setValue", "(Ljava/lang/String;)Z", "")]
            public unsafe bool SetValue (string p0)
            {
                // Resolved on first call with signature '(Ljava/lang/String;)Z'.
                if (id_setValue_Ljava_lang_String_ == IntPtr.Zero)
                    id_setValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setValue", "(Ljava/lang/String;)Z");
                // The new value becomes a local Java string for the duration of the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Returns the Java method's boolean as is. The binding adds no checks of its
                    // own.
                    return JNIEnv.CallBooleanMethod  (Handle, id_setValue_Ljava_lang_String_, __args);
                } finally {
                    // Releases the argument string whether or not setValue throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached ID of setValueBypassValidation(String), which returns void.
            /// </summary>
            static IntPtr id_setValueBypassValidation_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='setValueBypassValidation' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("setValueBypassValidation", "(Ljava/lang/String;)V", "")]
            protected unsafe void SetValueBypassValidation (string p0)
            {
                // Resolved on first call with signature '(Ljava/lang/String;)V'.
                if (id_setValueBypassValidation_Ljava_lang_String_ == IntPtr.Zero)
                    id_setValueBypassValidation_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setValueBypassValidation", "(Ljava/lang/String;)V");
                // The argument becomes a new local Java string, released in finally.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // A void call: nothing comes back, so any result can only be seen through
                    // later reads such as Value.
                    JNIEnv.CallVoidMethod (Handle, id_setValueBypassValidation_Ljava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached ID of the instance method validate(String) on the enum. It is distinct from
            /// the static two-argument WebtrendsConfig.Validate.
            /// </summary>
            static IntPtr id_validate_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("validate", "(Ljava/lang/String;)Z", "")]
            public unsafe bool Validate (string p0)
            {
                // Resolved on first call with signature '(Ljava/lang/String;)Z'.
                if (id_validate_Ljava_lang_String_ == IntPtr.Zero)
                    id_validate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "validate", "(Ljava/lang/String;)Z");
                // The argument becomes a new local Java string, released in finally.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Calls validate on this constant; the finally block releases the argument once
                    // the result is taken.
                    return JNIEnv.CallBooleanMethod  (Handle, id_validate_Ljava_lang_String_, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached ID of the static valueOf(String) that every Java enum has.
            /// </summary>
            static IntPtr id_valueOf_Ljava_lang_String_;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;", "")]
            public static unsafe global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings ValueOf (string p0)
            {
                // Resolved on first call as a static method.
                if (id_valueOf_Ljava_lang_String_ == IntPtr.Zero)
                    id_valueOf_Ljava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "valueOf", "(Ljava/lang/String;)Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                // The name argument becomes a new local Java string.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                try {
                    JValue* __args = stackalloc JValue [1];
                    __args [0] = new JValue (native_p0);
                    // Java's enum valueOf needs the exact constant name, for example "WT_DC_URL".
                    // A name that matches no constant makes Java throw IllegalArgumentException,
                    // which reaches the managed caller as an exception.
                    return global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings> (JNIEnv.CallStaticObjectMethod (class_ref, id_valueOf_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the name string whether or not valueOf throws.
                    JNIEnv.DeleteLocalRef (native_p0);
                }
            }

            /// <summary>
            /// Cached ID of the static values() method of the Java enum.
            /// </summary>
            static IntPtr id_values;
            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/class[@name='WebtrendsConfig.ConfigSettings']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;", "")]
            public static unsafe global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings[] Values ()
            {
                // Resolved on first call with signature
                // '()[Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;', an array
                // result.
                if (id_values == IntPtr.Zero)
                    id_values = JNIEnv.GetStaticMethodID (class_ref, "values", "()[Lcom/webtrends/mobile/analytics/WebtrendsConfig$ConfigSettings;");
                // Java's values() returns its constants in declaration order. JNIEnv.GetArray
                // converts that Java array into a managed ConfigSettings[] and takes over the
                // array's local reference, so callers get a plain C# array.
                return (global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings[]) JNIEnv.GetArray (JNIEnv.CallStaticObjectMethod  (class_ref, id_values), JniHandleOwnership.TransferLocalRef, typeof (global::Webtrends.Analytics.WebtrendsConfig.ConfigSettings));
            }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.webtrends.mobile.analytics']/interface[@name='WebtrendsConfig.IWebtrendsConfigParserConverter']"
        [Register ("com/webtrends/mobile/analytics/WebtrendsConfig$IWebtrendsConfigParserConverter", "", "Webtrends.Analytics.WebtrendsConfig/IWebtrendsConfigParserConverterInvoker")]
        public interface IWebtrendsConfigParserConverter : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/interface[@name='WebtrendsConfig.IWebtrendsConfigParserConverter']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("parse", "(Ljava/lang/String;)Ljava/lang/Object;", "GetParse_Ljava_lang_String_Handler:Webtrends.Analytics.WebtrendsConfig/IWebtrendsConfigParserConverterInvoker, Common.Bindings.Android.Webtrends")]
            global::Java.Lang.Object Parse (string p0);

        }

        /// <summary>
        /// Wraps a Java object that implements the parser interface so managed code can call Parse
        /// on it. The Register on the interface points at this class for the callback, so a managed
        /// implementation receives Java parse calls through n_Parse_Ljava_lang_String_.
        /// </summary>
        [global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsConfig$IWebtrendsConfigParserConverter", DoNotGenerateAcw=true)]
        internal class IWebtrendsConfigParserConverterInvoker : global::Java.Lang.Object, IWebtrendsConfigParserConverter {

            /// <summary>
            /// Global reference to the runtime class of the wrapped Java object. It is per instance
            /// because different implementations of the interface have different classes.
            /// </summary>
            IntPtr class_ref;


            /// <summary>
            /// Gets the managed view of a Java handle as the interface. With GetObject, an existing
            /// managed wrapper is reused when one is registered.
            /// </summary>
            public static IWebtrendsConfigParserConverter GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IWebtrendsConfigParserConverter> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the base constructor call, before any wrapper state exists. It rejects
            /// handles whose Java object does not implement the interface by throwing
            /// InvalidCastException with the Java class name.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.webtrends.mobile.analytics.WebtrendsConfig.IWebtrendsConfigParserConverter"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference created in the constructor and zeroes the field,
            /// so a second Dispose does not delete it twice. base.Dispose then releases the object
            /// handle itself.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Validate runs on the handle before the base constructor stores it, so the wrapper is
            /// never built around an object of the wrong type.
            /// </summary>
            public IWebtrendsConfigParserConverterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // GetObjectClass returns the object's concrete class as a local reference. Method
                // IDs are then looked up on the class that implements parse.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                // A global reference keeps the class usable after this constructor returns,
                // because local references are valid only within the current native frame.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local class reference is no longer needed once the global copy exists.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Static class reference to the interface itself, used only by Validate for the
            /// instance-of check.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsConfig$IWebtrendsConfigParserConverter");

            /// <summary>
            /// Returns the per-instance concrete class, so Handle and ThresholdClass always refer
            /// to the same Java object's class.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            /// <summary>
            /// Reports the invoker type. Parse below always calls virtually and does not consult
            /// it.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IWebtrendsConfigParserConverterInvoker); }
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate cache for the parse callback. It is shared by every managed implementation
            /// of the interface.
            /// </summary>
            static Delegate cb_parse_Ljava_lang_String_;
#pragma warning restore 0169
            /// <summary>
            /// Instance field rather than static because the ID is resolved against this object's
            /// own class_ref.
            /// </summary>
            IntPtr id_parse_Ljava_lang_String_;
            /// <summary>
            /// Builds the delegate once. It takes the JNI environment, this and the string
            /// argument, and returns an object reference.
            /// </summary>
            static Delegate GetParse_Ljava_lang_String_Handler ()
            {
                if (cb_parse_Ljava_lang_String_ == null)
                    cb_parse_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Parse_Ljava_lang_String_);
                return cb_parse_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry point when Java calls parse on a managed implementation. The this pointer and
            /// the string argument are borrowed, so both are read with DoNotTransfer.
            /// </summary>
            static IntPtr n_Parse_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Webtrends.Analytics.WebtrendsConfig.IWebtrendsConfigParserConverter __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.IWebtrendsConfigParserConverter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle gives Java a new local reference to the returned object, or a
                // zero handle for null.
                return JNIEnv.ToLocalJniHandle (__this.Parse (p0));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/interface[@name='WebtrendsConfig.IWebtrendsConfigParserConverter']/method[@name='parse' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            public unsafe global::Java.Lang.Object Parse (string p0)
            {
                // Resolves parse on this object's concrete class on first call and keeps the ID in
                // the instance field.
                if (id_parse_Ljava_lang_String_ == IntPtr.Zero)
                    id_parse_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "parse", "(Ljava/lang/String;)Ljava/lang/Object;");
                // The argument becomes a new local Java string for the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // GetObject wraps the returned Java object as Java.Lang.Object and takes over its
                // local reference. A null from Java comes back as null.
                var __rm = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_parse_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
                // Releases the argument string after the call has returned normally.
                JNIEnv.DeleteLocalRef (native_p0);
                return __rm;
            }

        }

        // Metadata.xml XPath interface reference: path="/api/package[@name='com.webtrends.mobile.analytics']/interface[@name='WebtrendsConfig.IWebtrendsConfigValidator']"
        [Register ("com/webtrends/mobile/analytics/WebtrendsConfig$IWebtrendsConfigValidator", "", "Webtrends.Analytics.WebtrendsConfig/IWebtrendsConfigValidatorInvoker")]
        public interface IWebtrendsConfigValidator : IJavaObject {

            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/interface[@name='WebtrendsConfig.IWebtrendsConfigValidator']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("isValid", "(Ljava/lang/String;)Z", "GetIsValid_Ljava_lang_String_Handler:Webtrends.Analytics.WebtrendsConfig/IWebtrendsConfigValidatorInvoker, Common.Bindings.Android.Webtrends")]
            bool IsValid (string p0);

        }

        /// <summary>
        /// Wraps a Java object that implements the validator interface so managed code can call
        /// IsValid. A managed implementation receives Java isValid calls through
        /// n_IsValid_Ljava_lang_String_.
        /// </summary>
        [global::Android.Runtime.Register ("com/webtrends/mobile/analytics/WebtrendsConfig$IWebtrendsConfigValidator", DoNotGenerateAcw=true)]
        internal class IWebtrendsConfigValidatorInvoker : global::Java.Lang.Object, IWebtrendsConfigValidator {

            /// <summary>
            /// Global reference to the wrapped object's concrete Java class. It is created in the
            /// constructor and released in Dispose.
            /// </summary>
            IntPtr class_ref;


            /// <summary>
            /// Returns the managed interface view of a Java handle, reusing a registered wrapper
            /// where one exists.
            /// </summary>
            public static IWebtrendsConfigValidator GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IWebtrendsConfigValidator> (handle, transfer);
            }

            /// <summary>
            /// Checked inside the base constructor call. A handle whose object does not implement
            /// the validator interface causes an InvalidCastException that names the actual Java
            /// class.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                                JNIEnv.GetClassNameFromInstance (handle), "com.webtrends.mobile.analytics.WebtrendsConfig.IWebtrendsConfigValidator"));
                return handle;
            }

            /// <summary>
            /// Deletes the global class reference once and zeroes it, then lets the base class
            /// release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// The handle is validated before the base constructor takes it, so a wrong type never
            /// gets a wrapper.
            /// </summary>
            public IWebtrendsConfigValidatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Takes the object's concrete class as a local reference, so isValid is looked up
                // on the implementing class.
                IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
                // Promotes the class reference to a global reference, which stays valid beyond
                // this native frame.
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                // The local class reference is released once the global copy is held.
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Static reference to the validator interface class, used only for the instance-of
            /// check in Validate.
            /// </summary>
            static IntPtr java_class_ref = JNIEnv.FindClass ("com/webtrends/mobile/analytics/WebtrendsConfig$IWebtrendsConfigValidator");

            /// <summary>
            /// Returns the per-instance concrete class, matching Handle.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get { return this.class_ref; }
            }

            /// <summary>
            /// Reports the invoker type. IsValid below calls virtually without checking it.
            /// </summary>
            protected override global::System.Type ThresholdType {
                get { return typeof (IWebtrendsConfigValidatorInvoker); }
            }

#pragma warning disable 0169
            /// <summary>
            /// Delegate cache for the isValid callback, shared by all managed implementations.
            /// </summary>
            static Delegate cb_isValid_Ljava_lang_String_;
#pragma warning restore 0169
            /// <summary>
            /// Instance field because the ID is resolved on this object's own class.
            /// </summary>
            IntPtr id_isValid_Ljava_lang_String_;
            /// <summary>
            /// Builds the delegate once. It takes the JNI environment, this and the string, and
            /// returns a bool.
            /// </summary>
            static Delegate GetIsValid_Ljava_lang_String_Handler ()
            {
                if (cb_isValid_Ljava_lang_String_ == null)
                    cb_isValid_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_IsValid_Ljava_lang_String_);
                return cb_isValid_Ljava_lang_String_;
            }

            /// <summary>
            /// Entry point when Java calls isValid on a managed implementation. The borrowed this
            /// pointer and string are read with DoNotTransfer, and the bool goes back to Java as
            /// is.
            /// </summary>
            static bool n_IsValid_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                global::Webtrends.Analytics.WebtrendsConfig.IWebtrendsConfigValidator __this = global::Java.Lang.Object.GetObject<global::Webtrends.Analytics.WebtrendsConfig.IWebtrendsConfigValidator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
                return __this.IsValid (p0);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.webtrends.mobile.analytics']/interface[@name='WebtrendsConfig.IWebtrendsConfigValidator']/method[@name='isValid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            public unsafe bool IsValid (string p0)
            {
                // Resolves isValid with signature '(Ljava/lang/String;)Z' on first call and keeps
                // the ID for this instance.
                if (id_isValid_Ljava_lang_String_ == IntPtr.Zero)
                    id_isValid_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "isValid", "(Ljava/lang/String;)Z");
                // The argument becomes a new local Java string for the call.
                IntPtr native_p0 = JNIEnv.NewString (p0);
                JValue* __args = stackalloc JValue [1];
                __args [0] = new JValue (native_p0);
                // Calls isValid on the wrapped object and keeps the result, so the argument can be
                // released before returning.
                var __rm = JNIEnv.CallBooleanMethod  (Handle, id_isValid_Ljava_lang_String_, __args);
                // Releases the argument string after a normal return from Java.
                JNIEnv.DeleteLocalRef (native_p0);
                return __rm;
            }

        }

    }
}
