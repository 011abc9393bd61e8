/*
 * Stand-in for the Blend SDK's trigger and action bases (i: namespace): a trigger belongs to one
 * element and runs its actions, in order, when it fires. Triggers, actions and their collections
 * are Freezables, so that each is the inheritance context of the next and bindings on them
 * resolve against the element (DataContext, ElementName).
 */
using System.Windows;
using System.Windows.Markup;

namespace Interactivity
{
    /// <summary>
    /// A trigger on an element; the XAML content of a trigger is its actions.
    /// </summary>
    [ContentProperty("Actions")]
    public abstract class TriggerBase : Freezable
    {
        private static readonly DependencyPropertyKey ActionsPropertyKey =
            DependencyProperty.RegisterReadOnly("Actions", typeof(TriggerActionCollection), typeof(TriggerBase), new PropertyMetadata(null));

        protected TriggerBase()
        {
            SetValue(ActionsPropertyKey, new TriggerActionCollection());
        }

        /// <summary>The actions run when the trigger fires.</summary>
        public TriggerActionCollection Actions
        {
            get { return (TriggerActionCollection)GetValue(ActionsPropertyKey.DependencyProperty); }
        }

        /// <summary>The element the trigger belongs to; null until it is attached.</summary>
        protected DependencyObject AssociatedObject { get; private set; }

        internal void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            OnAttached();
        }

        /// <summary>
        /// Called once the trigger belongs to its element, to start watching what fires it.
        /// </summary>
        protected abstract void OnAttached();

        /// <summary>
        /// Runs the actions in the order XAML gives them.
        /// </summary>
        protected void InvokeActions()
        {
            foreach (TriggerAction action in Actions)
            {
                action.Invoke(AssociatedObject);
            }
        }
    }

    /// <summary>
    /// An action a trigger runs.
    /// </summary>
    public abstract class TriggerAction : Freezable
    {
        /// <summary>
        /// Does the action's work.
        /// </summary>
        /// <param name="associatedObject">The element the trigger belongs to</param>
        protected internal abstract void Invoke(DependencyObject associatedObject);
    }

    /// <summary>
    /// The actions of a trigger.
    /// </summary>
    public sealed class TriggerActionCollection : FreezableCollection<TriggerAction>
    {
        protected override Freezable CreateInstanceCore()
        {
            return new TriggerActionCollection();
        }
    }
}
