#pragma warning disable 1591

namespace Common.Droid.SimpleSlideMenu
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("Xamarin.Android.Build.Tasks", "1.0.0.0")]
	public partial class Resource
	{
		static Resource()
		{
			global::Android.Runtime.ResourceIdManager.UpdateIdValues();
		}
		
		public partial class Attribute
		{
			
			static Attribute()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Attribute()
			{
			}
		}
		
		public partial class Color
		{
			
			// aapt resource value: 0x7f060000
			public static int actionbar_title_color = 2130968576;
			
			// aapt resource value: 0x7f060001
			public static int sidemenu_bg_color = 2130968577;
			
			// aapt resource value: 0x7f060002
			public static int sidemenu_divider_color = 2130968578;

			static Color()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Color()
			{
			}
		}
		
		public partial class Dimension
		{
			
			// aapt resource value: 0x7f040000
			public static int menu_margin_top = 2131034112;

			static Dimension()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Dimension()
			{
			}
		}
		
		public partial class Drawable
		{
			
			// aapt resource value: 0x7f020000
			public static int drawer_shadow = 2130837504;
			
			// aapt resource value: 0x7f020001
			public static int ic_drawer = 2130837505;
			
			static Drawable()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Drawable()
			{
			}
		}
		
		public partial class Id
		{
			
			// aapt resource value: 0x7f050001
			public static int contents_root = 2131165185;
			
			// aapt resource value: 0x7f050000
			public static int drawer_layout = 2131165184;
			
			// aapt resource value: 0x7f050002
			public static int header_holder = 2131165186;
			
			// aapt resource value: 0x7f050003
			public static int left_drawer = 2131165187;
			
			static Id()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Id()
			{
			}
		}
		
		public partial class Layout
		{
			
			// aapt resource value: 0x7f030000
			public static int drawer_list_item = 2130903040;
			
			// aapt resource value: 0x7f030001
			public static int drawer_separator = 2130903041;
			
			// aapt resource value: 0x7f030002
			public static int menu_root = 2130903042;
			
			static Layout()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private Layout()
			{
			}
		}
		
		public partial class String
		{
			
			// aapt resource value: 0x7f070001
			public static int menu_closed = 2131099649;
			
			// aapt resource value: 0x7f070000
			public static int menu_open = 2131099648;
			
			static String()
			{
				global::Android.Runtime.ResourceIdManager.UpdateIdValues();
			}
			
			private String()
			{
			}
		}
	}
}
#pragma warning restore 1591
