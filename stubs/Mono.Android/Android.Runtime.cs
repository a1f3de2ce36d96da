// Stand-in for Xamarin.Android's JNI layer (Mono.Android is not available here). JNIEnv talks to
// JavaVM, an in-memory Java VM: handles name Java-side objects, IDs name a class's member by
// name and signature, and a call runs that member on the Java-side object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    [AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
        {
            Name = name;
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; private set; }
        public string Signature { get; private set; }
        public string Connector { get; private set; }
        public bool DoNotGenerateAcw { get; set; }
    }

    /// <summary>
    /// This stub has only boolean, int, long and reference slots, while Xamarin's JValue also has
    /// constructors for byte, char, short, float and double arguments.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JValue
    {
        [FieldOffset(0)] internal bool z;
        [FieldOffset(0)] internal int i;
        [FieldOffset(0)] internal long j;
        [FieldOffset(0)] internal IntPtr l;

        public JValue(bool value) : this() { z = value; }
        public JValue(int value) : this() { i = value; }
        public JValue(long value) : this() { j = value; }
        public JValue(IntPtr value) : this() { l = value; }
        public JValue(IJavaObject value) : this() { l = value == null ? IntPtr.Zero : value.Handle; }
    }

    public static class JNINativeWrapper
    {
        /// Java never calls back into managed code on this VM, so the delegate stays as it is.
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }

    public static unsafe class JNIEnv
    {
        public static IntPtr FindClass(string classname)
        {
            return JavaVM.NewRef(JavaVM.Class(classname));
        }

        public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
            {
                cachedJniClassHandle = FindClass(classname);
            }
            return cachedJniClassHandle;
        }

        public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => JavaVM.MethodId(kls, name, signature, false);
        public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => JavaVM.MethodId(kls, name, signature, true);
        public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => JavaVM.FieldId(kls, name, signature);

        public static IntPtr GetStaticObjectField(IntPtr kls, IntPtr fieldID) => JavaVM.NewRef(JavaVM.GetStatic(fieldID));
        public static void SetStaticField(IntPtr kls, IntPtr fieldID, IntPtr value) => JavaVM.SetStatic(fieldID, JavaVM.Resolve(value));

        public static IntPtr NewString(string text) => JavaVM.NewRef(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var text = (string)JavaVM.Resolve(value);
            JavaVM.Release(value, transfer);
            return text;
        }

        public static IntPtr NewGlobalRef(IntPtr jobject) => JavaVM.NewRef(JavaVM.Resolve(jobject));
        /// <summary>
        /// Local and global references are the same kind of handle here, so both deletes do the
        /// same thing and a mismatched delete goes unnoticed. With real JNI, a reference must be
        /// deleted with the call that matches how it was made.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);
        public static void DeleteGlobalRef(IntPtr jobject) => JavaVM.DeleteRef(jobject);

        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => JavaVM.ClassOf(clazz).IsInstance(JavaVM.Resolve(obj));
        public static IntPtr GetObjectClass(IntPtr jobject) => JavaVM.NewRef(JavaVM.ClassOfObject(JavaVM.Resolve(jobject)));
        public static string GetClassNameFromInstance(IntPtr jobject) => JavaVM.ClassOfObject(JavaVM.Resolve(jobject)).Name.Replace('/', '.');

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef(value.Handle);

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            var items = (Array)JavaVM.Resolve(array_ptr);
            JavaVM.Release(array_ptr, transfer);
            if (items == null)
            {
                return null;
            }
            var result = Array.CreateInstance(element_type, items.Length);
            for (int i = 0; i < items.Length; i++)
            {
                result.SetValue(JavaVM.ToManaged(items.GetValue(i), element_type), i);
            }
            return result;
        }

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) => JavaVM.Allocate(JavaVM.ClassOf(jclass));
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaVM.Allocate(JavaVM.ClassOf(jclass));
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature) => JavaVM.Allocate(JavaVM.ClassOf(type));
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters) => JavaVM.Allocate(JavaVM.ClassOf(type));
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) => JavaVM.Invoke(instance, constructorId, null);
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters) => JavaVM.Invoke(instance, constructorId, constructorParameters);
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) => JavaVM.Construct(instance, jniCtorSignature, null);
        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters) => JavaVM.Construct(instance, jniCtorSignature, constructorParameters);

        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => JavaVM.NewRef(JavaVM.Invoke(jobject, jmethod, null));
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.NewRef(JavaVM.Invoke(jobject, jmethod, parms));
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => JavaVM.Invoke(jobject, jmethod, null);
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.Invoke(jobject, jmethod, parms);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => (bool)JavaVM.Invoke(jobject, jmethod, null);
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (bool)JavaVM.Invoke(jobject, jmethod, parms);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) => (int)JavaVM.Invoke(jobject, jmethod, null);
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (int)JavaVM.Invoke(jobject, jmethod, parms);
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod) => (long)JavaVM.Invoke(jobject, jmethod, null);
        public static long CallLongMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (long)JavaVM.Invoke(jobject, jmethod, parms);

        /// <summary>
        /// The class argument is ignored and the method ID alone picks the code, so these calls run
        /// the same way as the virtual ones. JNI's nonvirtual calls instead use the implementation
        /// in the given class and skip overrides.
        /// </summary>
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVM.NewRef(JavaVM.Invoke(jobject, jmethod, null));
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef(JavaVM.Invoke(jobject, jmethod, parms));
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => JavaVM.Invoke(jobject, jmethod, null);
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.Invoke(jobject, jmethod, parms);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (bool)JavaVM.Invoke(jobject, jmethod, null);
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)JavaVM.Invoke(jobject, jmethod, parms);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (int)JavaVM.Invoke(jobject, jmethod, null);
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)JavaVM.Invoke(jobject, jmethod, parms);
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) => (long)JavaVM.Invoke(jobject, jmethod, null);
        public static long CallNonvirtualLongMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => (long)JavaVM.Invoke(jobject, jmethod, parms);

        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod) => JavaVM.NewRef(JavaVM.Invoke(IntPtr.Zero, jmethod, null));
        public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.NewRef(JavaVM.Invoke(IntPtr.Zero, jmethod, parms));
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod) => JavaVM.Invoke(IntPtr.Zero, jmethod, null);
        public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => JavaVM.Invoke(IntPtr.Zero, jmethod, parms);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod) => (bool)JavaVM.Invoke(IntPtr.Zero, jmethod, null);
        public static bool CallStaticBooleanMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (bool)JavaVM.Invoke(IntPtr.Zero, jmethod, parms);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) => (int)JavaVM.Invoke(IntPtr.Zero, jmethod, null);
        public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) => (int)JavaVM.Invoke(IntPtr.Zero, jmethod, parms);
    }

    /// A java.util.Map seen from managed code: reads and writes go to the Java-side map.
    public class JavaDictionary<K, V> : Java.Lang.Object, IDictionary<K, V>
    {
        public JavaDictionary() : base(JavaVM.NewRef(new Dictionary<K, V>()), JniHandleOwnership.TransferLocalRef)
        {
        }

        public JavaDictionary(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        private IDictionary<K, V> Map => (IDictionary<K, V>)JavaVM.Resolve(Handle);

        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            return handle == IntPtr.Zero ? null : new JavaDictionary<K, V>(handle, transfer);
        }

        /// A JavaDictionary hands on its own map; any other dictionary is copied into a new one.
        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary)
        {
            if (dictionary == null)
            {
                return IntPtr.Zero;
            }
            return dictionary is JavaDictionary<K, V> java ? JNIEnv.NewGlobalRef(java.Handle) : JavaVM.NewRef(new Dictionary<K, V>(dictionary));
        }

        public V this[K key] { get => Map[key]; set => Map[key] = value; }
        public ICollection<K> Keys => Map.Keys;
        public ICollection<V> Values => Map.Values;
        public int Count => Map.Count;
        public bool IsReadOnly => false;
        public void Add(K key, V value) => Map.Add(key, value);
        public void Add(KeyValuePair<K, V> item) => Map.Add(item);
        public void Clear() => Map.Clear();
        public bool Contains(KeyValuePair<K, V> item) => Map.Contains(item);
        public bool ContainsKey(K key) => Map.ContainsKey(key);
        public void CopyTo(KeyValuePair<K, V>[] array, int arrayIndex) => Map.CopyTo(array, arrayIndex);
        public bool Remove(K key) => Map.Remove(key);
        public bool Remove(KeyValuePair<K, V> item) => Map.Remove(item);
        public bool TryGetValue(K key, out V value) => Map.TryGetValue(key, out value);
        public IEnumerator<KeyValuePair<K, V>> GetEnumerator() => Map.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// A Java array read into managed code.
    public sealed class JavaArray<T> : List<T>
    {
        private JavaArray(IEnumerable<T> items) : base(items)
        {
        }

        /// <summary>
        /// The elements are copied into a managed list when the handle is read, so setting or
        /// adding an item changes only this list. Xamarin's JavaArray writes through to the Java
        /// array and has a fixed size.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            var items = (Array)JavaVM.Resolve(handle);
            JavaVM.Release(handle, transfer);
            return items == null ? null : new JavaArray<T>(items.Cast<object>().Select(i => (T)JavaVM.ToManaged(i, typeof(T))));
        }
    }
}
