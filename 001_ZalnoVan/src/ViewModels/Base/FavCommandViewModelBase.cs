/*
 * Abstract view-model base that adds a FavCommand property, which only derived classes can assign;
 * the parameterless constructor passes a null navigation to the base.
 */
using System;
using System.Windows.Input;
using Xamarin.Forms;

using ZalnoVan.Services;
using ZalnoVan.DAL.Entities;
using ZalnoVan.DAL.Services.Enums;

namespace ZalnoVan.ViewModels.Base
{
    public abstract class FavCommandViewModelBase : ViewModelBase
    {
        public ICommand FavCommand { get; protected set; }

        public FavCommandViewModelBase() : this(null)
        {
        }

        public FavCommandViewModelBase(INavigation navigation) : base(navigation)
        {
        }
    }
}
