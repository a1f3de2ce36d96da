// Stand-in for Xamarin.Android's Android.Content (Mono.Android is not available here).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public virtual Res.Resources Resources { get; } = new Res.Resources();

        public string GetString(int resId)
        {
            return Res.Resources.String(resId);
        }

        public virtual void StartActivity(Intent intent)
        {
            App.Instrumentation.Start(this, intent);
        }
    }

    public class Intent : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _extras = new Dictionary<string, object>();

        public Intent()
        {
        }

        public Intent(Context packageContext, Type type)
        {
            Context = packageContext;
            Type = type;
        }

        /// The context that made the intent and the activity class it starts.
        public Context Context { get; private set; }

        public Type Type { get; private set; }

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name)
        {
            return _extras.TryGetValue(name, out var value) ? value as string : null;
        }
    }
}

namespace Android.Content
{
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Database.Sqlite
{
    public abstract class SQLiteOpenHelper : Java.Lang.Object
    {
        protected SQLiteOpenHelper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnCreate(SQLiteDatabase db);

        public abstract void OnUpgrade(SQLiteDatabase db, int oldVersion, int newVersion);
    }

    public sealed class SQLiteDatabase : Java.Lang.Object
    {
    }
}
