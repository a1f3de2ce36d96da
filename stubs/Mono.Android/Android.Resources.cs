// Stand-in for Xamarin.Android's resource handling (Mono.Android is not available here): ids come
// from each loaded assembly's generated Resource class, and the files behind them from the
// Resources folder that the library embeds (layout XML, values/strings.xml, drawables).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Home = 16908332;
        }
    }
}

namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        /// A library's ids are the application's here: there is no other resource table to merge.
        public static void UpdateIdValues()
        {
        }
    }
}

namespace Android.Content.Res
{
    public class Configuration
    {
    }

    public class Resources
    {
        public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

        public class NotFoundException : Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }

        private class Entry
        {
            public Assembly Assembly;
            public string Kind;
            public string Name;
        }

        private static readonly Dictionary<int, Entry> Entries = new Dictionary<int, Entry>();
        private static readonly HashSet<Assembly> Scanned = new HashSet<Assembly>();

        private static Entry Find(int id, string kind)
        {
            lock (Entries)
            {
                if (!Entries.ContainsKey(id))
                {
                    foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies().Where(a => Scanned.Add(a)))
                    {
                        foreach (var table in TablesOf(assembly))
                        {
                            foreach (var field in table.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                            {
                                Entries[(int)field.GetValue(null)] = new Entry { Assembly = assembly, Kind = table.Name, Name = field.Name };
                            }
                        }
                    }
                }
                if (Entries.TryGetValue(id, out var entry) && entry.Kind == kind)
                {
                    return entry;
                }
                throw new NotFoundException($"{kind} resource ID #0x{id:x}");
            }
        }

        private static IEnumerable<Type> TablesOf(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            return types.Where(t => t.Name == "Resource" && !t.IsNested).SelectMany(t => t.GetNestedTypes());
        }

        internal static int IdOf(Assembly assembly, string name)
        {
            var field = TablesOf(assembly).Where(t => t.Name == "Id").Select(t => t.GetField(name)).FirstOrDefault(f => f != null);
            if (field == null)
            {
                throw new NotFoundException($"id/{name} in {assembly.GetName().Name}");
            }
            return (int)field.GetValue(null);
        }

        private static Stream Open(Assembly assembly, string path)
        {
            var name = assembly.GetManifestResourceNames().FirstOrDefault(n => n == "Resources/" + path);
            if (name == null)
            {
                throw new NotFoundException($"Resources/{path} in {assembly.GetName().Name}");
            }
            return assembly.GetManifestResourceStream(name);
        }

        internal static XElement Layout(int id, out Assembly assembly)
        {
            var entry = Find(id, "Layout");
            assembly = entry.Assembly;
            // Only a .axml file is looked up, so a layout stored as .xml is not found, though
            // Xamarin.Android accepts both extensions.
            using (var stream = Open(assembly, $"layout/{entry.Name}.axml"))
            {
                return XDocument.Load(stream).Root;
            }
        }

        internal static string String(int id)
        {
            var entry = Find(id, "String");
            using (var stream = Open(entry.Assembly, "values/strings.xml"))
            {
                // Only values/strings.xml is read, so qualified folders such as values-fr never
                // apply. The element's text is returned as it stands, without the escape and quote
                // processing that Android's resource compiler applies.
                var value = XDocument.Load(stream).Root.Elements("string").FirstOrDefault(e => (string)e.Attribute("name") == entry.Name);
                if (value == null)
                {
                    throw new NotFoundException($"string/{entry.Name}");
                }
                return value.Value;
            }
        }

        internal static void CheckDrawable(int id)
        {
            var entry = Find(id, "Drawable");
            // Only drawable/<name>.png counts. A drawable in another format or density folder
            // throws here, where Android would load it.
            Open(entry.Assembly, $"drawable/{entry.Name}.png").Dispose();
        }
    }
}

namespace Android.Util
{
    public class DisplayMetrics
    {
        /// The stand-in device's font scale times its density.
        public float ScaledDensity = 2f;
    }
}
