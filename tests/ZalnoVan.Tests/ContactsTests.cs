/*
 * Drives the app's contacts screen through scanning, listing, searching, the detail page and
 * export. Each test launches a fresh app on the contacts tab and scans a badge by rendering its
 * text as a PDF417 image for the simulated camera. The page then parses the same slash-separated
 * text a printed badge holds. A badge has twelve fields: name, title, company, address, zip, city,
 * state, country, phone, fax, email and the barcode, whose third character is the badge type.
 * Stored contacts outlive each launch, so tests make barcodes and search words unique with Code
 * and check stored rows by barcode.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Messaging;
using Plugin.Permissions;
using Plugin.Permissions.Abstractions;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Services;
using ZalnoVan.Resources;
using ZalnoVan.ViewModels;
using ZalnoVan.Views;
using ZXing.Net.Mobile.Forms;

namespace ZalnoVan.Tests
{
    public class ContactsTests
    {
        [Fact]
        public void ScanOpensTheHelpWhileItIsToBeShownAndItsBoxStopsIt()
        {
            var page = Contacts();
            // With the help flag on, the scan button opens the help popup instead of the scanner.
            Application.Current.Properties["ShowScanHelp"] = true;

            Device.Tap(page, "HandleScanClicked");
            var help = Assert.IsType<AlertHelpMeetScan>(PopupNavigation.Instance.PopupStack.Last());
            // The box's handler writes false to the flag, and the second handler closes the popup.
            Device.Tap(help, "TapGestureRecognizer_Tapped");
            Assert.Equal(false, Application.Current.Properties["ShowScanHelp"]);
            Device.Tap(help, "TapGestureRecognizer_Tapped_1");
            Assert.DoesNotContain(help, PopupNavigation.Instance.PopupStack);

            // With the flag now off, the same button opens the scanner as a modal navigation page,
            // whose single toolbar item closes it.
            Device.Tap(page, "HandleScanClicked");
            var scanner = (NavigationPage)Assert.Single(Application.Current.MainPage.Navigation.ModalStack);
            ((IMenuItemController)scanner.CurrentPage.ToolbarItems.Single()).Activate();
            // The modal closes on the main thread, so the loop runs until the modal stack is
            // empty.
            Assert.True(MainLooper.RunUntil(() => Application.Current.MainPage.Navigation.ModalStack.Count == 0));
        }

        [Fact]
        public void ScanOfANewBadgeSavesTheContactAndListsItUnderItsInitial()
        {
            var page = Contacts();
            var code = Code('5');

            // A badge type other than 1, 2, 3 and 8 keeps zip, state and country as read.
            Scan(page, "Olga Ruiz/Buyer/Acme/Main St 1/53000/Lugo/Galicia/Spain/600100200/600100201/olga@acme.example/" + code);

            // Exactly one stored row has this barcode, holding the badge's first eleven fields in
            // order.
            var saved = Assert.Single(Rows(code));
            Assert.Equal(new[] { "Olga Ruiz", "Buyer", "Acme", "Main St 1", "53000", "Lugo", "Galicia", "Spain", "600100200", "600100201", "olga@acme.example" },
                new[] { saved.Name, saved.Title, saved.Company, saved.Address, saved.ZipCode, saved.City, saved.State, saved.Country, saved.Phone, saved.Fax, saved.Email });
            // The page reloads its list only when shown again; the grouped list is keyed by the
            // name's first letter.
            ShowAgain();
            Assert.Contains(Context(page).ItemsGrouped.Single(g => g.Key == "O"), c => c.BarCode == code);
        }

        [Fact]
        public void SecondScanOfTheSameBadgeAlertsAndSavesNoSecondRow()
        {
            var page = Contacts();
            var badge = "Pia Mora/CEO/Mora SL/Sol 2/28001/Madrid/Madrid/Spain/611/612/pia@mora.example/" + Code('5');
            Scan(page, badge);
            // Alerts are cleared so the check below sees only what the second scan raised.
            FormsAppCompatActivity.Alerts.Clear();

            Scan(page, badge);

            Assert.Contains(FormsAppCompatActivity.Alerts, a => a.Message == AppResources.AlreadySavedContact && a.Cancel == AppResources.Cancel);
            // Field 11 of the badge text is the barcode; a single row means the repeated scan
            // wrote nothing.
            Assert.Single(Rows(badge.Split('/')[11]));
        }

        [Fact]
        public void SearchShowsTheContactsWhoseNameHoldsTheText()
        {
            var page = Contacts();
            // The word is a fresh code, so only these two contacts can match the search, however
            // many earlier tests saved.
            var word = Code('5');
            Scan(page, "ANA " + word + "/T/C/A/1/C/S/Spain/1/2/e/" + Code('5'));
            Scan(page, "LUIS " + word + "/T/C/A/1/C/S/Spain/1/2/e/" + Code('5'));

            // The search text is lower case while the names are upper case, and only the name
            // holding "ana " plus the word must be kept.
            page.FindByName<Entry>("SearchEntry").Text = "ana " + word.ToLower();
            Device.Settle();

            Assert.True(Context(page).IsSearchShowing);
            Assert.Equal(new[] { "ANA " + word }, Context(page).FilteredItems.Select(c => c.Name));
        }

        [Fact]
        public void DetailCallsWritesAndSavesTheContactToThePhone()
        {
            var page = Contacts();
            var code = Code('5');
            Scan(page, "Eva Gil/Chief/Gil SA/Rua 3/15001/Vigo/Pontevedra/Spain/699000111/699000112/eva@gil.example/" + code);
            var detail = Open(page, code);

            Device.Tap(detail, "HandleCallClicked");
            Device.Tap(detail, "HandleEmailClicked");
            Device.Tap(detail, "HandleSaveClicked");

            // The detail shows the company; the phone and email go to the call and mail tasks, and
            // saving starts an Android insert intent.
            Assert.Contains(Views(detail).OfType<Label>(), l => l.Text == "Gil SA");
            Assert.Equal("699000111", PhoneCallTask.Calls.Last());
            Assert.Equal("eva@gil.example", EmailTask.Emails.Last());
            var insert = Android.App.Application.StartedActivities.Last();
            Assert.Equal("android.intent.action.INSERT", insert.Action);
            // The postal extra joins address, zip, city, state and country with ", ".
            Assert.Equal(new object[] { "Eva Gil", "699000111", "Gil SA", "Chief", "eva@gil.example", "Rua 3, 15001, Vigo, Pontevedra, Spain" },
                new[] { "name", "phone", "company", "job_title", "email", "postal" }.Select(k => insert.Extras[k]));
        }

        [Fact]
        public void DeleteRemovesTheContactAndTheListDropsIt()
        {
            var page = Contacts();
            var code = Code('5');
            Scan(page, "Rita Sanz/T/C/A/1/C/S/Spain/1/2/e/" + code);
            var detail = Open(page, code);

            Device.Tap(detail, "HandleDeleteClicked");

            // Deleting pops back to the list page and removes the stored row; after the list
            // reloads, the contact is gone.
            Assert.Same(page, page.Navigation.NavigationStack.Last());
            Assert.Empty(Rows(code));
            ShowAgain();
            Assert.DoesNotContain(Context(page).ItemsGrouped.SelectMany(g => g), c => c.BarCode == code);
        }

        [Fact]
        public void ExportSharesTheContactsAsACsvFileSortedByName()
        {
            var page = Contacts();
            var word = Code('5');
            Scan(page, "ZOE " + word + "/Boss/Zeta/Av 9/08001/Barcelona/Barcelona/Spain/644/645/zoe@zeta.example/" + Code('5'));
            Scan(page, "ABEL " + word + "/T/C/A/1/C/S/Spain/1/2/e/" + Code('5'));
            // Removing the stored status makes the export ask for storage permission, which the
            // next checks see as the last request.
            PermissionsImplementation.Statuses.Remove(Permission.Storage);

            Device.Tap(page, "HandleExportTapped");
            var popup = Assert.IsType<AlertExportContacts>(PopupNavigation.Instance.PopupStack.Last());
            Device.Tap(popup, "ExportClicked");

            Assert.Equal(Permission.Storage, PermissionsImplementation.Requests.Last());
            // The shared intent is the Target of the last started activity; its stream is the
            // provider address of contacts.csv.
            var share = Android.App.Application.StartedActivities.Last().Target;
            Assert.Equal("text/csv", share.Type);
            Assert.Equal("content://com.zalnovan.app.provider/external_files/contacts.csv", share.Extras["android.intent.extra.STREAM"].ToString());
            // Reads the file from the app's external files folder: a header line, then one line
            // per contact with ';' between fields and the name first.
            var lines = File.ReadAllLines(Path.Combine(Android.App.Application.Context.GetExternalFilesDir(null).AbsolutePath, "contacts.csv"));
            var names = lines.Skip(1).Select(l => l.Split(';')[0]).ToList();
            // The names must already be in order; the ABEL and ZOE check holds even when no other
            // contacts are stored.
            Assert.Equal(names.OrderBy(n => n), names);
            Assert.True(names.IndexOf("ABEL " + word) < names.IndexOf("ZOE " + word));
            // The column order of a line is name, company, title, phone, fax, email, country,
            // state, city, address, zip.
            Assert.Contains("ZOE " + word + ";Zeta;Boss;644;645;zoe@zeta.example;Spain;Barcelona;Barcelona;Av 9;08001", lines);

            // A device newer than API 30 shares the file through the provider too.
            Android.OS.Build.VERSION.SdkInt = Android.OS.BuildVersionCodes.S;
            try
            {
                Device.Tap(page, "HandleExportTapped");
                Device.Tap(PopupNavigation.Instance.PopupStack.Last(), "ExportClicked");
                Assert.Equal("content://com.zalnovan.app.provider/external_files/contacts.csv", Android.App.Application.StartedActivities.Last().Target.Extras["android.intent.extra.STREAM"].ToString());
            }
            finally
            {
                // Restores R so later tests run on the earlier version.
                Android.OS.Build.VERSION.SdkInt = Android.OS.BuildVersionCodes.R;
            }
        }

        [Fact]
        public void BadgeOfFewerThanTwelveFieldsGivesAnEmptyContact()
        {
            var page = Contacts();

            // Eleven fields, one short of a badge.
            Scan(page, "Short/Badge/Acme/Street/28001/Madrid/Madrid/Spain/600/601/" + Code('5'));

            var contact = Context(page).RContact;
            // Every field of the contact the view model holds after the scan is null.
            Assert.All(new[] { contact.Name, contact.Company, contact.Phone, contact.Email, contact.BarCode }, Assert.Null);
        }

        [Fact]
        public void HashInTheTextFieldsIsReadAsEnye()
        {
            var page = Contacts();

            Scan(page, "PE#A/MU#OZ/CA#A/NU#EZ 1/2#/LA CORU#A/ESPA#A/ESPA#A/6#/7#/a#b.example/" + Code('5') + "#");

            var c = Context(page).RContact;
            // '#' is read as 'Ñ' in name, title, company, address, city, state and country, while
            // zip, phone, fax, email and the barcode keep it.
            Assert.Equal(new[] { "PEÑA", "MUÑOZ", "CAÑA", "NUÑEZ 1", "LA CORUÑA", "ESPAÑA", "ESPAÑA" }, new[] { c.Name, c.Title, c.Company, c.Address, c.City, c.State, c.Country });
            Assert.Equal(new[] { "2#", "6#", "7#", "a#b.example" }, new[] { c.ZipCode, c.Phone, c.Fax, c.Email });
            Assert.EndsWith("#", c.BarCode);
        }

        [Theory]
        [InlineData('2', "53000")]
        [InlineData('8', "53001")]
        public void BadgeTypesOneTwoThreeAndEightClearTheZips53000And53001(char type, string zip)
        {
            var page = Contacts();

            // Here the zip field is 53000 or 53001, the state field State and the country field
            // Country.
            Scan(page, "N/T/C/A/" + zip + "/City/State/Country/1/2/e/" + Code(type));

            var c = Context(page).RContact;
            // For these types those two zips are cleared, and state and country stay as read.
            Assert.Equal(new[] { "", "State", "Country" }, new[] { c.ZipCode, c.State, c.Country });
        }

        [Theory]
        [InlineData('1', "es", "España")]
        [InlineData('8', "en", "Spain")]
        public void BadgeTypesOneTwoThreeAndEightWithOtherZipsMoveTheCountryToStateAndSetSpainInTheAppLanguage(char type, string language, string spain)
        {
            var page = Contacts();
            // The first two letters of the current language are kept so it can be put back.
            var previous = App.Language.Substring(0, 2);
            new LanguagePageViewModel().ChangeLanguage(language);
            Device.Settle();

            Scan(page, "N/T/C/A/28001/City/State/Madrid/1/2/e/" + Code(type));

            var c = Context(page).RContact;
            // The language is restored before the checks, so a failing check does not leave later
            // tests in this language.
            new LanguagePageViewModel().ChangeLanguage(previous);
            Device.Settle();
            // With zip 28001, the country field's value moves to State, and Country is Spain as
            // the app's language writes it.
            Assert.Equal(new[] { "28001", "Madrid", spain }, new[] { c.ZipCode, c.State, c.Country });
        }

        [Fact]
        public void ABarcodeTooShortToHoldABadgeTypeKeepsTheFieldsAsRead()
        {
            var page = Contacts();

            // "Q7" has no third character, so no badge type is read and 53000 stays.
            Scan(page, "N/T/C/A/53000/City/State/Country/1/2/e/Q7");

            var c = Context(page).RContact;
            Assert.Equal(new[] { "53000", "State", "Country", "Q7" }, new[] { c.ZipCode, c.State, c.Country, c.BarCode });
        }

        static MeetScanPage Contacts()
        {
            // Each call is a fresh launch on the shared device.
            return Device.Tab<MeetScanPage>(Device.Start());
        }

        static MeetScanPageViewModel Context(MeetScanPage page)
        {
            return (MeetScanPageViewModel)page.BindingContext;
        }

        // A unique badge barcode whose third character, the badge type, is the one given.
        static string Code(char type)
        {
            // "ZV", the type, then nine upper-case hex digits from a new Guid: twelve characters,
            // different on each call.
            return "ZV" + type + Guid.NewGuid().ToString("N").Substring(0, 9).ToUpperInvariant();
        }

        // Scans the badge with the page's scan button, the help being switched off before.
        static void Scan(MeetScanPage page, string badge)
        {
            // Switched off so the scan button goes straight to the scanner instead of the help
            // popup.
            Application.Current.Properties["ShowScanHelp"] = false;
            Device.Tap(page, "HandleScanClicked");
            // The scanner is the current page of the single modal navigation page.
            var scanner = (ZXingScannerPage)((NavigationPage)Assert.Single(Application.Current.MainPage.Navigation.ModalStack)).CurrentPage;
            Badge.Show(badge);
            // The first read stops the scanner, before the page closes on the main thread.
            Assert.True(SpinWait.SpinUntil(() => !scanner.IsScanning, 10000));
            Assert.True(MainLooper.RunUntil(() => Application.Current.MainPage.Navigation.ModalStack.Count == 0));
            // Settle lets the work queued after the page closes finish before the caller checks
            // rows or the view model.
            Device.Settle();
        }

        // Shows the contacts page again, by way of another tab: it reloads its list.
        static void ShowAgain()
        {
            // Going to the maps tab and back makes the contacts page appear again.
            Device.Tab<MapsPage>((App)Application.Current);
            Device.Tab<MeetScanPage>((App)Application.Current);
        }

        // Opens the contact with this barcode from the grouped list, as the page shows it again.
        static ContactDetail Open(MeetScanPage page, string code)
        {
            ShowAgain();
            var groups = Context(page).ItemsGrouped.ToList();
            // The group index comes first, then the row within that group, as the grouped list
            // takes them; a barcode no contact has gives -1, and groups[-1] throws.
            var group = groups.FindIndex(g => g.Any(c => c.BarCode == code));
            // The contacts list is the first grouping ListView in the page's element tree.
            var list = Views(page).OfType<ListView>().First(l => l.IsGroupingEnabled);
            list.NotifyRowTapped(group, groups[group].ToList().FindIndex(c => c.BarCode == code));
            Device.Settle();
            // Fails unless the tap pushed a ContactDetail.
            return Assert.IsType<ContactDetail>(page.Navigation.NavigationStack.Last());
        }

        static List<ContactEntity> Rows(string code)
        {
            // Reads every stored contact through Task.Run, blocking on its result, and keeps those
            // with this barcode; more than one means a duplicate row.
            return Task.Run(() => ContenidoDatabase.Instance.Contactos.GetAll()).Result.Where(c => c.BarCode == code).ToList();
        }

        static IEnumerable<Element> Views(Element root)
        {
            // Walks the logical element tree depth first, each element before its children.
            return new[] { root }.Concat(((IElementController)root).LogicalChildren.SelectMany(Views));
        }
    }
}
