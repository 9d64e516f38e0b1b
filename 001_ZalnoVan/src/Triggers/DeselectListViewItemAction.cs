/*
 * Trigger action that clears a ListView's selection, so the same row can be picked again and raise
 * a new selection change.
 */
using Xamarin.Forms;

namespace ZalnoVan.Triggers
{
    public class DeselectListViewItemAction : TriggerAction<ListView>
    {
        protected override void Invoke(ListView sender)
        {
            sender.SelectedItem = null;
        }
    }
}
