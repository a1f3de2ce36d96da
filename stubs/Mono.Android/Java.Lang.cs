// Stand-in for Xamarin.Android's Java.Lang, Java.Util, Org.Json and Org.Xmlpull.V1 (Mono.Android is
// not available here): managed peers of Java-side objects on the in-memory JavaVM.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject
    {
        private IntPtr _handle;
        private static IntPtr _objectClass;

        /// An Android framework object made in managed code is its own Java-side object.
        public Object()
        {
            SetHandle(JavaVM.NewRef(this), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle => _handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass("java/lang/Object", ref _objectClass);

        protected virtual Type ThresholdType => typeof(Object);

        /// Takes its own reference to the Java object and binds this peer to it.
        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            if (value == IntPtr.Zero)
            {
                _handle = IntPtr.Zero;
                return;
            }
            _handle = JNIEnv.NewGlobalRef(value);
            JavaVM.Release(value, transfer);
            JavaVM.Bind(this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return (T)JavaVM.Peer(handle, transfer, typeof(T));
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        /// Java's toString of the Java-side object.
        public override string ToString()
        {
            var id = JNIEnv.GetMethodID(JNIEnv.FindClass("java/lang/Object", ref _objectClass), "toString", "()Ljava/lang/String;");
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id), JniHandleOwnership.TransferLocalRef);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only the global reference goes; the peer keeps its entry in JavaVM's peer map, whereas
        /// Xamarin.Android also unregisters a disposed peer.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (_handle != IntPtr.Zero)
            {
                JNIEnv.DeleteGlobalRef(_handle);
                _handle = IntPtr.Zero;
            }
        }
    }

    public abstract class Enum : Object
    {
        private static IntPtr _enumClass;

        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public string Name()
        {
            var id = JNIEnv.GetMethodID(JNIEnv.FindClass("java/lang/Enum", ref _enumClass), "name", "()Ljava/lang/String;");
            return JNIEnv.GetString(JNIEnv.CallObjectMethod(Handle, id), JniHandleOwnership.TransferLocalRef);
        }

        public int Ordinal()
        {
            return JNIEnv.CallIntMethod(Handle, JNIEnv.GetMethodID(JNIEnv.FindClass("java/lang/Enum", ref _enumClass), "ordinal", "()I"));
        }
    }

    public sealed class Long : Object
    {
        public Long(long value) : base(JavaVM.NewRef((long?)value), JniHandleOwnership.TransferLocalRef)
        {
        }

        internal Long(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public long LongValue()
        {
            return (long)JavaVM.Resolve(Handle);
        }
    }

    /// A Java exception: a Java-side throw reaches managed code as this.
    public class Throwable : Exception, IJavaObject
    {
        private IntPtr _handle;

        public Throwable(string message) : base(message)
        {
        }

        /// <summary>
        /// The Java-side object is made on the first read of Handle and Dispose releases nothing,
        /// whereas in Xamarin.Android the constructor creates the Java throwable and Dispose
        /// deletes its reference.
        /// </summary>
        public IntPtr Handle => _handle == IntPtr.Zero ? _handle = JavaVM.NewRef(this) : _handle;

        public void Dispose()
        {
        }
    }
}

namespace Java.Util
{
    public interface IObserver : IJavaObject
    {
    }
}

namespace Org.Json
{
    public class JSONObject : Java.Lang.Object
    {
        public JSONObject(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }
    }
}

namespace Org.Xmlpull.V1
{
    // Named in the binding's using directives only; this type makes the namespace exist.
    internal static class XmlPullNamespace
    {
    }
}
