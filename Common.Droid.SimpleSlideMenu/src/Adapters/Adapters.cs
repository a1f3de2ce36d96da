/*
 * Supplies the list adapters for the slide menu drawer. A generic base keeps the caller's list by
 * reference and the activity's inflater. A derived adapter turns each DrawerMenuItem into either a
 * separator row or a text row with an icon. The list asks for each row's view type, then calls
 * GetView with a possibly recycled view. Separators report type 1 and are disabled, so they cannot
 * be clicked.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Common.Droid.SimpleSlideMenu.Models;

namespace Common.Droid.SimpleSlideMenu.Adapters
{
    public abstract class BaseAdapter<T> : Android.Widget.BaseAdapter<T>
    {
        protected readonly List<T> Items;
        protected readonly LayoutInflater Inflater;

        /// <summary>
        /// Throws ArgumentNullException if either argument is null. The list is not copied, so the
        /// owner's later changes show up after NotifyDataSetChanged.
        /// </summary>
        public BaseAdapter(Activity context, List<T> items)
        {
            if (items == null || context == null)
            {
                throw new ArgumentNullException();
            }

            Items = items;
            Inflater = context.LayoutInflater;
        }

        /// <summary>
        /// The position doubles as the id, so ids stay stable only while the list order is
        /// unchanged.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override T this[int position]
        {
            get { return Items[position]; }
        }

        public override int Count
        {
            get { return Items.Count; }
        }
    }

    public class MenuAdapter : BaseAdapter<DrawerMenuItem>
    {
        private readonly int _defaultPadding;

        public MenuAdapter(Activity context, List<DrawerMenuItem> items) : base(context, items)
        {
            // Converts 12 scaled pixels to pixels. For example, a ScaledDensity of 2.0 gives 24,
            // and the cast drops any fraction.
            _defaultPadding = (int)(12 * context.Resources.DisplayMetrics.ScaledDensity);
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View v;
            var item = this[position];
            if (item.Separator)
            {
                // A recycled view is reused as-is. This works because GetItemViewType keeps
                // separator rows and text rows in separate recycle pools.
                v = convertView ?? Inflater.Inflate(Resource.Layout.drawer_separator, null);
            }
            else
            {
                var itemView = convertView as Android.Widget.TextView;

                if (itemView == null)
                {
                    itemView = (Android.Widget.TextView)Inflater.Inflate(Resource.Layout.drawer_list_item, null);

                    // Only freshly inflated views get the default, so a padding set in the layout
                    // is kept.
                    if (itemView.CompoundDrawablePadding == 0)
                    {
                        itemView.CompoundDrawablePadding = _defaultPadding;
                    }
                }

                // Title and Icon are resource ids, and an icon of 0 shows no drawable.
                itemView.Text = Inflater.Context.GetString(item.Title);
                itemView.SetCompoundDrawablesWithIntrinsicBounds(item.Icon, 0, 0, 0);
                v = itemView;
            }

            // A hidden item still occupies its position; Gone only collapses the row.
            v.Visibility = item.Visibility ? ViewStates.Visible : ViewStates.Gone;

            return v;
        }

        public override int GetItemViewType(int position)
        {
            return this[position].Separator ? 1 : 0;
        }

        /// <summary>
        /// This must match the two values GetItemViewType returns.
        /// </summary>
        public override int ViewTypeCount { get { return 2; } }

        public override bool IsEnabled(int position)
        {
            return !this[position].Separator;
        }

        /// <summary>
        /// Returning false makes the list consult IsEnabled for each row.
        /// </summary>
        public override bool AreAllItemsEnabled()
        {
            return false;
        }
    }
}
