/*
 * Reports whether the app's notifications are on and opens their system settings.
 */
namespace ZalnoVan.DependencyServices
{
    public interface INotificationState
    {
        bool IsNotificationEnabled();

        void OpenNotificationSettings();
    }
}
