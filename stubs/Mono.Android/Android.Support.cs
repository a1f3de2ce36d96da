// Stand-in for the Android support libraries' FragmentActivity, DrawerLayout and
// ActionBarDrawerToggle (not available here): the drawer keeps its open state and raises its events.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Views;

namespace Android.Support.V4.App
{
    public class FragmentActivity : Activity
    {
    }
}

namespace Android.Support.V4.Widget
{
    public class DrawerLayout : ViewGroup
    {
        private readonly HashSet<View> _open = new HashSet<View>();
        private IDrawerListener _listener;

        public DrawerLayout(Context context) : base(context)
        {
        }

        public interface IDrawerListener
        {
            void OnDrawerOpened(View drawerView);

            void OnDrawerClosed(View drawerView);

            void OnDrawerStateChanged(int newState);
        }

        public event EventHandler DrawerOpened;
        public event EventHandler DrawerClosed;
        public event EventHandler DrawerStateChanged;

        public int ShadowResource { get; private set; }

        public void SetDrawerShadow(int resId, int gravity)
        {
            Resources.CheckDrawable(resId);
            ShadowResource = resId;
        }

        public void SetDrawerListener(IDrawerListener listener)
        {
            _listener = listener;
        }

        /// <summary>
        /// This stub gives the same answer as IsDrawerOpen, while the support library also counts a
        /// drawer as visible while it is partly open or sliding.
        /// </summary>
        public bool IsDrawerVisible(View drawer)
        {
            return _open.Contains(drawer);
        }

        public bool IsDrawerOpen(View drawer)
        {
            return _open.Contains(drawer);
        }

        public void OpenDrawer(View drawer)
        {
            if (_open.Add(drawer))
            {
                StateChanged();
                _listener?.OnDrawerOpened(drawer);
                DrawerOpened?.Invoke(this, EventArgs.Empty);
            }
        }

        public void CloseDrawer(View drawer)
        {
            if (_open.Remove(drawer))
            {
                StateChanged();
                _listener?.OnDrawerClosed(drawer);
                DrawerClosed?.Invoke(this, EventArgs.Empty);
            }
        }

        private void StateChanged()
        {
            // The listener gets the same state value on every open and close and no intermediate
            // states, whereas the support library reports dragging and settling states while the
            // drawer moves.
            _listener?.OnDrawerStateChanged(0);
            DrawerStateChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}

namespace Android.Support.V7.App
{
    using Android.Support.V4.Widget;

    public class ActionBarDrawerToggle : DrawerLayout.IDrawerListener
    {
        private readonly Activity _activity;
        private bool _drawerOpen;

        public ActionBarDrawerToggle(Activity activity, DrawerLayout drawerLayout, int openDrawerContentDescRes, int closeDrawerContentDescRes)
        {
            _activity = activity;
            OpenDescription = activity.GetString(openDrawerContentDescRes);
            CloseDescription = activity.GetString(closeDrawerContentDescRes);
        }

        public string OpenDescription { get; private set; }

        public string CloseDescription { get; private set; }

        /// What the home button does now, as its accessibility description says.
        public string Indicator { get; private set; }

        public void SyncState()
        {
            Indicator = _drawerOpen ? CloseDescription : OpenDescription;
        }

        public void OnConfigurationChanged(Configuration newConfig)
        {
            SyncState();
        }

        public void OnDrawerOpened(View drawerView)
        {
            _drawerOpen = true;
            SyncState();
            _activity.InvalidateOptionsMenu();
        }

        public void OnDrawerClosed(View drawerView)
        {
            _drawerOpen = false;
            SyncState();
            _activity.InvalidateOptionsMenu();
        }

        public void OnDrawerStateChanged(int newState)
        {
        }
    }
}
