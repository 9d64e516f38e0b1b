/*
 * Shows one event's details and the link buttons its extra data allows. The constructor binds a
 * view model built from the event, sends an analytics event with its title, builds three tappable
 * frames in code (tickets, registration, app download), then starts fetching extra data by the
 * event's code. When that data arrives and is not null, LoadAditionalInfo puts into
 * ButtonLinksGrid only the frames whose links are non-empty. The tap handlers read their links
 * from the same Data field at tap time. Load opens the event website, or shows an alert when there
 * is no internet.
 */
namespace ZalnoVan.Views
{
    using System;
    using Common.Loggers;
    using Common.Loggers.Enums;
    using FFImageLoading.Forms;
    using ZalnoVan.Model;
    using ZalnoVan.Services;
    using ZalnoVan.ViewModels;
    using Rg.Plugins.Popup.Services;
    using Xamarin.Essentials;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    public partial class EventDetail_View : ContentPage
    {
        /// <summary>
        /// Datos del evento activo
        /// </summary>
        private Event Item { get; set; }

        public StackLayout TicketButton, RegistrationButton, AppButton;
        public Frame TicketFrame, RegistrationFrame, AppFrame;

        /// <summary>
        /// Extra event data from ContentService; set only by LoadAditionalInfo and read by the
        /// three tap handlers.
        /// </summary>
        private EventDetail Data;

        public EventDetail_View(Event Item)
        {
            InitializeComponent();
            this.Item = Item;
            BindingContext = new EventDetail_ViewModel(Item);

            Plugin.GoogleAnalytics.GoogleAnalytics.Current.Tracker.SendEvent("Consulta Evento", Item.Title);

            CreateButtons();
            // CreateButtons must run first, because LoadAditionalInfo places the frames it
            // creates. LoadAditionalInfo is async void, so the constructor returns before the data
            // arrives.
            LoadAditionalInfo(Item.Code);
        }

        private void CreateButtons()
        {
            TicketButton = new StackLayout { Style = (Style)Application.Current.Resources["EDButtonsStack"] };
            // On Android the image resolves from the bare file name; on other platforms it is
            // under "Images/". The same rule is used for the other two icons.
            TicketButton.Children.Add(new Image { Source = (Device.RuntimePlatform == Device.Android) ? new FileImageSource { File = "IconTickets.png" } : new FileImageSource { File = "Images/IconTickets.png" } });
            TicketButton.Children.Add(new Label { Text = ZalnoVan.Resources.AppResources.Tickets, Style = (Style)Application.Current.Resources["EDButtonsLabel"] });
            TicketFrame = new Frame { Content = TicketButton, Style = (Style)Application.Current.Resources["EDButtonsFrame"] };
            var ticketTap = new TapGestureRecognizer();
            // Data is read when the frame is tapped, not when the handler is made. The frame is
            // only added to the grid once Data is loaded with a non-empty Ticket.
            ticketTap.Tapped += async (s, e) => { await Launcher.OpenAsync(Data.Ticket); };
            TicketFrame.GestureRecognizers.Add(ticketTap);

            RegistrationButton = new StackLayout { Style = (Style)Application.Current.Resources["EDButtonsStack"] };
            RegistrationButton.Children.Add(new Image { Source = (Device.RuntimePlatform == Device.Android) ? new FileImageSource { File = "IconRegister.png" } : new FileImageSource { File = "Images/IconRegister.png" } });
            RegistrationButton.Children.Add(new Label { Text = ZalnoVan.Resources.AppResources.Registration, Style = (Style)Application.Current.Resources["EDButtonsLabel"] });
            RegistrationFrame = new Frame { Content = RegistrationButton, Style = (Style)Application.Current.Resources["EDButtonsFrame"] };
            var registrationTap = new TapGestureRecognizer();
            registrationTap.Tapped += async (s, e) => { await Launcher.OpenAsync(Data.Registration); };
            RegistrationFrame.GestureRecognizers.Add(registrationTap);

            AppButton = new StackLayout { Style = (Style)Application.Current.Resources["EDButtonsStack"] };
            AppButton.Children.Add(new Image { Source = (Device.RuntimePlatform == Device.Android) ? new FileImageSource { File = "IconDownload.png" } : new FileImageSource { File = "Images/IconDownload.png" } });
            AppButton.Children.Add(new Label { Text = ZalnoVan.Resources.AppResources.App, Style = (Style)Application.Current.Resources["EDButtonsLabel"] });
            AppFrame = new Frame { Content = AppButton, Style = (Style)Application.Current.Resources["EDButtonsFrame"] };
            var appTap = new TapGestureRecognizer();
            // The link is chosen by platform at tap time. LoadAditionalInfo only adds this frame
            // when the link for the current platform is non-empty.
            appTap.Tapped += async (s, e) =>
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    await Launcher.OpenAsync(Data.AndroidLink);
                }
                else
                {
                    await Launcher.OpenAsync(Data.IOSLink);
                }
            };
            AppFrame.GestureRecognizers.Add(appTap);
        }

        public async void Load()
        {
            // Only NetworkAccess.Internet counts as online; any other state shows the alert
            // instead.
            if (Connectivity.NetworkAccess == NetworkAccess.Internet)
            {
                if (Device.RuntimePlatform == Device.Android)
                {
                    // Android opens the site through Xamarin.Essentials Browser. Other platforms
                    // push EventWebPage_View onto this page's navigation stack.
                    await Browser.OpenAsync(Item.WebSite);
                }
                else
                {
                    await this.Navigation.PushAsync(new EventWebPage_View(Item.WebSite));
                }
            } 
            else
            {
                await PopupNavigation.Instance.PushAsync(new Alert(ZalnoVan.Resources.AppResources.ErrorInternet, ""));
            }
        }



        private void Handle_Clicked(object sender, System.EventArgs e)
        {
            LoggerManager.CaptureEvent(EventCategory.Button, EventAction.ConectLinkEvent, null);
            // Load is async void, so this handler returns before the site opens; the log entry is
            // written first.
            Load();
        }

        /// <summary>
        /// Runs three 100 ms steps in sequence (1.25, then 0.75, then back to 1), about 300 ms in
        /// all. Only the scale of FavImage changes here.
        /// </summary>
        private async void Handle_Tapped(object sender, System.EventArgs e)
        {
            await FavImage.ScaleTo(1.25, 100);
            await FavImage.ScaleTo(0.75, 100);
            await FavImage.ScaleTo(1, 100);
        }

        private async void OnConfigTapped(object sender, EventArgs args)
        {
            await this.Navigation.PushAsync(new ConfigMenuPage());
        }

        /// <summary>
        /// Builds the button grid from the returned links. Example: Ticket and Registration both
        /// set, on Android with AndroidLink set, gives two rows by two columns: tickets at column 0
        /// row 0, registration at column 1 row 0, and the app frame in row 1 spanning both columns.
        /// With only Ticket set, the tickets frame spans both columns. With neither set but an app
        /// link present, one cell holds the app frame. When Data is null, or no link applies, the
        /// grid is left as it is.
        /// </summary>
        private async void LoadAditionalInfo(string Code)
        {
            Data = await ContentService.GetInstance().GetEventAditionalData(Code);
            if(Data != null)
            {
                if(!string.IsNullOrEmpty(Data.Ticket) || !string.IsNullOrEmpty(Data.Registration))
                {
                    ButtonLinksGrid.IsVisible = true;
                    // Rows and columns are appended, not replaced, so the layout depends on this
                    // method running once per page.
                    ButtonLinksGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                    ButtonLinksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    ButtonLinksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    if (!string.IsNullOrEmpty(Data.Ticket) && !string.IsNullOrEmpty(Data.Registration))
                    {
                        ButtonLinksGrid.Children.Add(TicketFrame, 0, 0);
                        ButtonLinksGrid.Children.Add(RegistrationFrame, 1, 0);
                    } 
                    else if (!string.IsNullOrEmpty(Data.Ticket))
                    {
                        ButtonLinksGrid.Children.Add(TicketFrame, 0, 0);
                        Grid.SetColumnSpan(TicketFrame, 2);
                    } 
                    else
                    {
                        ButtonLinksGrid.Children.Add(RegistrationFrame, 0, 0);
                        Grid.SetColumnSpan(RegistrationFrame, 2);
                    }

                    // The app row is added as a second row only in this branch; without tickets or
                    // registration the app frame takes the single cell below.
                    if((Device.RuntimePlatform == Device.Android && !string.IsNullOrEmpty(Data.AndroidLink)) || (Device.RuntimePlatform == Device.iOS && !string.IsNullOrEmpty(Data.IOSLink)))
                    {
                        ButtonLinksGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                        ButtonLinksGrid.Children.Add(AppFrame, 0, 1);
                        Grid.SetColumnSpan(AppFrame, 2);

                    }
                }  
                else if ((Device.RuntimePlatform == Device.Android && !string.IsNullOrEmpty(Data.AndroidLink)) || (Device.RuntimePlatform == Device.iOS && !string.IsNullOrEmpty(Data.IOSLink)))
                {
                    ButtonLinksGrid.IsVisible = true;
                    ButtonLinksGrid.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Star) });
                    ButtonLinksGrid.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
                    ButtonLinksGrid.Children.Add(AppFrame, 0, 0);
                }
            }
        }
    }
}
