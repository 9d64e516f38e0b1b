/*
 * Holds the category and action values passed to LoggerManager.CaptureEvent. Each value is printed
 * by its exact name, so their mixed English and Spanish spellings and casings show up unchanged in
 * the log.
 */
namespace ZalnoVan.Common.Loggers.Enums
{
    public enum EventCategory
    {
        Button, Calendar, calendario, calendario_detalle, Contacts, Events, General, GENERAL_CONTACTOS, GENERAL_MAPAS, Maps, MeetScanContactPage, Menu, Navigation, Screen
    }

    public enum EventAction
    {
        /// <summary>
        /// Renaming any of these values also changes the text written for events that use it.
        /// </summary>
        acceso, anyadir_favorito, anyadir_favorito_detalle, CategorySelected, Change_MenuNotifications, ConectLinkEvent, ConfigChangeLanguage, ContactsCall, ContactsCenterCall, ContactsCenterEmail, ContactsClickDeleteContact, ContactsClickSaveContact, ContactsEmail, eliminar_favorito, eliminar_favorito_detalle, GENERAL_CONTACT_HELP, GENERAL_CONTACT_LEGAL, GENERAL_CONTACT_OPEN, GENERAL_CONTACT_OPENSCANAUTO, MeetScanContactPage_ExportContactsMail, MeetScanContactPage_ScanSuccessful, NavigateFavoritesListClicked, NavigateFavoritesTap, Open_Event, Open_Menu_Config, Open_Menu_Contact, Open_Menu_LegalInfo, Open_Screen_Calendar, Unfavourite, visualiza_calendario
    }
}
