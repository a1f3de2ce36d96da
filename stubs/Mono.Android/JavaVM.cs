// Stand-in for the Java VM inside an Android process (not available here): an in-memory VM.
// Java-side objects are plain C# objects: java.lang.String is System.String, java.util.Map a
// Dictionary, an array a C# array, org.json.JSONObject a JsonObject, a Java class of the analytics
// SDK the C# class of the same name under Com.Webtrends.*, and an Android framework object the
// managed object itself. A handle names one of them; a member ID names a class, a member and its
// JNI signature, and a call runs the C# member of that Java name whose parameters the signature
// lists, with its arguments read from the JValues in that order.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Android.Runtime
{
    internal sealed class JavaClass
    {
        public string Name;
        public Type Type;

        /// <summary>
        /// A null object is never an instance here, while JNI's IsInstanceOf returns true for null.
        /// </summary>
        public bool IsInstance(object obj) => obj != null && (Type == typeof(object) || Type.IsInstanceOfType(obj));
    }

    internal static unsafe class JavaVM
    {
        private static readonly object Lock = new object();
        private static readonly Dictionary<IntPtr, object> Refs = new Dictionary<IntPtr, object>();
        private static readonly Dictionary<string, JavaClass> Classes = new Dictionary<string, JavaClass>();
        private static readonly List<Member> Members = new List<Member>();
        private static readonly Dictionary<object, Java.Lang.Object> Peers = new Dictionary<object, Java.Lang.Object>(ReferenceEqualityComparer.Instance);
        private static long _next = 0x1000;

        private sealed class Member
        {
            public string Key;
            public MemberInfo Info;
            public Type[] Parameters;
        }

        private static readonly Dictionary<string, Type> Special = new Dictionary<string, Type>
        {
            ["java/lang/Object"] = typeof(object),
            ["java/lang/String"] = typeof(string),
            ["java/lang/Long"] = typeof(long?),
            ["java/lang/Enum"] = typeof(JavaEnum),
            ["java/lang/Throwable"] = typeof(Java.Lang.Throwable),
            ["java/util/Map"] = typeof(Dictionary<string, string>),
            ["java/util/Observer"] = typeof(Java.Util.IObserver),
            ["org/json/JSONObject"] = typeof(System.Text.Json.Nodes.JsonObject)
        };

        // ---- handles

        public static IntPtr NewRef(object obj)
        {
            if (obj == null)
            {
                return IntPtr.Zero;
            }
            lock (Lock)
            {
                var handle = new IntPtr(_next++);
                Refs[handle] = obj;
                return handle;
            }
        }

        public static object Resolve(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            lock (Lock)
            {
                return Refs.TryGetValue(handle, out var obj) ? obj : throw new InvalidOperationException($"JNI ERROR: invalid reference 0x{handle:x}");
            }
        }

        public static void DeleteRef(IntPtr handle)
        {
            lock (Lock)
            {
                Refs.Remove(handle);
            }
        }

        public static void Release(IntPtr handle, JniHandleOwnership transfer)
        {
            if (transfer != JniHandleOwnership.DoNotTransfer)
            {
                DeleteRef(handle);
            }
        }

        // ---- peers

        public static void Bind(Java.Lang.Object peer)
        {
            lock (Lock)
            {
                Peers.TryAdd(Resolve(peer.Handle), peer);
            }
        }

        /// The managed peer already bound to the Java object, else a new one of the wanted type
        /// (an interface's invoker, an abstract class's Invoker) made from the handle.
        public static object Peer(IntPtr handle, JniHandleOwnership transfer, Type wanted)
        {
            var obj = Resolve(handle);
            if (obj == null)
            {
                return null;
            }
            lock (Lock)
            {
                if (Peers.TryGetValue(obj, out var peer) && wanted.IsInstanceOfType(peer))
                {
                    Release(handle, transfer);
                    return peer;
                }
            }
            // The new peer's type comes only from the wanted type, whereas Xamarin.Android first
            // looks for a managed type bound to the object's own Java class.
            var type = wanted;
            if (type.IsInterface)
            {
                var connector = type.GetCustomAttribute<RegisterAttribute>()?.Connector;
                type = type.Assembly.GetType(connector);
            }
            else if (type.IsAbstract)
            {
                type = type.Assembly.GetType(type.FullName + "Invoker");
            }
            return Activator.CreateInstance(type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { handle, transfer }, null);
        }

        /// A Java-side value as the managed type asks: strings and primitives as they are, objects as peers.
        public static object ToManaged(object obj, Type type)
        {
            if (obj == null || type == typeof(string) || type.IsValueType)
            {
                return obj;
            }
            return Peer(NewRef(obj), JniHandleOwnership.TransferLocalRef, type);
        }

        // ---- classes

        public static JavaClass Class(string name)
        {
            lock (Lock)
            {
                if (!Classes.TryGetValue(name, out var javaClass))
                {
                    var type = Special.TryGetValue(name, out var special) ? special : typeof(JavaVM).Assembly.GetType(string.Join(".",
                        name.Split('/').Select((part, i) => i == name.Count(c => c == '/') ? part.Replace('$', '+') : char.ToUpperInvariant(part[0]) + part.Substring(1))));
                    if (type == null)
                    {
                        // Failures surface as a plain Throwable whose message names the Java
                        // error, here and in the method and field lookups, not as that error's own
                        // Java.Lang subclass as in Xamarin.Android.
                        throw new Java.Lang.Throwable($"java.lang.NoClassDefFoundError: {name}");
                    }
                    javaClass = Classes[name] = new JavaClass { Name = name, Type = type };
                }
                return javaClass;
            }
        }

        public static JavaClass ClassOf(IntPtr handle) => (JavaClass)Resolve(handle);

        /// The Java class of a managed type: that of its nearest base bound to a Java class.
        public static JavaClass ClassOf(Type managed)
        {
            // A managed subclass takes the Java class of its nearest base marked DoNotGenerateAcw,
            // while Xamarin.Android gives such a subclass its own generated Java class.
            for (var type = managed; type != null; type = type.BaseType)
            {
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null && register.DoNotGenerateAcw)
                {
                    return Class(register.Name);
                }
            }
            throw new Java.Lang.Throwable($"java.lang.NoClassDefFoundError: {managed.FullName}");
        }

        public static JavaClass ClassOfObject(object obj)
        {
            var special = Special.FirstOrDefault(s => s.Value != typeof(object) && s.Value != typeof(JavaEnum) && s.Value.IsInstanceOfType(obj));
            return Class(special.Key ?? JniName(obj.GetType()));
        }

        /// com.webtrends.mobile.analytics.WebtrendsConfig$ConfigSettings for the C# class
        /// Com.Webtrends.Mobile.Analytics.WebtrendsConfig+ConfigSettings.
        public static string JniName(Type type)
        {
            var outer = type;
            while (outer.DeclaringType != null)
            {
                outer = outer.DeclaringType;
            }
            return outer.Namespace.ToLowerInvariant().Replace('.', '/') + "/" + type.FullName.Substring(outer.Namespace.Length + 1).Replace('+', '$');
        }

        // ---- members

        private static Type[] Parameters(string signature)
        {
            var types = new List<Type>();
            for (int i = 1; signature[i] != ')';)
            {
                int dims = 0;
                while (signature[i] == '[')
                {
                    dims++;
                    i++;
                }
                Type type;
                if (signature[i] == 'L')
                {
                    int end = signature.IndexOf(';', i);
                    type = Class(signature.Substring(i + 1, end - i - 1)).Type;
                    i = end + 1;
                }
                else
                {
                    type = signature[i] switch { 'Z' => typeof(bool), 'I' => typeof(int), 'J' => typeof(long), _ => throw new NotSupportedException(signature) };
                    i++;
                }
                while (dims-- > 0)
                {
                    type = type.MakeArrayType();
                }
                types.Add(type);
            }
            return types.ToArray();
        }

        private static IntPtr Id(string key, Func<Member> make)
        {
            lock (Lock)
            {
                int index = Members.FindIndex(m => m.Key == key);
                if (index < 0)
                {
                    var member = make();
                    member.Key = key;
                    Members.Add(member);
                    index = Members.Count - 1;
                }
                return new IntPtr(index + 1);
            }
        }

        private static Member MemberOf(IntPtr id)
        {
            lock (Lock)
            {
                return Members[(int)id - 1];
            }
        }

        private const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.FlattenHierarchy;

        public static IntPtr MethodId(IntPtr kls, string name, string signature, bool isStatic)
        {
            var javaClass = ClassOf(kls);
            return Id($"{javaClass.Name}.{name}{signature}{isStatic}", () =>
            {
                var parameters = Parameters(signature);
                MethodBase method = name == "<init>"
                    ? javaClass.Type.GetConstructor(BindingFlags.Instance | All, null, parameters, null)
                    : javaClass.Type.GetMethod(name, (isStatic ? BindingFlags.Static : BindingFlags.Instance) | All, null, parameters, null)
                      ?? (isStatic ? null : typeof(Builtins).GetMethod(name, BindingFlags.Static | BindingFlags.Public, null, new[] { typeof(object) }.Concat(parameters).ToArray(), null));
                if (method == null)
                {
                    throw new Java.Lang.Throwable($"java.lang.NoSuchMethodError: no {(isStatic ? "static " : "")}method \"L{javaClass.Name};.{name}{signature}\"");
                }
                return new Member { Info = method, Parameters = parameters };
            });
        }

        public static IntPtr FieldId(IntPtr kls, string name, string signature)
        {
            var javaClass = ClassOf(kls);
            // Only static fields are found, by name alone, and the signature serves just the error
            // text, whereas JNI's GetFieldID finds instance fields and matches the type too.
            return Id($"{javaClass.Name}:{name}", () => new Member
            {
                Info = javaClass.Type.GetField(name, BindingFlags.Static | All)
                    ?? throw new Java.Lang.Throwable($"java.lang.NoSuchFieldError: no \"{signature}\" field \"{name}\" in class \"L{javaClass.Name};\"")
            });
        }

        public static object GetStatic(IntPtr fieldId) => ((FieldInfo)MemberOf(fieldId).Info).GetValue(null);

        public static void SetStatic(IntPtr fieldId, object value) => ((FieldInfo)MemberOf(fieldId).Info).SetValue(null, value);

        // ---- objects and calls

        /// Allocates an object of the class without running a constructor, as AllocObject does.
        public static IntPtr Allocate(JavaClass javaClass) => NewRef(RuntimeHelpers.GetUninitializedObject(javaClass.Type));

        private static object[] Arguments(Type[] parameters, JValue* args)
        {
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                var type = parameters[i];
                values[i] = type == typeof(bool) ? args[i].z
                    : type == typeof(int) ? args[i].i
                    : type == typeof(long) ? args[i].j
                    : (object)Resolve(args[i].l);
            }
            return values;
        }

        /// Runs the member on the object; a constructor runs on the allocated object. Java-side
        /// classes are never subclassed on the Java side, so a virtual and a non-virtual call
        /// reach the same code.
        public static object Invoke(IntPtr self, IntPtr methodId, JValue* args)
        {
            var member = MemberOf(methodId);
            var target = Resolve(self);
            var values = Arguments(member.Parameters, args);
            try
            {
                switch (member.Info)
                {
                    case ConstructorInfo ctor:
                        return ctor.Invoke(target, values);
                    case MethodInfo method when method.DeclaringType == typeof(Builtins):
                        return method.Invoke(null, new[] { target }.Concat(values).ToArray());
                    default:
                        return ((MethodInfo)member.Info).Invoke(target, values);
                }
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException as Java.Lang.Throwable ?? new Java.Lang.Throwable(e.InnerException.ToString());
            }
        }

        /// Runs the constructor of that signature of the object's own class on the allocated object.
        public static void Construct(IntPtr instance, string signature, JValue* args)
        {
            var kls = NewRef(ClassOfObject(Resolve(instance)));
            try
            {
                Invoke(instance, MethodId(kls, "<init>", signature, false), args);
            }
            finally
            {
                DeleteRef(kls);
            }
        }

        /// Java's toString of a Java-side object.
        public static string ToJavaString(object obj) => Builtins.toString(obj);

        /// java.lang.Object's and java.lang.Enum's own methods, for every Java-side object.
        private static class Builtins
        {
            public static string toString(object self)
            {
                switch (self)
                {
                    case bool flag:
                        return flag ? "true" : "false";
                    case System.Text.Json.Nodes.JsonNode json:
                        return json.ToJsonString();
                    case IDictionary map:
                        return "{" + string.Join(", ", map.Keys.Cast<object>().Select(k => $"{toString(k)}={toString(map[k])}")) + "}";
                    case null:
                        return "null";
                    case Java.Lang.Object peer:
                        return $"{JniName(peer.GetType()).Replace('/', '.')}@{RuntimeHelpers.GetHashCode(peer):x}";
                    default:
                        return self.ToString();
                }
            }

            /// <summary>
            /// Uses the identity hash for every object, strings, maps and longs included, whereas
            /// Java's String, Long and Map hash by content.
            /// </summary>
            public static int hashCode(object self) => RuntimeHelpers.GetHashCode(self);

            /// <summary>
            /// Copies any object field by field, whereas java.lang.Object.clone throws
            /// CloneNotSupportedException for a class that is not Cloneable.
            /// </summary>
            public static object clone(object self) => typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(self, null);

            public static string name(object self) => ((JavaEnum)self).name();

            public static int ordinal(object self) => ((JavaEnum)self).ordinal();
        }
    }

    /// The Java side of java.lang.Enum: the constants are a class's public static fields of its
    /// own type named in capitals, in the order they are declared.
    internal abstract class JavaEnum
    {
        public string name() => Constants(GetType()).First(f => f.GetValue(null) == this).Name;

        public int ordinal() => Constants(GetType()).FindIndex(f => f.GetValue(null) == this);

        public override string ToString() => name();

        private static List<FieldInfo> Constants(Type type)
        {
            return type.GetFields(BindingFlags.Public | BindingFlags.Static)
                .Where(f => f.FieldType == type && f.Name == f.Name.ToUpperInvariant()).ToList();
        }

        protected static T[] Values<T>() where T : JavaEnum
        {
            return Constants(typeof(T)).Select(f => (T)f.GetValue(null)).ToArray();
        }

        protected static T ValueOf<T>(string name) where T : JavaEnum
        {
            return Values<T>().FirstOrDefault(c => c.name() == name)
                ?? throw new Java.Lang.Throwable($"java.lang.IllegalArgumentException: No enum constant {ClassName(typeof(T))}.{name}");
        }

        private static string ClassName(Type type) => JavaVM.JniName(type).Replace('/', '.').Replace('$', '.');
    }
}
