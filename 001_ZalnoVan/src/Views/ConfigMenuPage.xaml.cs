/*
 * Runs the settings menu: a notifications switch, links to the legal, contact and language pages,
 * and a display of the device id. The switch mirrors both the OS permission and App.Notifications,
 * and is synced again each time the page appears and whenever the app resumes while the page is
 * shown. Turning the switch asks the IEltevan service to enable or disable the device. Only on
 * success is the choice stored in the app properties and in App.Notifications; on failure the
 * switch is set back without firing its handler again.
 */
using System;
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.DependencyServices;
using ZalnoVan.Managers;
using ZalnoVan.Resources;
using ZalnoVan.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ZalnoVan.Views
{
    public partial class ConfigMenuPage : ContentPage
    {
        private readonly INotificationState _notificationState;

        public ConfigMenuPage()
        {
            LoggerManager.CaptureEvent(EventCategory.Menu, EventAction.Open_Menu_Config);

            // The service is fetched before InitializeComponent and kept for the sync on resume
            // and for opening the settings.
            _notificationState = DependencyService.Get<INotificationState>();
            InitializeComponent();
            LoadDeviceId();
        }

        /// <summary>
        /// The Toggled handler is unhooked while the switch is set from code, so syncing does not
        /// send an enable or disable request.
        /// </summary>
        private void OnResumeHandler(object sender, EventArgs e)
        {
            NotificationsToggle.Toggled -= HandleNotificationsToggled;

            // The switch can only be used while the OS allows notifications for the app.
            NotificationsToggle.IsEnabled = _notificationState.IsNotificationEnabled();
            if (NotificationsToggle.IsEnabled == true)
            {
                NotificationsDisabledLabel.IsVisible = false;
                // This reads the "NotificationsEnabled" property and casts it to bool, so the key
                // must already be stored.
                bool tempNotificationEnabled = (bool)Application.Current.Properties["NotificationsEnabled"];
                // Both branches leave the switch showing App.Notifications, since the else branch
                // runs only when the stored value equals it.
                if (tempNotificationEnabled != App.Notifications)
                {
                    NotificationsToggle.IsToggled = App.Notifications;
                } 
                else
                {
                    NotificationsToggle.IsToggled = tempNotificationEnabled;
                }
            } else
            {
                // With OS notifications off, the label is shown and the switch is forced off.
                NotificationsDisabledLabel.IsVisible = true;
                NotificationsToggle.IsToggled = false;
            }  
           

            NotificationsToggle.Toggled += HandleNotificationsToggled;
        }

        protected override void OnAppearing()
        {
            if (Application.Current is App app)
            {
                // Subscribing here means returning from the system settings screen refreshes the
                // switch.
                app.OnResumeHandler += OnResumeHandler;
                
            }
            base.OnAppearing();

            // Syncs once at once, because appearing is not a resume event.
            OnResumeHandler(null, new EventArgs());
        }

        protected override void OnDisappearing()
        {
            if (Application.Current is App app)
            {
                // Unsubscribing stops the resume event from updating a page that is no longer
                // shown.
                app.OnResumeHandler -= OnResumeHandler;
            }

            base.OnDisappearing();
        }

        void OnLegalTapped(object sender, EventArgs args)
        {
            LoggerManager.CaptureEvent(EventCategory.Menu, EventAction.Open_Menu_LegalInfo);

            Navigation.PushAsync(new LegalInfoPage());
        }

        void OnContactTapped(object sender, EventArgs args)
        {
            LoggerManager.CaptureEvent(EventCategory.Menu, EventAction.Open_Menu_Contact);

            Navigation.PushAsync(new ContactPage());
        }

        void OnLanguageTapped(object sender, EventArgs args)
        {
            Navigation.PushAsync(new LanguagePage());
        }

        void VerPermisosNotificaciones_Clicked(object sender, EventArgs e)
        {
            DependencyService.Get<INotificationState>().OpenNotificationSettings();
        }

        void HandleNotificationsToggled(object sender, ToggledEventArgs e)
        {
            string PropEnabled = "NotificationsEnabled";
            // The change is logged only when the new value differs from the stored one, so reverts
            // and repeats are not logged.
            if (Convert.ToBoolean(Application.Current.Properties[PropEnabled]) != e.Value)
            {
                LoggerManager.CaptureEvent(EventCategory.Menu, EventAction.Change_MenuNotifications, e.Value.ToString());
            }

            // The local copy is captured by the callbacks below, and the error callbacks flip it
            // to the value the switch is put back to.
            bool tempNotificationEnabled = e.Value;
            var eltevanManager = DependencyService.Get<Com.Eltevan.Xamarin.IEltevan>();

            // With no IEltevan registered, the switch moves but nothing is stored.
            if (eltevanManager != null)
            {
                if (tempNotificationEnabled == true)
                {
                    eltevanManager.DeviceEnable((device) =>
                    {
                        // The stored value and App.Notifications change only after the provider
                        // confirms, which keeps them in step with the device's real state.
                        Application.Current.Properties[PropEnabled] = tempNotificationEnabled;
                        App.Notifications = tempNotificationEnabled;
                        Application.Current.SavePropertiesAsync();

                    },
                    (code, message) =>
                    {
                        // The switch is put back on the UI thread with the handler unhooked, so
                        // the revert sends no request of its own to the provider.
                        tempNotificationEnabled = !e.Value;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ((Switch)sender).Toggled -= HandleNotificationsToggled;
                            ((Switch)sender).IsToggled = tempNotificationEnabled;
                            ((Switch)sender).Toggled += HandleNotificationsToggled;
                        });
                    });
                }
                else
                {
                    eltevanManager.DeviceDisable((device) =>
                    {
                        Application.Current.Properties[PropEnabled] = tempNotificationEnabled;
                        App.Notifications = tempNotificationEnabled;
                        Application.Current.SavePropertiesAsync();
                    },
                    (code, message) =>
                    {
                        // Same revert as for a failed enable: the switch goes back to the value it
                        // had before the tap.
                        tempNotificationEnabled = !e.Value;
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            ((Switch)sender).Toggled -= HandleNotificationsToggled;
                            ((Switch)sender).IsToggled = tempNotificationEnabled;
                            ((Switch)sender).Toggled += HandleNotificationsToggled;
                        });
                    });
                }
            }
        }

        private void NotificationSettings_Tapped(object sender, EventArgs e)
        {
            try
            {
                // Any exception from opening the settings is caught, and a localized alert is
                // shown in its place.
                _notificationState.OpenNotificationSettings();
            }
            catch (Exception)
            {
                DisplayAlert(AppResources.ResourceManager.GetString("ProblemHasOccurred"), AppResources.ResourceManager.GetString("CantOpenSettings"), AppResources.Accept);
            }
        }

        private void LoadDeviceId()
        {
            DeviceIdField.IsVisible = true;
            // The field is made visible before the id arrives, and the callback sets its text on
            // the main thread because it may run on another thread.
            EltevanManager.DeviceGet(null, (device) =>
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    DeviceIdField.Text = device.deviceId;
                });
            });
        }
    }
}
