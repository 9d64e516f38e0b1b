/*
 * ViewCell subclass with one bindable Color property, SelectedItemBackgroundColor. The property
 * defaults to Color.Default and binds one-way, and nothing in this class reads the value.
 */
using Xamarin.Forms;

namespace ZalnoVan.Controls
{
	public class CustomViewCell : ViewCell
    {
        /// <summary>
        /// The propertyName string must match the CLR wrapper below for XAML bindings to find the
        /// property.
        /// </summary>
        public static readonly BindableProperty SelectedItemBackgroundColorProperty =
            BindableProperty.Create(
                propertyName: "SelectedItemBackgroundColor",
                returnType: typeof(Color),
                declaringType: typeof(CustomViewCell),
                defaultValue: Color.Default,
                defaultBindingMode: BindingMode.OneWay);

        public Color SelectedItemBackgroundColor
        {
            get
            {
                return (Color)GetValue(SelectedItemBackgroundColorProperty);
            }
            set
            {
                SetValue(SelectedItemBackgroundColorProperty, value);
            }
        }

        public CustomViewCell()
        {
        }
    }
}
