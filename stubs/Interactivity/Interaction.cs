/*
 * Stand-in for the Blend SDK's Interaction.Triggers (i:Interaction.Triggers): the attached
 * collection of triggers of an element. Each trigger is attached to that element as XAML adds it.
 */
using System.Collections.Specialized;
using System.Windows;

namespace Interactivity
{
    /// <summary>
    /// Holds the triggers attached to an element.
    /// </summary>
    public static class Interaction
    {
        /// <summary>
        /// Registered under another name than Triggers, so that XAML reaches the collection through
        /// GetTriggers, which creates it on first use.
        /// </summary>
        private static readonly DependencyProperty ShadowTriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        /// <summary>
        /// Returns the triggers of the element, creating an empty collection bound to it the first
        /// time. The collection is the element's property value, so the triggers and their actions
        /// find the element's DataContext and name scope for their bindings.
        /// </summary>
        /// <param name="obj">The element</param>
        /// <returns>The element's triggers</returns>
        public static TriggerCollection GetTriggers(DependencyObject obj)
        {
            TriggerCollection triggers = (TriggerCollection)obj.GetValue(ShadowTriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection(obj);
                obj.SetValue(ShadowTriggersProperty, triggers);
            }
            return triggers;
        }
    }

    /// <summary>
    /// The triggers of one element; a trigger added to it is attached to that element.
    /// </summary>
    public sealed class TriggerCollection : FreezableCollection<TriggerBase>
    {
        private readonly DependencyObject associatedObject;

        internal TriggerCollection(DependencyObject associatedObject)
        {
            this.associatedObject = associatedObject;
            ((INotifyCollectionChanged)this).CollectionChanged += OnCollectionChanged;
        }

        private void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.NewItems != null)
            {
                foreach (TriggerBase trigger in e.NewItems)
                {
                    trigger.Attach(associatedObject);
                }
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new TriggerCollection(null);
        }
    }
}
