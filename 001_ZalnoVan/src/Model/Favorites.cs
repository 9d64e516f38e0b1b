/*
 * Keeps the user's favorite event codes in memory and persists them in the app properties
 * dictionary under "Favorites" as one comma-joined string. The constructor loads that string, so
 * Application.Current must exist first. AddFavorite and RemoveFavorite update the list, rewrite
 * the string and save, while IsFavorite reads only the in-memory list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace ZalnoVan.Model
{
    public class Favorites
    {
        /// <summary>
        /// Null entries never get in, because every method rejects a null code.
        /// </summary>
        public List<string> FavoritesList { get; private set; }

        public Favorites()
        {
            CheckFavoritesSettings();
        }

        public void CheckFavoritesSettings()
        {
            if (FavoritesList == null)
                FavoritesList = new List<string>();

            // A missing key is created as empty but not saved here; it reaches storage on the next
            // save.
            if (!Xamarin.Forms.Application.Current.Properties.ContainsKey("Favorites"))
            {
                Xamarin.Forms.Application.Current.Properties.Add("Favorites", "");
                return;
            }

            // The cast throws if anything other than a string was stored under the key.
            string favs = (string)Xamarin.Forms.Application.Current.Properties["Favorites"];
            // Codes must not contain commas. Empty entries, as an empty stored string gives, are
            // dropped.
            FavoritesList = new List<string>(favs.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// Because this is async void, callers cannot await the save or catch its errors. A code
        /// that is already present is ignored.
        /// </summary>
        public async void AddFavorite(string newCode)
        {
            if (newCode == null)
                return;

            if (FavoritesList.FirstOrDefault(stringToCheck => stringToCheck == newCode) == null)
            {
                FavoritesList.Add(newCode);
                // Distinct keeps the stored string free of repeated codes.
                Xamarin.Forms.Application.Current.Properties["Favorites"] = string.Join(",", FavoritesList.Distinct<string>().ToArray<string>());
                await Xamarin.Forms.Application.Current.SavePropertiesAsync();
            }
        }

        public async void RemoveFavorite(string code)
        {
            if (code == null)
                return;

            if (FavoritesList.FirstOrDefault(stringToCheck => stringToCheck == code) != null)
            {
                // Only the first matching entry is removed.
                int index = FavoritesList.IndexOf(code);
                if (index >= 0)
                {
                    FavoritesList.RemoveAt(index);
                    Xamarin.Forms.Application.Current.Properties["Favorites"] = string.Join(",", FavoritesList.ToArray());
                    await Xamarin.Forms.Application.Current.SavePropertiesAsync();
                }
            }
        }

        public bool IsFavorite(string code)
        {
            if (code == null)
                return false;

            // A linear search with ordinal string equality.
            if (FavoritesList.FirstOrDefault(stringToCheck => stringToCheck == code) != null)
                return true;

            return false;
        }
    }
}
