/*
 * Keeps the list of contacts gathered by scanning PDF417 badge barcodes. ShowScanner opens a modal
 * ZXing scanner and puts the decoded text into Result. ProcessResult turns that text into
 * RContact, and SaveContact stores RContact through ContentService unless its barcode is already
 * saved, so the three must run in that order. GetContactList reloads the contacts and shows them
 * grouped by NameSort or filtered by a search. DeleteContact removes a contact flagged through
 * App, and ExportContacts shares the list as semicolon-separated CSV.
 */
using System;
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.DependencyServices;
using ZalnoVan.Helpers;
using ZalnoVan.ViewModels.Base;
using ZalnoVan.Model;
using System.Linq;
using ZalnoVan.DAL.Entities;
using System.Collections.ObjectModel;
using ZXing.Net.Mobile.Forms;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using System.Collections.Generic;
using ZalnoVan.Services;
using Xamarin.Forms;
using ZalnoVan.Resources;
using System.Windows.Input;
using ZXing;
using ZXing.Mobile;

namespace ZalnoVan.ViewModels
{
    public class MeetScanPageViewModel : ViewModelBase
    {
        #region Properties

        private string _result;

        public string Result
        {
            get { return _result; }
            set { _result = value; OnPropertyChanged("Result"); }
        }

        /// <summary>
        /// Holds the contact parsed from the latest scan, which SaveContact then stores.
        /// </summary>
        private ContactEntity _RContact;
        public ContactEntity RContact
        {
            get { return _RContact; }
            set { _RContact = value; OnPropertyChanged("RContact"); }
        }

        private ObservableCollection<ContactEntity> _Items;
        /// <summary>
        /// The grouped and filtered lists are built from Items and ExportContacts writes it;
        /// SaveContact and DeleteContact change it in place.
        /// </summary>
        public ObservableCollection<ContactEntity> Items
        {
            get { return _Items; }
            set { _Items = value; OnPropertyChanged("Items"); }
        }

        private ObservableCollection<ContactEntity> _FilteredItems;
        public ObservableCollection<ContactEntity> FilteredItems
        {
            get { return _FilteredItems; }
            set { _FilteredItems = value; OnPropertyChanged("FilteredItems"); }
        }

        private ObservableCollection<Grouping<string, ContactEntity>> _ItemsGrouped;
        public ObservableCollection<Grouping<string, ContactEntity>> ItemsGrouped
        {
            get { return _ItemsGrouped; }
            set { _ItemsGrouped = value; OnPropertyChanged("ItemsGrouped"); }
        }

        private bool _NoContacts;
        public bool NoContacts
        {
            get { return _NoContacts; }
            set { _NoContacts = value; OnPropertyChanged("NoContacts"); OnPropertyChanged("ShowExportButton"); }
        }
        /// <summary>
        /// Inverse of NoContacts, whose setter notifies for it, so the export button hides when
        /// there are no contacts.
        /// </summary>
        public bool ShowExportButton { get { return !_NoContacts; } }

        /// <summary>
        /// Determines the SearchList Listview will be shown
        /// </summary>
        private bool _IsSearchShowing;
        public bool IsSearchShowing
        {
            get
            {
                return _IsSearchShowing;
            }
            set
            {
                _IsSearchShowing = value;
                OnPropertyChanged("IsSearchShowing");
                OnPropertyChanged("ShowGroupedList");

            }
        }

        /// <summary>
        /// Determines the GroupedList Listview will be shown
        /// </summary>
        public bool ShowGroupedList
        {
            get
            {
                return !_IsSearchShowing;

            }
        }
        #endregion
        #region Contructor

        public MeetScanPageViewModel()
        {
            // Starts false, so the export button shows until a contact list has been loaded.
            NoContacts = false;

        }
        #endregion

        #region Methods

