/*
 * Stand-in for the Blend SDK's EventTrigger (i:EventTrigger): runs its actions each time the
 * element it belongs to raises the event named by EventName.
 */
using System;
using System.Reflection;
using System.Windows;

namespace Interactivity
{
    /// <summary>
    /// Fires on an event of its element.
    /// </summary>
    public class EventTrigger : TriggerBase
    {
        /// <summary>The name of the element's event, e.g. Checked.</summary>
        public string EventName { get; set; }

        /// <summary>
        /// Subscribes to the event; any event whose arguments derive from EventArgs will do.
        /// </summary>
        protected override void OnAttached()
        {
            EventInfo eventInfo = AssociatedObject.GetType().GetEvent(EventName);
            if (eventInfo == null)
            {
                throw new ArgumentException(string.Format("{0} has no event named {1}.", AssociatedObject.GetType().Name, EventName));
            }
            MethodInfo handler = typeof(EventTrigger).GetMethod("OnEvent", BindingFlags.NonPublic | BindingFlags.Instance);
            eventInfo.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            InvokeActions();
        }

        protected override Freezable CreateInstanceCore()
        {
            return new EventTrigger();
        }
    }
}
