/*
 * Loads map categories from an XML feed, online from the maps URL or offline from a cached copy.
 * They are exposed both as Map objects and as ListGroup rows that share the same titles. Selecting
 * a group looks up the map whose title equals the group name, makes it the selected map, copies
 * its image URL and raises OnChanged_ImageURL so the page can reload the image. GetMapsData runs
 * once, in the constructor, before the commands are created.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using ZalnoVan.Common.Loggers;
using ZalnoVan.Common.Loggers.Enums;
using ZalnoVan.Common.Global;
using ZalnoVan.Controls;
using ZalnoVan.Model;
using ZalnoVan.ViewModels.Base;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Xml.Linq;

namespace ZalnoVan.ViewModels
{
    public class MapsPageViewModel : ViewModelBase
    {
        /// <summary>
        /// Raised after each category selection once ImageURL is set, with a null argument.
        /// </summary>
        public EventHandler OnChanged_ImageURL;

        #region Properties
        private List<Map> _ItemsMaps;
        public List<Map> ItemsMaps
        {
            get { return _ItemsMaps; }
            set { _ItemsMaps = value; OnPropertyChanged("ItemsMaps"); }
        }

        List<ListGroup> items;
        public List<ListGroup> Items
        {
            get { return items; }
            set { items = value; OnPropertyChanged("Items"); }
        }

        private Map _SelectedMap { get; set; }

        /// <summary>
        /// Holds content about the selected Map.
        /// </summary>
        public Map SelectedMap
        {
            get { return _SelectedMap; }
            set
            {
                // Assigning the same map again raises no notification; a change also refreshes
                // SelectedTitle, which is derived from it.
                if (_SelectedMap != value)
                {
                    _SelectedMap = value;
                    OnPropertyChanged("SelectedMap");
                    OnPropertyChanged("SelectedTitle");
                }
            }
        }

        public string SelectedTitle
        {
            get
            {
                if (_SelectedMap != null)
                {
                    return _SelectedMap.Title;
                }
                else
                {
                    // Shown until a map has been selected.
                    return "Seleccione una categoría";
                }
            }
        }



        private string imageURL;
        public string ImageURL
        {
            get { return imageURL; }
            set
            {
                SetProperty(ref imageURL, value, nameof(ImageURL));
            }
        }
        private bool isLoading;
        public bool IsLoading
        {
            get { return isLoading; }
            set
            {
                SetProperty(ref isLoading, value, nameof(IsLoading));
            }
        }

        public ICommand GroupSelectedCommand { set; get; }
        public ICommand ItemSelectedCommand { set; get; }
        #endregion

        #region Commands

        /// <summary>
        /// Holds the last selected group name or item text; nothing else in this class reads it.
        /// </summary>
        string _value;
        public string Value
        {
            get { return _value; }
            set { _value = value; OnPropertyChanged("Value"); }
        }
        #endregion

        #region Constructor

        public MapsPageViewModel()
        {
            // An exception from GetMapsData, such as a failed download, is logged here and skips
            // the command setup below it, so both commands stay null.
            try
            {
                Items = new List<ListGroup>();
                ItemsMaps = new List<Map>();
                GetMapsData();
                GroupSelectedCommand = new Command<ListGroup>((ListGroup group) =>
                {
                    IsLoading = true;
                    string name = group.Name;
                    LoggerManager.CaptureEvent(EventCategory.Maps, EventAction.CategorySelected, name);
                    Value = name; //Debug purposes

                    // Titles tie the two lists together: the group name is matched against
                    // Map.Title and, when titles repeat, the first map wins.
                    Map m = ItemsMaps.Find(x => x.Title == name);
                    if (m != null)
                    {
                        SelectedMap = m;
                        
                    }
                    ImageURL = m.ImageURL;
                   OnChanged_ImageURL?.Invoke(this, null);
                    IsLoading = false;
                });
                ItemSelectedCommand = new Command<object>((object item) =>
                {
                    Value = item?.ToString(); //Debug purpose
                });

            }
            catch (Exception ex)
            {
                LoggerManager.CaptureException(ex);
              
            }
        }
        #endregion

        #region Methods

        private void GetMapsData()
        {
            // Online, the feed is downloaded and its text cached in Settings.MapCategories;
            // offline, that cached text is parsed, and a missing or unreadable cache returns
            // before either list is touched.
            bool connectivity = Connectivity.NetworkAccess == NetworkAccess.Internet;

            XDocument document = null;

            if (connectivity)
            {
                document = XDocument.Load(Settings.MapsURL);
                Settings.MapCategories = document.ToString();
            }
            else
            {
                try
                {
                    document = XDocument.Parse(Settings.MapCategories);
                }
                catch (Exception)
                {
                    return;
                }
            }

            ItemsMaps.Clear();

            foreach (var d in document.Descendants("Map"))
            {
                string title = "";
                string imageURL = "";

                // The two language checks run in turn, so a language containing both "es" and "en"
                // ends with the English values, and one containing neither adds a map with an
                // empty title and URL. Phones read ImageURL or ImageURL_en and every other idiom
                // the tablet variants; for example, "es-ES" on a tablet takes Title and
                // TabletImageURL.
                if (App.Language.Contains("es"))
                {
                    title = d.Element("Title").Value;
                    if (Device.Idiom == TargetIdiom.Phone)
                    {
                        imageURL = d.Element("ImageURL").Value;
                    }
                    else
                    {
                        imageURL = d.Element("TabletImageURL").Value;
                    }
                }
                if (App.Language.Contains("en"))
                {
                    title = d.Element("Title_en").Value;
                    if (Device.Idiom == TargetIdiom.Phone)
                    {
                        imageURL = d.Element("ImageURL_en").Value;
                    }
                    else
                    {
                        imageURL = d.Element("TabletImageURL_en").Value;
                    }
                }
                ItemsMaps.Add(new Map(title, imageURL));
                Items.Add(new ListGroup { Name = title });

            }
        }

        #endregion
    }
}