        /// <summary>
        /// Declared async void, so callers cannot await it; the lists update only after
        /// ContentService finishes GetContacts.
        /// </summary>
        public async void GetContactList(string Search = "")
        {
            string SearchUpper = string.IsNullOrEmpty(Search) ? "" : Search.ToUpper();
            //Actualizamos la lista de contactos
            await ContentService.GetInstance().GetContacts();

            if (Items != null && Items.Count > 0)
            {
                Items.Clear();
            }
            else
            {
                Items = new ObservableCollection<ContactEntity>();
            }


            // Items becomes the service's own Contactos collection by reference, so adds and
            // removals made here act on that same collection.
            Items = ContentService.GetInstance().Contactos;

            if (Items == null || Items.Count == 0)
            {
                NoContacts = true;
            }
            else
            {
                NoContacts = false;
            }


            // A null, empty or whitespace-only search shows every contact ordered by Name and
            // grouped by NameSort; the groups keep the order in which their keys first appear in
            // that sorted sequence.
            if (string.IsNullOrWhiteSpace(Search))
            {
                var sorted = from person in Items
                             orderby person.Name
                             group person by person.NameSort into personGroup
                             select new Grouping<string, ContactEntity>(personGroup.Key, personGroup);

                ItemsGrouped = new ObservableCollection<Grouping<string, ContactEntity>>(sorted);

                // Turning IsSearchShowing off also notifies ShowGroupedList, so the two list views
                // swap.
                IsSearchShowing = false;
            }
            else
            {
                // Names are matched with case-sensitive Contains against the search as typed and
                // upper-cased. For example, "mar" finds "Omar" and "MARTA" but not "Maria";
                // contacts without a name never match.
                var filtered = Items.Where(x => !string.IsNullOrEmpty(x.Name) && (x.Name.Contains(Search) || x.Name.Contains(SearchUpper)));

                FilteredItems = new ObservableCollection<ContactEntity>(filtered);

                IsSearchShowing = true;
            }
        }

