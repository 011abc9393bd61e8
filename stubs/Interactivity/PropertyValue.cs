/*
 * Part of the stand-in for the Blend SDK's interactions (ei: namespace): the value conversion its
 * DataTrigger and property actions share. XAML gives values as text ("-1", "True"), which are
 * converted to the type they meet.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Interactivity.Interactions
{
    internal static class PropertyValue
    {
        /// <summary>
        /// Converts the value to the type through the type's converter (which also handles
        /// nullable types), else as an IConvertible.
        /// </summary>
        internal static object ConvertTo(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
            {
                return value;
            }
            TypeConverter converter = TypeDescriptor.GetConverter(type);
            if (converter.CanConvertFrom(value.GetType()))
            {
                return converter.ConvertFrom(null, CultureInfo.InvariantCulture, value);
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// True when the value, converted to the bound value's type, equals it; null equals only
        /// null.
        /// </summary>
        internal static bool AreEqual(object bound, object value)
        {
            if (bound == null || value == null)
            {
                return bound == null && value == null;
            }
            return bound.Equals(ConvertTo(value, bound.GetType()));
        }

        /// <summary>
        /// Sets the named public property of the target; a name the target lacks is an error.
        /// </summary>
        internal static void Set(object target, string propertyName, object value)
        {
            PropertyInfo property = target.GetType().GetProperty(propertyName);
            if (property == null)
            {
                throw new ArgumentException(string.Format("{0} has no property named {1}.", target.GetType().Name, propertyName));
            }
            property.SetValue(target, ConvertTo(value, property.PropertyType), null);
        }
    }
}
