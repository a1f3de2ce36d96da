/*
 * Describes one drawer entry. The parameterless constructor makes a separator; the other
 * constructors make a clickable row that opens an activity type or runs an action. Only Visibility
 * can change after construction, and MenuAdapter reads it to show or collapse the row.
 */
using System;

namespace Common.Droid.SimpleSlideMenu.Models
{
    public class DrawerMenuItem
    {
		public readonly int Title;
		public readonly int Icon;
		public readonly Type Activity;
		public readonly Action Action;
		public readonly bool Separator;
		public bool Visibility { get; set; }

		public DrawerMenuItem()
		{
			Title = 0;
			Icon = 0;
			Activity = null;
			Action = null;
			Separator = true;
			Visibility = true;
		}

		public DrawerMenuItem(int title, int icon, Type activity)
        {
            Title = title;
            Icon = icon;
            Activity = activity;
			Action = null;
			Separator = false;
			Visibility = true;
        }

		public DrawerMenuItem(int title, int icon, Action action)
        {
            Title = title;
            Icon = icon;
            Activity = null;
			Action = action;
			Separator = false;
			Visibility = true;
        }
    }
}
