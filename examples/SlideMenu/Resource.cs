namespace SlideMenuExample
{
    /// The app's resource ids for Resources/values/strings.xml, as aapt numbers them.
    public partial class Resource
    {
        public partial class String
        {
            public const int menu_home = 0x7f080000;
            public const int menu_tickets = 0x7f080001;
            public const int menu_refresh = 0x7f080002;
            public const int menu_debug = 0x7f080003;
        }
    }
}
