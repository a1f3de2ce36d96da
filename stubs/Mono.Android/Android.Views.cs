// Stand-in for Xamarin.Android's Android.Views (Mono.Android is not available here): views are
// plain objects in memory, and the inflater builds them from a library's layout XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    [Flags]
    public enum GravityFlags
    {
        Start = 8388611
    }

    public interface IMenuItem
    {
        int ItemId { get; }
    }

    public class View
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        public int Id { get; set; }

        public ViewStates Visibility { get; set; }

        public T FindViewById<T>(int id) where T : View
        {
            return (T)Find(id);
        }

        internal virtual View Find(int id)
        {
            return Id == id ? this : null;
        }
    }

    public class ViewGroup : View
    {
        private readonly List<View> _children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => _children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < _children.Count ? _children[index] : null;
        }

        public void AddView(View child)
        {
            _children.Add(child);
        }

        public void AddView(View child, int index)
        {
            _children.Insert(index, child);
        }

        public void RemoveAllViews()
        {
            _children.Clear();
        }

        internal override View Find(int id)
        {
            return base.Find(id) ?? _children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);
        }
    }

    public class LayoutInflater
    {
        private const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        private LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; private set; }

        public static LayoutInflater FromContext(Context context)
        {
            return new LayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Build(Resources.Layout(resource, out var assembly), assembly);
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private View Build(XElement element, Assembly assembly)
        {
            // Only the tag name and android:id are read. Every other attribute, such as text,
            // layout sizes or visibility, is ignored, where Android's inflater applies them to the
            // view.
            var view = (View)Activator.CreateInstance(ViewType(element.Name.LocalName), Context);
            var id = (string)element.Attribute(XName.Get("id", AndroidNamespace));
            if (id != null)
            {
                view.Id = Resources.IdOf(assembly, id.Substring(id.IndexOf('/') + 1));
            }
            foreach (var child in element.Elements())
            {
                ((ViewGroup)view).AddView(Build(child, assembly));
            }
            return view;
        }

        /// "TextView" is a widget, "View" a view, and "android.support.v4.widget.DrawerLayout"
        /// names its Java package, which the C# namespace follows.
        private static Type ViewType(string name)
        {
            var assembly = typeof(View).Assembly;
            // Tags such as merge, include and fragment get no special handling here and fail as
            // unknown classes, unlike Android's inflater, which handles them itself.
            var type = name.Contains('.')
                ? assembly.GetType(string.Join(".", name.Split('.').Select(p => char.ToUpperInvariant(p[0]) + p.Substring(1))))
                : assembly.GetType("Android.Widget." + name) ?? assembly.GetType("Android.Views." + name);
            return type ?? throw new InvalidOperationException($"Binary XML: error inflating class {name}");
        }
    }
}
