/*
 * Stand-in for the Blend SDK's DataTrigger (ei:DataTrigger): watches the value of its Binding and
 * runs its actions when the comparison with Value turns true.
 */
using System.Windows;

namespace Interactivity.Interactions
{
    /// <summary>
    /// How a DataTrigger compares the bound value with its Value.
    /// </summary>
    public enum ComparisonType
    {
        Equal,
        NotEqual
    }

    /// <summary>
    /// Fires when its bound value comes to compare true with Value.
    /// </summary>
    public class DataTrigger : TriggerBase
    {
        /// <summary>Stands for a binding that has produced no value yet.</summary>
        private static readonly object NoValue = new object();

        public static readonly DependencyProperty BindingProperty =
            DependencyProperty.Register("Binding", typeof(object), typeof(DataTrigger), new PropertyMetadata(NoValue, OnBindingChanged));

        private bool waitingForLoad;
        private bool isTrue;

        /// <summary>The watched value; XAML sets a binding here.</summary>
        public object Binding
        {
            get { return GetValue(BindingProperty); }
            set { SetValue(BindingProperty, value); }
        }

        /// <summary>The value compared with, converted to the bound value's type.</summary>
        public object Value { get; set; }

        /// <summary>Equal unless XAML says otherwise.</summary>
        public ComparisonType Comparison { get; set; }

        /// <summary>
        /// While the element is still being built, the actions' target names may not exist yet, so
        /// the first comparison waits until the element is loaded.
        /// </summary>
        protected override void OnAttached()
        {
            FrameworkElement element = AssociatedObject as FrameworkElement;
            if (element != null && !element.IsLoaded)
            {
                waitingForLoad = true;
                element.Loaded += OnLoaded;
            }
            else
            {
                Evaluate();
            }
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            ((FrameworkElement)sender).Loaded -= OnLoaded;
            waitingForLoad = false;
            Evaluate();
        }

        private static void OnBindingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            DataTrigger trigger = (DataTrigger)d;
            if (trigger.AssociatedObject != null && !trigger.waitingForLoad)
            {
                trigger.Evaluate();
            }
        }

        /// <summary>
        /// Compares the bound value with Value and runs the actions when the result turns from
        /// false to true; an unresolved binding compares as nothing.
        /// </summary>
        private void Evaluate()
        {
            object bound = Binding;
            if (bound == NoValue)
            {
                return;
            }
            bool result = PropertyValue.AreEqual(bound, Value) == (Comparison == ComparisonType.Equal);
            bool turnedTrue = result && !isTrue;
            isTrue = result;
            if (turnedTrue)
            {
                InvokeActions();
            }
        }

        protected override Freezable CreateInstanceCore()
        {
            return new DataTrigger();
        }
    }
}
