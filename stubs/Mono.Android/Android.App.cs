// Stand-in for Xamarin.Android's Android.App (Mono.Android is not available here). The host's
// part is Instrumentation: it creates activities and runs their lifecycle, as Android does.
using System;
using System.Collections.Generic;
using System.Reflection;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
    }

    public class Activity : Context
    {
        private View _content;
        private string _title;

        public Intent Intent { get; internal set; }

        public bool IsFinishing { get; private set; }

        /// The label the activity is declared with, until it is set.
        public string Title
        {
            get { return _title ?? GetType().GetCustomAttribute<ActivityAttribute>()?.Label ?? GetType().Name; }
            set { _title = value; }
        }

        public LayoutInflater LayoutInflater => LayoutInflater.FromContext(this);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnPostCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnResume()
        {
        }

        public virtual void OnConfigurationChanged(Configuration newConfig)
        {
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual void SetContentView(int layoutResID)
        {
            _content = LayoutInflater.Inflate(layoutResID, null);
        }

        public virtual void SetContentView(View view)
        {
            _content = view;
        }

        public T FindViewById<T>(int id) where T : View
        {
            return _content?.FindViewById<T>(id);
        }

        public void InvalidateOptionsMenu()
        {
            // the stand-in has no action bar whose menu would be built again
        }

        public virtual void Finish()
        {
            IsFinishing = true;
        }

        internal void PerformCreate(Bundle bundle) => OnCreate(bundle);

        internal void PerformPostCreate(Bundle bundle) => OnPostCreate(bundle);

        internal void PerformResume() => OnResume();
    }

    public class Instrumentation
    {
        /// Every activity started through StartActivity, with the intent that started it.
        public static readonly List<Activity> StartedActivities = new List<Activity>();

        public void CallActivityOnCreate(Activity activity, Bundle icicle)
        {
            activity.PerformCreate(icicle);
        }

        public void CallActivityOnPostCreate(Activity activity, Bundle icicle)
        {
            activity.PerformPostCreate(icicle);
        }

        public void CallActivityOnResume(Activity activity)
        {
            activity.PerformResume();
        }

        /// Starts the intent's activity as Android would: makes it and runs it up to OnResume.
        internal static void Start(Context context, Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(intent.Type, true);
            activity.Intent = intent;
            StartedActivities.Add(activity);
            var host = new Instrumentation();
            host.CallActivityOnCreate(activity, null);
            host.CallActivityOnPostCreate(activity, null);
            host.CallActivityOnResume(activity);
        }
    }
}

namespace Android.OS
{
    public class Bundle
    {
    }
}
