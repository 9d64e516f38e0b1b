// Stand-in for the Android platform (Mono.Android): holds only what the Android head
// (002_ZalnoVanDroidDependencyServices) and the push SDK binding (005_ComEltevanAndroid) use, no more.
using System.Collections.Generic;
using System.Text;
using Android.OS;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraStream = "android.intent.extra.STREAM";

        private const string ActionChooser = "android.intent.action.CHOOSER";
        private const string ExtraTitle = "android.intent.extra.TITLE";

        private readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; }

        public string Type { get; private set; }

        public ActivityFlags Flags { get; private set; }

        /// <summary>The extras put so far (string or IParcelable values).</summary>
        public IReadOnlyDictionary<string, object> Extras => extras;

        /// <summary>For a chooser made by CreateChooser, the intent the user picks a target for.</summary>
        public Intent Target { get; private set; }

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        /// <summary>Replaces all flags.</summary>
        public Intent SetFlags(ActivityFlags flags)
        {
            Flags = flags;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, IParcelable value)
        {
            extras[name] = value;
            return this;
        }

        /// <summary>
        /// Android's CreateChooser stores the target intent in the android.intent.extra.INTENT
        /// extra, while this stub keeps it in Target and puts only the title into the extras, so
        /// the target never shows up in Extras.
        /// </summary>
        public static Intent CreateChooser(Intent target, string title)
        {
            var chooser = new Intent(ActionChooser);
            chooser.Target = target;
            chooser.extras[ExtraTitle] = title;
            return chooser;
        }

        internal string Describe()
        {
            var text = new StringBuilder(Action ?? "(no action)");
            if (Type != null)
            {
                text.Append(" type=").Append(Type);
            }
            text.Append(" flags=").Append(Flags);
            if (Target != null)
            {
                text.Append(" title=\"").Append(extras[ExtraTitle]).Append('"');
                text.Append(" target=[").Append(Target.Describe()).Append(']');
            }
            return text.ToString();
        }
    }
}
