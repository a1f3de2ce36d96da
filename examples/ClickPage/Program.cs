using System;
using Xamarin.Forms;

namespace ClickPage
{
    public static class Program
    {
        public static void Main()
        {
            // The host's part: make the page and tap its button as a user would.
            var page = new TOCrmDataContracts.TOCrmDataContracts();
            var button = (Button)page.Content;

            Console.WriteLine(button.Text);
            for (int tap = 0; tap < 2; tap++)
            {
                ((IButtonController)button).SendClicked();
                Console.WriteLine(button.Text);
            }
        }
    }
}
