/*
 * Stand-in for the Blend SDK's ChangePropertyAction (ei:ChangePropertyAction): sets a property of
 * the element named TargetName, found in the name scope of the trigger's element, to Value.
 */
using System;
using System.Windows;

namespace Interactivity.Interactions
{
    /// <summary>
    /// Sets PropertyName of the named element to Value, converted to the property's type.
    /// </summary>
    public class ChangePropertyAction : TriggerAction
    {
        /// <summary>The x:Name of the element to change.</summary>
        public string TargetName { get; set; }

        /// <summary>The property to set, e.g. IsEnabled.</summary>
        public string PropertyName { get; set; }

        /// <summary>The new value; XAML gives it as text.</summary>
        public object Value { get; set; }

        protected internal override void Invoke(DependencyObject associatedObject)
        {
            object target = ((FrameworkElement)associatedObject).FindName(TargetName);
            if (target == null)
            {
                throw new ArgumentException(string.Format("No element named {0} is in the name scope of {1}.", TargetName, associatedObject.GetType().Name));
            }
            PropertyValue.Set(target, PropertyName, Value);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new ChangePropertyAction();
        }
    }
}
