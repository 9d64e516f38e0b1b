/*
 * Routing effect that the platform resolves by the group-and-name string passed to the base
 * constructor, so that string must match the platform-side registration.
 */
using Xamarin.Forms;

namespace ZalnoVan.Effects
{
    public class NoShiftEffect : RoutingEffect
    {
        public NoShiftEffect() : base("RENMETO MADRID.NoShiftEffect")
        {
        }
    }
}
