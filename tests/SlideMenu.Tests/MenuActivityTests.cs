/*
 * Tests a drawer-menu base activity through HomeActivity, which supplies the drawer title, a
 * header view and rows that open activities, run an action, separate or stay hidden, and logs its
 * intent hooks. Each test starts an activity, finds the drawer list, layout and header holder by
 * the library's ids (the Menu alias) and checks rows, checked position, drawer state, title and
 * finishing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Common.Droid.SimpleSlideMenu;
using Common.Droid.SimpleSlideMenu.Adapters;
using Common.Droid.SimpleSlideMenu.Models;
using Xunit;
using Menu = Common.Droid.SimpleSlideMenu.Resource;

namespace SlideMenu.Tests
{
    /// <summary>
    /// String ids the test rows carry; the tests expect these rows to read "Home", "Tickets",
    /// "Refresh" and "Hidden", while the library's own ids come through the Menu alias.
    /// </summary>
    public class Resource
    {
        public class String
        {
            public const int home = 0x7f090000;
            public const int tickets = 0x7f090001;
            public const int refresh = 0x7f090002;
            public const int hidden = 0x7f090003;
        }
    }

    [Activity(Label = "Home")]
    public class HomeActivity : MenuActivity
    {
        /// <summary>
        /// Static, so every instance and every test share it and nothing resets it; a test compares
        /// it with its value just before a click, not with zero.
        /// </summary>
        public static int Refreshed;
        public readonly List<string> Calls = new List<string>();
        /// <summary>
        /// Both flags are read each time GetMenuItems runs, so a test sets them and then calls
        /// Rebuild to get other rows.
        /// </summary>
        public bool WithHiddenItem = true;
        public bool TicketsFirst;

        protected override string GetDrawerTitle() => "Menu";

        protected override IList<DrawerMenuItem> GetMenuItems()
        {
            // This order fixes the positions the tests use: 0 home, 1 tickets, 2 the argument-less
            // separator, 3 refresh, 4 hidden.
            var items = new List<DrawerMenuItem>
            {
                new DrawerMenuItem(Resource.String.home, 0, typeof(HomeActivity)),
                new DrawerMenuItem(Resource.String.tickets, 0, typeof(TicketsActivity)),
                new DrawerMenuItem(),
                new DrawerMenuItem(Resource.String.refresh, 0, () => Refreshed++)
            };
            if (TicketsFirst)
            {
                // Swaps the first two rows, so Tickets is at 0 and Home at 1, and the checked row
                // follows HomeActivity to position 1.
                items.Reverse(0, 2);
            }
            if (WithHiddenItem)
            {
                // A row with Visibility false still takes a position: the list keeps five children
                // and row 4's view is Gone.
                items.Add(new DrawerMenuItem(Resource.String.hidden, 0, () => { }) { Visibility = false });
            }
            return items;
        }

        protected override View CreateMenuHeaderView() => new TextView(this) { Text = "Header" };

        /// <summary>
        /// Both hooks only log the target's name, so a test can see that UpdateIntent comes before
        /// PostStartActivity.
        /// </summary>
        protected override void UpdateIntent(Intent aIntent) => Calls.Add("UpdateIntent " + aIntent.Type.Name);

        protected override void PostStartActivity(Intent aIntent) => Calls.Add("PostStartActivity " + aIntent.Type.Name);

        public void Rebuild() => InvalidateSlideMenu();
    }

    [Activity(Label = "Tickets")]
    public class TicketsActivity : HomeActivity
    {
    }

    /// <summary>
    /// No menu row targets DetailsActivity, so no row is checked in it and Home finishes it instead
    /// of opening the drawer.
    /// </summary>
    [Activity(Label = "Details")]
    public class DetailsActivity : HomeActivity
    {
    }

    public class HomeButton : IMenuItem
    {
        public int ItemId => global::Android.Resource.Id.Home;
    }

    public class MenuActivityTests
    {
        /// <summary>
        /// Runs create, post-create and resume with no saved state, so the menu is built and the
        /// current row checked before the test looks.
        /// </summary>
        private static T Start<T>() where T : Activity, new()
        {
            var host = new Instrumentation();
            var activity = new T();
            host.CallActivityOnCreate(activity, null);
            host.CallActivityOnPostCreate(activity, null);
            host.CallActivityOnResume(activity);
            return activity;
        }

        private static ListView List(Activity activity) => activity.FindViewById<ListView>(Menu.Id.left_drawer);

        private static bool DrawerOpen(Activity activity)
        {
            return activity.FindViewById<DrawerLayout>(Menu.Id.drawer_layout).IsDrawerOpen(activity.FindViewById<LinearLayout>(Menu.Id.header_holder));
        }

        [Fact]
        public void TheDrawerMenuOpensRunsItsItemsAndStartsActivities()
        {
            var home = Start<HomeActivity>();
            var list = List(home);

            Assert.Equal(new[] { "Home", "Tickets", null, "Refresh", "Hidden" }, Enumerable.Range(0, list.ChildCount).Select(i => (list.GetChildAt(i) as TextView)?.Text));
            Assert.Equal("Header", ((TextView)home.FindViewById<LinearLayout>(Menu.Id.header_holder).GetChildAt(0)).Text);
            Assert.Equal(0, list.CheckedItemPosition);

            // Home opens the drawer and the title becomes the drawer title; the row click below
            // closes it and the label comes back.
            home.OnOptionsItemSelected(new HomeButton());
            Assert.True(DrawerOpen(home));
            Assert.Equal("Menu", home.Title);

            var refreshed = HomeActivity.Refreshed;
            list.PerformItemClick(list.GetChildAt(3), 3, 3);
            Assert.Equal(refreshed + 1, HomeActivity.Refreshed);
            Assert.False(DrawerOpen(home));
            Assert.Equal("Home", home.Title);

            list.PerformItemClick(list.GetChildAt(1), 1, 1);
            Assert.Equal(new[] { "UpdateIntent TicketsActivity", "PostStartActivity TicketsActivity" }, home.Calls);
            var tickets = Assert.IsType<TicketsActivity>(Instrumentation.StartedActivities.Last());
            Assert.Same(home, tickets.Intent.Context);
            Assert.Equal(1, List(tickets).CheckedItemPosition);
        }

        [Fact]
        public void HomeOnAnActivityOutsideTheMenuFinishesIt()
        {
            var details = Start<DetailsActivity>();

            Assert.True(details.OnOptionsItemSelected(new HomeButton()));

            Assert.True(details.IsFinishing);
            Assert.False(DrawerOpen(details));
            Assert.Equal(-1, List(details).CheckedItemPosition);
        }

        [Fact]
        public void BackClosesAnOpenDrawerBeforeItFinishes()
        {
            var home = Start<HomeActivity>();
            home.OnOptionsItemSelected(new HomeButton());

            // The first back press only closes the open drawer; the second, with it closed,
            // finishes the activity.
            home.OnBackPressed();
            Assert.False(DrawerOpen(home));
            Assert.False(home.IsFinishing);

            home.OnBackPressed();
            Assert.True(home.IsFinishing);
        }

        [Fact]
        public void SeparatorAndHiddenRows()
        {
            var home = Start<HomeActivity>();
            var list = List(home);
            var adapter = (MenuAdapter)list.Adapter;

            // Position 2 is the separator: disabled, view type 1, while ordinary rows are type 0;
            // one disabled row makes AreAllItemsEnabled false.
            Assert.False(adapter.IsEnabled(2));
            Assert.Equal(1, adapter.GetItemViewType(2));
            Assert.True(adapter.IsEnabled(3));
            Assert.Equal(0, adapter.GetItemViewType(3));
            Assert.False(adapter.AreAllItemsEnabled());
            Assert.Equal(ViewStates.Gone, list.GetChildAt(4).Visibility);
            Assert.Equal(ViewStates.Visible, list.GetChildAt(3).Visibility);
            Assert.Throws<ArgumentNullException>(() => new MenuAdapter(null, new List<DrawerMenuItem>()));
        }

        [Fact]
        public void InvalidateSlideMenuRebuildsTheRows()
        {
            var home = Start<HomeActivity>();
            home.WithHiddenItem = false;

            home.Rebuild();

            Assert.Equal(4, List(home).ChildCount);
            Assert.Equal(0, List(home).CheckedItemPosition);

            home.TicketsFirst = true;
            home.Rebuild();

            Assert.Equal("Home", ((TextView)List(home).GetChildAt(1)).Text);
            Assert.Equal(1, List(home).CheckedItemPosition);
        }

        [Fact]
        public void ARowWithoutPaddingGetsTwelveScaledPixels()
        {
            var home = Start<HomeActivity>();
            var row = (TextView)List(home).GetChildAt(0);

            // A row with no padding set gets 12 scaled pixels, truncated to int: a ScaledDensity
            // of 1.5 gives 18.
            Assert.Equal((int)(12 * home.Resources.DisplayMetrics.ScaledDensity), row.CompoundDrawablePadding);
        }
    }
}
