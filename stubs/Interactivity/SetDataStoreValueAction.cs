/*
 * Stand-in for the Blend SDK's SetDataStoreValueAction (ei:SetDataStoreValueAction): sets a
 * property of a data object, usually bound as TargetObject="{Binding}", to Value.
 */
using System.Windows;

namespace Interactivity.Interactions
{
    /// <summary>
    /// Sets PropertyName of TargetObject to Value, converted to the property's type.
    /// </summary>
    public class SetDataStoreValueAction : TriggerAction
    {
        public static readonly DependencyProperty TargetObjectProperty =
            DependencyProperty.Register("TargetObject", typeof(object), typeof(SetDataStoreValueAction));

        /// <summary>The object whose property is set; XAML binds it.</summary>
        public object TargetObject
        {
            get { return GetValue(TargetObjectProperty); }
            set { SetValue(TargetObjectProperty, value); }
        }

        /// <summary>The property to set.</summary>
        public string PropertyName { get; set; }

        /// <summary>The new value; XAML gives it as text.</summary>
        public object Value { get; set; }

        protected internal override void Invoke(DependencyObject associatedObject)
        {
            PropertyValue.Set(TargetObject, PropertyName, Value);
        }

        protected override Freezable CreateInstanceCore()
        {
            return new SetDataStoreValueAction();
        }
    }
}
