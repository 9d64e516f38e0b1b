/*
 * Shows a help popup before scanning, bound to a fresh MeetScanPageViewModel. Tapping the check
 * image toggles its picture and stores the opposite in the persisted ShowScanHelp property, so a
 * ticked box sets it to false. Closing the popup or pressing scan pops the page and raises
 * CallbackEvent with false, and scanning also asks the view model to open the scanner.
 */
using System;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZalnoVan.ViewModels;
using ZalnoVan.Views;
using ZalnoVan.Helpers;

namespace ZalnoVan.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertHelpMeetScan : PopupPage
    {
        private MeetScanPageViewModel Context;
        public event EventHandler<bool> CallbackEvent;

        public AlertHelpMeetScan(bool ShowCheck = true)
        {
            InitializeComponent();
            Context = new MeetScanPageViewModel();
            this.BindingContext = Context;
            // The ShowCheck argument only hides the check control; the tap handler below still
            // works when it is shown.
            CheckBox.IsVisible = ShowCheck;
        }

        private void TapGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            var ImageSource = ImageBoxMeet.Source as FileImageSource;
            string ImageSourceName = ImageSource;

            // iOS sets the path with the Images/ folder and other platforms set the bare name, so
            // both forms count as unchecked.
            if (ImageSourceName == "uncheckMeet.png" || ImageSourceName == "Images/uncheckMeet.png")
            {
                if (Device.RuntimePlatform == Device.iOS)
                {
                    ImageBoxMeet.Source = "Images/checkMeet.png";

                }
                else
                {
                    ImageBoxMeet.Source = "checkMeet.png";
                }
                // Ticked means do not show the help again.
                Application.Current.Properties["ShowScanHelp"] = false;
                Application.Current.SavePropertiesAsync();

            }
            else
            {
                Application.Current.Properties["ShowScanHelp"] = true;
                Application.Current.SavePropertiesAsync();
                if (Device.RuntimePlatform == Device.iOS)
                {
                    ImageBoxMeet.Source = "Images/uncheckMeet.png";

                }
                else
                {
                    ImageBoxMeet.Source = "uncheckMeet.png";
                }

            }
        }

        private void TapGestureRecognizer_Tapped_1(object sender, EventArgs e)
        {
            PopupNavigation.Instance.PopAsync();
            CallbackEvent?.Invoke(this, false);
        }

        private void ButtonScan(object sender, EventArgs e)
        {
            // Listeners are notified before the popup is popped and the scanner starts.
            CallbackEvent?.Invoke(this, false);
            PopupNavigation.Instance.PopAsync();
            Context.ShowScanner();
        }
    }
}
