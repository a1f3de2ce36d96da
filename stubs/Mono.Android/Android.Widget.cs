// Stand-in for Xamarin.Android's Android.Widget (Mono.Android is not available here): a list view
// renders its rows through its adapter and raises ItemClick for a tapped position.
using System;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context) : base(context)
        {
        }
    }

    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context)
        {
        }
    }

    public class TextView : View
    {
        private readonly int[] _drawables = new int[4];

        public TextView(Context context) : base(context)
        {
        }

        public string Text { get; set; }

        public int CompoundDrawablePadding { get; set; }

        /// <summary>
        /// Only records the four resource ids; Android's TextView loads each drawable and draws it
        /// beside the text.
        /// </summary>
        public void SetCompoundDrawablesWithIntrinsicBounds(int left, int top, int right, int bottom)
        {
            _drawables[0] = left;
            _drawables[1] = top;
            _drawables[2] = right;
            _drawables[3] = bottom;
        }
    }

    public abstract class BaseAdapter
    {
        internal event EventHandler Changed;

        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public virtual int GetItemViewType(int position)
        {
            return 0;
        }

        public virtual int ViewTypeCount => 1;

        public virtual bool IsEnabled(int position)
        {
            return true;
        }

        public virtual bool AreAllItemsEnabled()
        {
            return true;
        }

        public void NotifyDataSetChanged()
        {
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    public abstract class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public bool PerformItemClick(View view, int position, long id)
        {
            if (ItemClick == null)
            {
                return false;
            }
            ItemClick(this, new ItemClickEventArgs(this, view, position, id));
            return true;
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; private set; }
            public View View { get; private set; }
            public int Position { get; private set; }
            public long Id { get; private set; }
        }
    }

    public class ListView : AdapterView
    {
        private BaseAdapter _adapter;

        public ListView(Context context) : base(context)
        {
        }

        public int CheckedItemPosition { get; private set; } = -1;

        public BaseAdapter Adapter
        {
            get { return _adapter; }
            set
            {
                if (_adapter != null)
                {
                    _adapter.Changed -= Render;
                }
                _adapter = value;
                _adapter.Changed += Render;
                Render(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Applies whatever the choice mode, whereas Android's ListView ignores this call when its
        /// choice mode is none.
        /// </summary>
        public void SetItemChecked(int position, bool value)
        {
            if (value)
            {
                CheckedItemPosition = position;
            }
            else if (CheckedItemPosition == position)
            {
                CheckedItemPosition = -1;
            }
        }

        /// The rows are the list's children, one view from the adapter for each position.
        private void Render(object sender, EventArgs e)
        {
            // Rebuilds every row at once with a null convertView, while Android's ListView makes
            // only the visible rows during layout and offers recycled views for reuse.
            RemoveAllViews();
            for (int position = 0; position < _adapter.Count; position++)
            {
                AddView(_adapter.GetView(position, null, this));
            }
        }
    }
}
