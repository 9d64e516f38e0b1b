using System.Windows.Input;
using Xamarin.Forms;

namespace ZalnoVan.Controls
{
    /// <summary>
    /// Image that runs Command with CommandParameter when tapped, if the command can execute.
    /// Other gesture recognizers added in XAML still receive the tap as well.
    /// </summary>
    public class ImageTapable : Image
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(ImageTapable));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(ImageTapable));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        public ImageTapable()
        {
            var tap = new TapGestureRecognizer();
            tap.Tapped += (sender, e) =>
            {
                var command = Command;
                var parameter = CommandParameter;
                if (command != null && command.CanExecute(parameter))
                {
                    command.Execute(parameter);
                }
            };
            GestureRecognizers.Add(tap);
        }
    }
}
