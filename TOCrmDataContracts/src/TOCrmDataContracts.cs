/*
 * A Xamarin.Forms page showing one centred button that counts its own clicks.
 */
using Xamarin.Forms;

namespace TOCrmDataContracts
{
    public class TOCrmDataContracts : ContentPage
    {
        public TOCrmDataContracts()
        {
            Button button = new Button
            {
                Text = "Click Me!",
                VerticalOptions = LayoutOptions.CenterAndExpand,
                HorizontalOptions = LayoutOptions.CenterAndExpand

            };
            int clicked = 0;
            // Post-increment makes the first click show "Clicked: 0", and the captured local keeps
            // counting between clicks.
            button.Clicked += (s, e) => { button.Text = "Clicked: " + clicked++; };

            Content = button;
        }
    }
}
