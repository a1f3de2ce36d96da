// A small app on the slide menu: it does the host's part (Android's) on the stand-in and prints
// what happens at each step.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Views;
using Android.Widget;
using Common.Droid.SimpleSlideMenu;
using Common.Droid.SimpleSlideMenu.Models;
using Menu = Common.Droid.SimpleSlideMenu.Resource;

namespace SlideMenuExample
{
    /// <summary>
    /// The Label is what Title returns until a title is set, so this screen starts as "Ticket
    /// Wallet", and UpdateIntent passes that text on.
    /// </summary>
    [Activity(Label = "Ticket Wallet")]
    public class HomeActivity : MenuActivity
    {
        protected override string GetDrawerTitle()
        {
            return "Menu";
        }

        /// <summary>
        /// The order fixes the positions Main taps: 0 Home, 1 My tickets, 2 the item built with no
        /// arguments, 3 Refresh and 4 Debug, which has Visibility false.
        /// </summary>
        protected override IList<DrawerMenuItem> GetMenuItems()
        {
            return new List<DrawerMenuItem>
            {
                new DrawerMenuItem(Resource.String.menu_home, 0, typeof(HomeActivity)),
                new DrawerMenuItem(Resource.String.menu_tickets, 0, typeof(TicketsActivity)),
                new DrawerMenuItem(),
                new DrawerMenuItem(Resource.String.menu_refresh, 0, () => Console.WriteLine("  action: refreshing tickets")),
                new DrawerMenuItem(Resource.String.menu_debug, 0, () => Console.WriteLine("  action: debug")) { Visibility = false }
            };
        }

        protected override View CreateMenuHeaderView()
        {
            return new TextView(this) { Text = "Signed in as Anna" };
        }

        /// <summary>
        /// Title is read when the intent is built, so from HomeActivity the 'from' extra carries
        /// "Ticket Wallet", which TicketsActivity then reads back with GetStringExtra.
        /// </summary>
        protected override void UpdateIntent(Intent aIntent)
        {
            aIntent.PutExtra("from", Title);
            Console.WriteLine($"  UpdateIntent: extra 'from' = {Title}");
        }

        protected override void PostStartActivity(Intent aIntent)
        {
            // Intent.Type is the class that Instrumentation.Start instantiates, so this prints,
            // for example, TicketsActivity.
            Console.WriteLine($"  PostStartActivity: {aIntent.Type.Name} started");
        }
    }

    /// <summary>
    /// Inheriting HomeActivity gives this screen the same menu and overrides, while Title, found
    /// through GetType(), takes this class's own label "My tickets".
    /// </summary>
    [Activity(Label = "My tickets")]
    public class TicketsActivity : HomeActivity
    {
    }

    /// <summary>
    /// Only ItemId is implemented, set to Android's home id, so OnOptionsItemSelected gets the item
    /// that the action bar's home button would send.
    /// </summary>
    public class HomeButton : IMenuItem
    {
        public int ItemId => global::Android.Resource.Id.Home;
    }

    public static class Program
    {
        public static void Main()
        {
            var host = new Instrumentation();
            var home = new HomeActivity();
            // Create, post-create and resume run in the same order Instrumentation.Start uses for
            // activities opened from the menu.
            host.CallActivityOnCreate(home, null);
            host.CallActivityOnPostCreate(home, null);
            host.CallActivityOnResume(home);

            // FindViewById returns null until a content view has been set.
            var list = home.FindViewById<ListView>(Menu.Id.left_drawer);
            var drawer = home.FindViewById<DrawerLayout>(Menu.Id.drawer_layout);
            var holder = home.FindViewById<LinearLayout>(Menu.Id.header_holder);
            Console.WriteLine($"Started '{home.Title}'; header: {((TextView)holder.GetChildAt(0)).Text}");
            Console.WriteLine("Menu rows:");
            for (int i = 0; i < list.ChildCount; i++)
            {
                var row = list.GetChildAt(i);
                Console.WriteLine($"  {i}: {(row as TextView)?.Text ?? "(separator)"}, {row.Visibility}, enabled {list.Adapter.IsEnabled(i)}");
            }
            Console.WriteLine($"Checked row: {list.CheckedItemPosition}");

            home.OnOptionsItemSelected(new HomeButton());
            Console.WriteLine($"Home pressed: drawer open {drawer.IsDrawerOpen(holder)}, title '{home.Title}'");

            Console.WriteLine("Tap 'Refresh':");
            // Position and id 3 are the Refresh item in GetMenuItems order.
            list.PerformItemClick(list.GetChildAt(3), 3, 3);
            Console.WriteLine($"  drawer open {drawer.IsDrawerOpen(holder)}, title '{home.Title}'");

            Console.WriteLine("Tap 'My tickets':");
            list.PerformItemClick(list.GetChildAt(1), 1, 1);
            // Instrumentation.Start appends each activity it starts, so the last entry is the
            // screen this tap opened.
            var tickets = Instrumentation.StartedActivities.Last();
            var ticketsList = tickets.FindViewById<ListView>(Menu.Id.left_drawer);
            Console.WriteLine($"  now showing '{tickets.Title}' (from '{tickets.Intent.GetStringExtra("from")}'), its checked row {ticketsList.CheckedItemPosition}");

            home.OnOptionsItemSelected(new HomeButton());
            // The base Activity.OnBackPressed calls Finish, so IsFinishing shows whether this
            // press, made with the drawer open, got that far.
            home.OnBackPressed();
            Console.WriteLine($"Back with the drawer open: drawer open {drawer.IsDrawerOpen(holder)}, finishing {home.IsFinishing}");
            home.OnBackPressed();
            Console.WriteLine($"Back again: finishing {home.IsFinishing}");
        }
    }
}
