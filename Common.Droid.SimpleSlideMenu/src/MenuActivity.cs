/*
 * Base activity that places a subclass's content inside a drawer layout with a sliding menu.
 * OnCreate inflates the root layout first, and the overridden SetContentView methods then route
 * subclass content into the inner frame. The menu list comes once from GetMenuItems and is cached.
 * An activity whose type appears in that list counts as top level: it gets a drawer toggle and its
 * own entry highlighted, while any other activity finishes on Home. A click starts the item's
 * activity or runs its action, then closes the drawer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Common.Droid.SimpleSlideMenu.Adapters;
using Common.Droid.SimpleSlideMenu.Models;

namespace Common.Droid.SimpleSlideMenu
{
	[Activity(Label = "")]
	public abstract class MenuActivity : Android.Support.V4.App.FragmentActivity
	{
		ActionBarDrawerToggle _mDrawerToggle;
		MenuAdapter _menuAdapter;
		readonly List<DrawerMenuItem> _menuItems = new List<DrawerMenuItem>();
		protected string DrawerTitle;
		protected string MainTitle;
		bool _isTopLevel;
		/// <summary>
		/// -1 means the index has not been looked up yet. HighlightMenuEntry fills it lazily and
		/// InvalidateSlideMenu resets it.
		/// </summary>
		int _positionInMenu = -1;
		FrameLayout _root;
		ListView _mDrawerList;
		LinearLayout _mListHolder;
		DrawerLayout _mDrawerLayout;

		protected abstract string GetDrawerTitle();
		protected abstract IList<DrawerMenuItem> GetMenuItems();

		List<DrawerMenuItem> MenuItems
		{
			get
			{
				// The cache counts as loaded only when it is non-empty, so if GetMenuItems returns
				// nothing it is called again on every access.
				if (!_menuItems.Any())
					_menuItems.AddRange(GetMenuItems());

				return _menuItems;
			}
		}

		protected override void OnCreate(Bundle bundle)
		{
			base.OnCreate(bundle);
			// Subclass hook that runs before the root layout is set.
			PreSetContentView();
			// Calls base.SetContentView because this class's override would inflate into _root,
			// which is still null here.
			base.SetContentView(Resource.Layout.menu_root);
			_root = FindViewById<FrameLayout>(Resource.Id.contents_root);
			// Reads MenuItems, so GetMenuItems first runs here, before InitMenu.
			_isTopLevel = IsActivityInMenu();
			// Captures the title before the drawer changes it, so DrawerClosed can restore it.
			MainTitle = Title;
			DrawerTitle = GetDrawerTitle();
			InitMenu();
		}

		protected virtual void PreSetContentView() { }

		protected override void OnPostCreate(Bundle bundle)
		{
			base.OnPostCreate(bundle);
			// The toggle exists only for top-level activities.
			if (_mDrawerToggle != null)
				_mDrawerToggle.SyncState();
		}

		public override void OnConfigurationChanged(Configuration newConfig)
		{
			base.OnConfigurationChanged(newConfig);

			if (_mDrawerToggle != null)
				_mDrawerToggle.OnConfigurationChanged(newConfig);
		}

		protected override void OnResume()
		{
			base.OnResume();
			// Rebinds the rows so Visibility changes made while paused appear.
			_menuAdapter.NotifyDataSetChanged();
		}

		void InitMenu()
		{
			_mDrawerList = FindViewById<ListView>(Resource.Id.left_drawer);
			_mListHolder = FindViewById<LinearLayout>(Resource.Id.header_holder);
			_mDrawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
			var headerView = CreateMenuHeaderView();
			if (headerView != null)
			{
				// Index 0 places the header above the list inside the holder.
				_mListHolder.AddView(headerView, 0);
			}
			_menuAdapter = new MenuAdapter(this, MenuItems);
			_mDrawerList.Adapter = _menuAdapter;
			_mDrawerList.ItemClick += mDrawerList_ItemClick;

			HighlightMenuEntry();

			_mDrawerLayout.SetDrawerShadow(Resource.Drawable.drawer_shadow, (int)GravityFlags.Start);
			// ActionBarDrawerToggle ties together the the proper interactions
			// between the sliding drawer and the action bar app icon
			if (_isTopLevel)
			{
				_mDrawerToggle = new ActionBarDrawerToggle(
					this,                           /* host Activity */
					_mDrawerLayout,                 /* DrawerLayout object */
					Resource.String.menu_open,   	/* "open drawer" description */
					Resource.String.menu_closed     /* "close drawer" description */
				);

				_mDrawerLayout.SetDrawerListener(_mDrawerToggle);
			}
			// DrawerOpened saves the current title before showing DrawerTitle, so whatever title
			// was set while the drawer was closed is the one restored here.
			_mDrawerLayout.DrawerClosed += delegate
			{
				Title = MainTitle;
			};

			_mDrawerLayout.DrawerOpened += delegate
			{
				MainTitle = Title;
				Title = DrawerTitle;
			};

			_mDrawerLayout.DrawerStateChanged += delegate
			{
				// Reapplies the highlight on each drag or settle and refreshes the options menu.
				HighlightMenuEntry();
				InvalidateOptionsMenu();
			};
		}

		void mDrawerList_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
		{
			var m = _menuAdapter[e.Position];

			// Activity takes precedence over Action. An item with neither only closes the drawer.
			if (null != m.Activity)
			{
				var intent = new Intent(this, m.Activity);
				// UpdateIntent lets a subclass adjust the intent before it starts.
				// PostStartActivity runs after StartActivity returns.
				UpdateIntent(intent);
				StartActivity(intent);
				PostStartActivity(intent);
			}
			else if (m.Action != null)
			{
				m.Action();
			}

			HideMenu();
		}

		protected bool IsActivityInMenu()
		{
			var type = this.GetType();
			return MenuItems.Any(m => type == m.Activity);
		}

		protected virtual void UpdateIntent(Intent aIntent) { }

		protected virtual void PostStartActivity(Intent aIntent) { }

		protected int GetPositionInMenu()
		{
			var type = GetType();
			// The first match wins, so a type listed twice highlights its earlier index.
			var m = MenuItems.FirstOrDefault(m => type == m.Activity);
			return m != null ? MenuItems.IndexOf(m) : -1;
		}

		void HighlightMenuEntry ()
		{
			if (_isTopLevel)
			{
				if (-1 == _positionInMenu)
					_positionInMenu = GetPositionInMenu();

				// A -1 result, meaning no entry, is looked up again on each call because only -1
				// triggers the lookup.
				if (0 <= _positionInMenu)
					_mDrawerList.SetItemChecked(_positionInMenu, true);
			}
		}

		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			// Home closes an open drawer; otherwise it opens the drawer on a top-level activity,
			// or else finishes the activity.
			if (item.ItemId == global::Android.Resource.Id.Home)
			{
				if (IsMenuDisplayed())
				{
					HideMenu();
				}
				else if (_isTopLevel)
				{
					ShowMenu();
				}
				else
				{
					Finish();
				}
				return true;
			}

			return base.OnOptionsItemSelected(item);
		}

		public override void OnBackPressed()
		{
			if (IsMenuDisplayed())
			{
				HideMenu();
			}
			else
			{
				base.OnBackPressed();
			}
		}

		protected bool IsMenuDisplayed()
		{
			// A drawer that is only partly slid out also counts as displayed.
			return _mDrawerLayout.IsDrawerVisible(_mListHolder);
		}

		protected void ShowMenu()
		{
			HighlightMenuEntry();
			_mDrawerLayout.OpenDrawer(_mListHolder);
		}

		protected void HideMenu()
		{
			_mDrawerLayout.CloseDrawer(_mListHolder);
		}

		public override void SetContentView(int resId)
		{
			// With attachToRoot set to true, the inflated views are added straight into _root.
			LayoutInflater.FromContext(this).Inflate(resId, _root, true);
		}

		public override void SetContentView(View view)
		{
			_root.AddView(view);
		}

	    protected virtual View CreateMenuHeaderView()
	    {
	        return null;
	    }

		protected void InvalidateSlideMenu()
		{
			// Clearing the cache makes MenuItems call GetMenuItems again. A new adapter is then
			// bound and the highlight index recomputed.
			_menuItems.Clear();
			_positionInMenu = -1;
			_menuAdapter = new MenuAdapter(this, MenuItems);
			_mDrawerList.Adapter = _menuAdapter;
			HighlightMenuEntry();
		}
	}
}