        public async void ShowScanner()
        {
            // Cleared first so a cancelled scan leaves no result from an earlier one.
            Result = null;

            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Camera);
            // The camera permission is requested only when not already granted; if it is still not
            // granted, the method ends without opening the scanner.
            if (status != PermissionStatus.Granted)
            {
                var showRationale = await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Camera);

                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Camera);
                if (results.ContainsKey(Permission.Camera))
                    status = results[Permission.Camera];
            }

            if (status == PermissionStatus.Granted)
            {

                
                //Creamos el ScanPAge
                var options = new MobileBarcodeScanningOptions
                {
                    PossibleFormats = new List<BarcodeFormat>()
                    {
                        BarcodeFormat.PDF_417
                    }
                };

                // Only PDF417 barcodes are accepted by this scanner page.
                var page = new ZXingScannerPage(options);


                var newbutton = new ToolbarItem();
                newbutton.Text = "X";

                // The X button stops scanning before closing the modal, so no result is reported
                // after it is pressed.
                newbutton.Clicked += (sender, e) =>
                {
                    page.IsScanning = false;

                    //Cerramos la página 
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        Application.Current.MainPage.Navigation.PopModalAsync();
                    });
                };
                page.ToolbarItems.Add(newbutton);

                // Scan results arrive off the UI thread, so navigation and the property updates
                // are sent to the main thread. Scanning stops at the first result, so the badge is
                // read once before the page closes.
                page.OnScanResult += (result) =>
                {
                    page.IsScanning = false;

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        // Pop the page and show the result
                        Application.Current.MainPage.Navigation.PopModalAsync();
                        // An empty decoded text becomes "ERR" and is neither parsed nor saved.
                        if (string.IsNullOrEmpty(result.Text))
                        {
                            Result = "ERR";
                        }
                        else
                        {
                            Result = result.Text ?? "";
                            ProcessResult();
                            SaveContact();
                        }
                    });
                };

                // Wrapping the scanner in a NavigationPage gives it the bar that shows the X item.
                NavigationPage np = new NavigationPage(page)
                {
                    BarTextColor = Color.White,
                    BarBackgroundColor = (Color)App.Current.Resources["AzulRENMETO"]
                };

                // The scanner opens modally; both the X button and a scan result close it with
                // PopModalAsync.
                await Application.Current.MainPage.Navigation.PushModalAsync(np);



            }
        }

        /// <summary>
        /// Converts the barcode result into a ContactEntity object
        /// </summary>
        private void ProcessResult()
        {
            // A fresh contact is created for every scan, so fields from an earlier scan never
            // carry over.
            RContact = new ContactEntity();

            // Text without '/' is not split: the whole text becomes the phone number and every
            // other field stays empty.
            if (Result.IndexOf("/") >= 0)
            {
                string[] rList = Result.Split('/');

                // With fewer than 12 fields the contact stays empty and Result is set to "ERR", so
                // it is not saved. In the text fields '#' is turned back into 'Ñ'; zip, phone, fax,
                // email and barcode are kept as read.
                if (rList != null && rList.Length > 0 && rList.Length >= 12)
                {
                    // Field order is name, title, company, address, zip, city, state, country,
                    // phone, fax, email, barcode; any fields past the twelfth are ignored.
                    RContact.Name = rList[0].Replace('#', 'Ñ');
                    RContact.Title = rList[1].Replace('#', 'Ñ');
                    RContact.Company = rList[2].Replace('#', 'Ñ');
                    RContact.Address = rList[3].Replace('#', 'Ñ');
                    RContact.ZipCode = rList[4];
                    RContact.City = rList[5].Replace('#', 'Ñ');
                    RContact.State = rList[6].Replace('#', 'Ñ');
                    RContact.Country = rList[7].Replace('#', 'Ñ');
                    RContact.Phone = rList[8];
                    RContact.Fax = rList[9];
                    RContact.Email = rList[10];
                    // BarCode is kept whole because SaveContact uses it as the duplicate key.
                    RContact.BarCode = rList[11];

                    // The third character of the barcode is the badge type; a shorter barcode has
                    // none.
                    if (RContact.BarCode.Length > 2 && (RContact.BarCode[2] == '1' || RContact.BarCode[2] == '2' || RContact.BarCode[2] == '3' || RContact.BarCode[2] == '8'))
                    {
                        // For badge types 1, 2, 3 and 8, a zip of 53000 or 53001 is blanked. Any
                        // other zip moves the country field into State and sets Country to
                        // "España", or to "Spain" when App.Language does not contain "es".
                        if (RContact.ZipCode.Equals("53000") || RContact.ZipCode.Equals("53001"))
                        {
                            RContact.ZipCode = "";
                        }
                        else
                        {
                            RContact.State = RContact.Country;
                            RContact.Country = App.Language.Contains("es") ? "España" : "Spain";
                        }

                    }
                }
                else
                {
                    Result = "ERR";
                }
            }
            else
            {
                RContact.Phone = Result;
            }
        }

        /// <summary>
        /// Save a contact to the database and, if correct, display the newly added contact
        /// </summary>
        public async void SaveContact()
        {
            // The barcode is logged before the duplicate check, so repeated scans are logged too.
            LoggerManager.CaptureEvent(EventCategory.MeetScanContactPage, EventAction.MeetScanContactPage_ScanSuccessful, RContact.BarCode);
            // Contacts are reloaded first so the duplicate check sees what is stored, not only
            // what this page shows.
            await ContentService.GetInstance().GetContacts();
            ObservableCollection<ContactEntity> tempData = ContentService.GetInstance().Contactos;

            bool todosIguales = false;

            // A contact is a duplicate when its barcode is already saved.
            ContactEntity coincidencia = tempData != null? tempData.FirstOrDefault(x => x.BarCode == RContact.BarCode ) : null;

            if (coincidencia != null)
            {
                todosIguales = true;
                // Subscribers to "AlreadySaved" are told, and the contact is not added.
                MessagingCenter.Send(this, "AlreadySaved");
            }

            // Saving needs a non-empty Result other than "ERR" and no duplicate. Only when
            // AddContact reports success is the contact appended to Items and NoContacts cleared.
            if (!string.IsNullOrEmpty(Result) && Result != "ERR" && !todosIguales)
            {
                bool isOk = await ContentService.GetInstance().AddContact(RContact);
                if (isOk)
                {
                    if(Items == null)
                    {
                        Items = new ObservableCollection<ContactEntity>();
                    }
                    Items.Add(RContact);
                    NoContacts = false;
                }
            }
        }

        /// <summary>
        /// Deletes a contact from the list
        /// </summary>
        public void DeleteContact()
        {
            // Acts only when App.AreDeletedContacts is set and App.DeletedContact holds a contact;
            // both are reset after removal, so a second call does nothing until they are set
            // again.
            if (App.AreDeletedContacts && App.DeletedContact != null)
            {
                Items.Remove(App.DeletedContact);
                App.AreDeletedContacts = false;
                App.DeletedContact = null;
            }
        }

        /// <summary>
        /// Exports the current contact list in a .csv file
        /// </summary>
          public async void ExportContacts()
        {
            LoggerManager.CaptureEvent(EventCategory.MeetScanContactPage, EventAction.MeetScanContactPage_ExportContactsMail, null);


            // Storage permission is requested when missing; without it the export stops here.
            var status = await CrossPermissions.Current.CheckPermissionStatusAsync(Permission.Storage); //Chequeo del estado del permiso a READ_EXTERNAL
            if (status != PermissionStatus.Granted)
            {
                var showRationale = await CrossPermissions.Current.ShouldShowRequestPermissionRationaleAsync(Permission.Storage);

                var results = await CrossPermissions.Current.RequestPermissionsAsync(Permission.Storage);
                if (results.ContainsKey(Permission.Storage))
                    status = results[Permission.Storage];
            }

            if (status != PermissionStatus.Granted)
            {
                return;
            }

            var file = "contacts.csv";
            // A null or empty list shares nothing. Otherwise a copy sorted by Name is built into
            // CSV text and passed to the ILocalFile service under the name contacts.csv.
            if (Items != null && Items.Count > 0)
            {
                ObservableCollection<ContactEntity> tempData = new ObservableCollection<ContactEntity>(Items.OrderBy(i => i.Name));
                var content = BuildContactsContent(tempData);

                await DependencyService.Get<ILocalFile>().ShareFile("Share", AppResources.ContactsRENMETO, file, content);
            }

        }

        /// <summary>
        /// Returns a string with all the contact details of each contact from a ContactEntity array seperated by ';' ready to export in .csv format
        /// </summary>
        /// <param name="contacts">An array of ContactEntity</param>
        /// <returns>string with contact details seperated by ';' ready for export in .csv format</returns>
        private string BuildContactsContent(IEnumerable<ContactEntity> contacts)
        {
            // Fields are joined with ';'; a value containing ';', a quote or a line break is
            // quoted, its quotes doubled, so it keeps its column.
            var separator = ";";
            // The text grows by concatenation: one header line, then one line per contact.
            var text = string.Empty;

            // Header order must match the row order below; the position column holds
            // ContactEntity.Title. Header texts are written without quoting.
            var header = new string[] { 
                AppResources.Contacts_Name, 
                AppResources.Contacts_Company, 
                AppResources.Contacts_Position, 
                AppResources.Contacts_Phone, 
                AppResources.Contacts_Fax,
                AppResources.Contacts_Email, 
                AppResources.Contacts_Country,
                AppResources.Contacts_City,
                AppResources.Contacts_State,
                AppResources.Contacts_Address,
                AppResources.Contacts_ZipCode
            };

            text += string.Join(separator, header);
            text += Environment.NewLine;

            foreach (var item in contacts)
            {
                var row = new string[] {
                    item.Name, 
                    item.Company, 
                    item.Title, 
                    item.Phone, 
                     item.Fax,
                     item.Email, 
                     item.Country, 
                     item.City, 
                     item.State, 
                     item.Address, 
                     item.ZipCode
                };
                // Null fields become empty columns. For example, a company Foo; "Bar" is written
                // as "Foo; ""Bar""", while Madrid is written unchanged.
                text += string.Join(separator, row.Select(f => f != null && f.IndexOfAny(new[] { ';', '"', '\r', '\n' }) >= 0 ? "\"" + f.Replace("\"", "\"\"") + "\"" : f));
                // Each row, the last one included, ends with Environment.NewLine.
                text += Environment.NewLine;
            }

            return text;
        }
        #endregion
    }
}
