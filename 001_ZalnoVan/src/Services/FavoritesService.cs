/*
 * Keeps the user's favorite item codes as one underscore-joined string in
 * Application.Current.Properties under "FavoriteItemsCodes", and marks CalendarioEntity items
 * against it. MakeFavorite toggles a code in that string, IsFavorite tests one code, and
 * RefreshFavorites and GetFavorites set each entity's Is_Favorite by comparing its Codigo, as a
 * string, with the stored codes. Every method reads the key through the dictionary indexer, so the
 * key must exist before any call or the lookup throws.
 */
using ZalnoVan.DAL.Entities;
using System;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace ZalnoVan.Services
{
    public static class FavoritesService
    {
        public static bool IsFavorite(string code)
        {
            // An empty stored string means there are no favorites, so the string is not split.
            if (Application.Current.Properties["FavoriteItemsCodes"].ToString() != string.Empty)
            {
                foreach (string s in Application.Current.Properties["FavoriteItemsCodes"].ToString().Split('_'))
                {
                    if (code == s)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Changes each entity in the collection and returns that same collection. Each flag is
        /// reset to false before matching, so codes removed since the last call are cleared.
        /// </summary>
        public static ObservableCollection<CalendarioEntity> RefreshFavorites(ObservableCollection<CalendarioEntity> list)
        {
            if (Application.Current.Properties["FavoriteItemsCodes"].ToString() != string.Empty)
            {
                string[] split = Application.Current.Properties["FavoriteItemsCodes"].ToString().Split('_');
                foreach (CalendarioEntity c in list)
                {
                    c.Is_Favorite = false;
                    foreach (string s in split)
                    {
                        if (s != null && c.Codigo.ToString() == s)
                        {
                            c.Is_Favorite = true;
                        }
                    }
                }
            }
            else
            {
                foreach (CalendarioEntity c in list)
                {
                    c.Is_Favorite = false;
                }
            }
            return list;
        }

        public static void MakeFavorite(string code)
        {
            string newVal = string.Empty;

            if (Application.Current.Properties["FavoriteItemsCodes"].ToString() != string.Empty)
            {
                bool wasFavorite = false;
                // Toggles the code. With "3_7" stored and code "7", only "3" is kept and "3" is
                // saved. With code "9", nothing matches, so "3_7_9" is saved.
                string[] split = Application.Current.Properties["FavoriteItemsCodes"].ToString().Split('_');
                int cont = 0;
                foreach (string s in split)
                {
                    if (s != null)
                    {
                        if (code == s)
                            wasFavorite = true;
                        else
                        {
                            // The separator goes before every kept code except the first, so no
                            // leading underscore appears.
                            newVal += (cont > 0 ? "_" : string.Empty) + s;
                            cont++;
                        }
                    }
                }

                if (!wasFavorite)
                    newVal += "_" + code;
            }
            else
            {
                // This branch also runs after the last favorite is removed, because the saved
                // string is then empty.
                newVal += code;
            }

            Application.Current.Properties["FavoriteItemsCodes"] = newVal;
        }

        /// <summary>
        /// Sets the same flags as RefreshFavorites. It does not filter the list, so entities that
        /// are not favorites stay in it with Is_Favorite set to false.
        /// </summary>
        public static ObservableCollection<CalendarioEntity> GetFavorites(ObservableCollection<CalendarioEntity> list)
        {
            if (Application.Current.Properties["FavoriteItemsCodes"].ToString() != string.Empty)
            {
                string[] split = Application.Current.Properties["FavoriteItemsCodes"].ToString().Split('_');
                foreach (CalendarioEntity c in list)
                {
                    c.Is_Favorite = false;
                    foreach (string s in split)
                    {
                        if (s != null && c.Codigo.ToString() == s)
                        {
                            c.Is_Favorite = true;
                        }
                    }
                }
            }
            else
            {
                foreach (CalendarioEntity c in list)
                {
                    c.Is_Favorite = false;
                }
            }
            return list;
        }
    }
}
