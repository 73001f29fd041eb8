// Stand-in for the XAML behaviours package's Interaction.Behaviors attached collection: behaviours
// added to an element's collection (in XAML or code) are attached to it, removed ones detached.
using System.Collections.ObjectModel;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty BehaviorsProperty = DependencyProperty.RegisterAttached(
            "ShadowBehaviors", typeof(BehaviorCollection), typeof(Interaction), new PropertyMetadata(null));

        public static BehaviorCollection GetBehaviors(DependencyObject obj)
        {
            var behaviors = (BehaviorCollection)obj.GetValue(BehaviorsProperty);
            if (behaviors == null)
            {
                behaviors = new BehaviorCollection(obj);
                obj.SetValue(BehaviorsProperty, behaviors);
            }

            return behaviors;
        }
    }

    public class BehaviorCollection : Collection<Behavior>
    {
        private readonly DependencyObject _associatedObject;

        internal BehaviorCollection(DependencyObject associatedObject)
        {
            _associatedObject = associatedObject;
        }

        /// <summary>
        /// Inserting a behaviour the collection already holds is accepted in this stub and attaches
        /// it a second time; the library's collection throws InvalidOperationException for a
        /// duplicate item.
        /// </summary>
        protected override void InsertItem(int index, Behavior item)
        {
            base.InsertItem(index, item);
            item.Attach(_associatedObject);
        }

        protected override void SetItem(int index, Behavior item)
        {
            this[index].Detach();
            base.SetItem(index, item);
            item.Attach(_associatedObject);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Detach();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var behavior in this)
            {
                behavior.Detach();
            }

            base.ClearItems();
        }
    }
}
