// Stand-in for the maker's copy of the XAML behaviors library, which no registry here serves: only
// what the suite's XAML and code name. A trigger here keeps its EventName and runs no action.
using System.Collections.ObjectModel;
using System.Windows;

namespace VelreRen.Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(Collection<EventTrigger>), typeof(Interaction));

        public static Collection<EventTrigger> GetTriggers(DependencyObject obj)
        {
            var triggers = (Collection<EventTrigger>)obj.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new Collection<EventTrigger>();
                obj.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    public class EventTrigger
    {
        public string EventName { get; set; }
    }
}

namespace VelreRen.Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
