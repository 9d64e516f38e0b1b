/*
 * Shows items in a horizontally scrolling row. Render builds one view per ItemsSource element from
 * ItemTemplate, binds it to that element, and places the views in a new horizontal StackLayout set
 * as Content. Assigning ItemsSource moves the CollectionChanged subscription from the old
 * collection to the new one and renders, so later changes to an observable source re-render the
 * whole row. Changing SelectedItemIndex scrolls so that item starts at the left edge. ItemTemplate
 * has no change handler, so setting it alone does not render.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace ZalnoVan.Controls
{
	public class HorizontalScrollView : ScrollView
    {
		/// <summary>
		/// Holds the row built by the last full Render. ScrollToIndex measures its children, and an
		/// early return in Render leaves it unchanged.
		/// </summary>
		StackLayout Container { get; set; }


        public HorizontalScrollView() {
            Orientation = ScrollOrientation.Horizontal;
        }

        public void Render()
        {
            if (this.ItemTemplate == null || this.ItemsSource == null)
            {
                this.Content = null;
                return;
            }
			// With Spacing 0, an item's offset is just the sum of the earlier widths, which
			// ScrollToIndex relies on. The scroll view's Padding is copied onto the row.
			Container = new StackLayout
			{
                Orientation = StackOrientation.Horizontal,
                Padding = Padding,
                Spacing = 0
            };

			foreach (var item in ItemsSource)
            {
                // A template that yields anything other than a ViewCell gives null here, and the
                // next line then throws. Only the cell's View is kept.
                var viewCell = this.ItemTemplate.CreateContent() as ViewCell;
                viewCell.View.BindingContext = item;
				Container.Children.Add(viewCell.View);
            }

            Content = Container;
        }

        public void ScrollToIndex()
        {
            // There is nothing to scroll before the first Render or when the row has no items.
            if((Container?.Children?.Count() ?? 0) == 0)
			{
                return;
			}

			// Index 0 scrolls to the very start.
			if (SelectedItemIndex < 1)
            {                
				this.ScrollToAsync(0, 0, false);
                return;
            }

			// For example, index 2 with widths 80 and 120 before it gives x = 200. Widths are 0
			// until layout has run, and an index past the end sums every item.
			var x = Container.Children.Take(SelectedItemIndex).Select(view => view.Width).Sum();			                                            
			this.ScrollToAsync(x, 0, false);
        }

        /// <summary>
        /// Binds TwoWay by default, so a bound source sees values set on the control; each change
        /// calls HandleBindingPropertyChangingDelegate.
        /// </summary>
        public static readonly BindableProperty SelectedItemIndexProperty =
            BindableProperty.Create(
                defaultValue: 0,
                propertyName: "SelectedItemIndex",
                returnType: typeof(int),
                declaringType: typeof(HorizontalScrollView),
                defaultBindingMode: BindingMode.TwoWay,
                propertyChanged: HandleBindingPropertyChangingDelegate);

        public int SelectedItemIndex
        {
            get
            {
                return (int)(GetValue(SelectedItemIndexProperty));
            }
            set
            {
                SetValue(SelectedItemIndexProperty, value);
            }
        }

        private static void HandleBindingPropertyChangingDelegate(BindableObject bindable, object oldValue, object newValue)
        {
            var control = (HorizontalScrollView)bindable;
            if (oldValue != newValue)
            {
                control.ScrollToIndex();
            }
        }

        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(
                defaultValue: default(IEnumerable),
                propertyName: "ItemsSource",
                returnType: typeof(IEnumerable),
                declaringType: typeof(HorizontalScrollView),
                defaultBindingMode: BindingMode.Default,
                propertyChanged: HandleBindingPropertyChangedDelegate);

        public IEnumerable ItemsSource
        {
            get
            {
                return (IEnumerable)(GetValue(ItemsSourceProperty));
            }
            set
            {
                SetValue(ItemsSourceProperty, value);
            }
        }

        public static readonly BindableProperty ItemTemplateProperty =
            BindableProperty.Create(
                defaultValue: default(DataTemplate),
                propertyName: "ItemTemplate",
                returnType: typeof(DataTemplate),
                declaringType: typeof(HorizontalScrollView),
                defaultBindingMode: BindingMode.OneWay);

        public DataTemplate ItemTemplate
        {
            get
            {
                return (DataTemplate)(GetValue(ItemTemplateProperty));
            }
            set
            {
                SetValue(ItemTemplateProperty, value);
            }
        }

        private static void HandleBindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue)
        {
            // A null old or new value gives null here, which the == true checks below treat as not
            // observable.
            var isOldInterfaceObservable = oldValue?.GetType().GetTypeInfo().ImplementedInterfaces.Any(i => i == typeof(INotifyCollectionChanged));
            var isNewInterfaceObservable = newValue?.GetType().GetTypeInfo().ImplementedInterfaces.Any(i => i == typeof(INotifyCollectionChanged));

            var control = (HorizontalScrollView)bindable;

            // Removing the old handler first keeps a replaced collection from re-rendering this
            // control.
            if (isOldInterfaceObservable == true) ((INotifyCollectionChanged)oldValue).CollectionChanged -= control.HandleCollectionChanged;
            if (isNewInterfaceObservable == true) ((INotifyCollectionChanged)newValue).CollectionChanged += control.HandleCollectionChanged;  

            if (oldValue != newValue)
            {
                control.Render();
            }
        }

        /// <summary>
        /// Any collection event, whatever its action, rebuilds every item view from scratch.
        /// </summary>
        private void HandleCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            Render();
        }
    }
}
