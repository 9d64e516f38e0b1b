// Stand-in for the Rg.Plugins.Popup package (not served here): only the members ZalnoVan uses.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupNavigationImpl();
    }

    internal class PopupNavigationImpl : IPopupNavigation
    {
        private readonly List<PopupPage> popupStack = new List<PopupPage>();

        public IReadOnlyList<PopupPage> PopupStack
        {
            get { return popupStack.AsReadOnly(); }
        }

        /// <summary>
        /// The animate argument is ignored here: the page is stacked and gets Appearing at once,
        /// with a finished Task, where the library animates it in.
        /// </summary>
        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
            {
                return Task.FromException(new ArgumentNullException(nameof(page)));
            }

            popupStack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        // Like an async method, an empty stack gives a faulted Task: callers that do not await
        // it see nothing.
        public Task PopAsync(bool animate = true)
        {
            if (popupStack.Count == 0)
            {
                return Task.FromException(new InvalidOperationException("No Page in PopupStack"));
            }

            var page = popupStack[popupStack.Count - 1];
            popupStack.RemoveAt(popupStack.Count - 1);
            page.SendDisappearing();
            return Task.CompletedTask;
        }
    }
}
