// Part of the stand-in for the remote REST service that DorviFen.Client.API talks to (stubs/ServiceStandIn, see StandInHost.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace ServiceStandIn
{
    /// <summary>
    /// Reflection over DTO properties: nested paths such as "Id.PositionId", value conversion and
    /// copies between a DTO and its lighter or fuller form.
    /// </summary>
    public static class Dto
    {
        /// <summary>
        /// The public read/write property of that name (any case), or null.
        /// </summary>
        public static PropertyInfo Property(Type type, string name)
        {
            return type.GetProperties(BindingFlags.Public | BindingFlags.Instance)
                       .Where(p => p.GetIndexParameters().Length == 0 && string.Equals(p.Name, name, StringComparison.OrdinalIgnoreCase))
                       .OrderBy(p => p.DeclaringType == type ? 0 : 1)
                       .FirstOrDefault();
        }

        /// <summary>
        /// The type at the end of a property path, or null when a part is missing.
        /// </summary>
        public static Type PathType(Type type, string path)
        {
            foreach (var part in path.Split('.'))
            {
                var property = type == null ? null : Property(type, part);
                if (property == null)
                {
                    return null;
                }
                type = property.PropertyType;
            }
            return type;
        }

        /// <summary>
        /// Reads a property path; false when a part is missing, a null part gives a null value.
        /// </summary>
        public static bool TryGet(object value, string path, out object result)
        {
            result = value;
            foreach (var part in path.Split('.'))
            {
                if (result == null)
                {
                    return true;
                }
                var property = Property(result.GetType(), part);
                if (property == null)
                {
                    return false;
                }
                result = property.GetValue(result, null);
            }
            return true;
        }

        public static object Get(object value, string path)
        {
            object result;
            return TryGet(value, path, out result) ? result : null;
        }

        /// <summary>
        /// Writes a property path, converting the value; a missing property is left alone.
        /// </summary>
        public static void Set(object target, string path, object value)
        {
            var parts = path.Split('.');
            for (int i = 0; i < parts.Length && target != null; i++)
            {
                var property = Property(target.GetType(), parts[i]);
                if (property == null)
                {
                    return;
                }
                if (i == parts.Length - 1)
                {
                    if (property.CanWrite)
                    {
                        property.SetValue(target, ConvertTo(value, property.PropertyType), null);
                    }
                    return;
                }
                target = property.GetValue(target, null);
            }
        }

        /// <summary>
        /// Converts a value (often text from a URL, a where clause or the seed data) to a type.
        /// </summary>
        public static object ConvertTo(object value, Type type)
        {
            var underlying = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || (value is string && (string)value == string.Empty && underlying != typeof(string)))
            {
                return type.IsValueType && underlying == type ? Activator.CreateInstance(type) : null;
            }
            if (underlying.IsInstanceOfType(value))
            {
                return value;
            }
            var text = value as string;
            if (underlying.IsEnum)
            {
                return text != null && !char.IsDigit(text[0]) && text[0] != '-'
                    ? Enum.Parse(underlying, text, true)
                    : Enum.ToObject(underlying, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (text != null)
            {
                if (underlying == typeof(DateTime))
                {
                    return ParseDate(text);
                }
                if (underlying == typeof(bool))
                {
                    return text == "1" || (text != "0" && bool.Parse(text));
                }
                if (underlying == typeof(byte[]))
                {
                    return Convert.FromBase64String(text);
                }
                if (underlying == typeof(Guid))
                {
                    return Guid.Parse(text);
                }
            }
            if (underlying == typeof(string))
            {
                return value is DateTime ? ((DateTime)value).ToString("s", CultureInfo.InvariantCulture) : Convert.ToString(value, CultureInfo.InvariantCulture);
            }
            if (underlying == typeof(object))
            {
                return value;
            }
            return Convert.ChangeType(value is Enum ? Convert.ToInt64(value) : value, underlying, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Dates as the clients write them: ISO (yyyy-MM-ddTHH:mm:ss) or the current culture's form.
        /// </summary>
        public static DateTime ParseDate(string text)
        {
            DateTime result;
            var iso = text.Length > 4 && text[4] == '-';
            if ((iso && DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out result)) ||
                DateTime.TryParse(text, CultureInfo.CurrentCulture, DateTimeStyles.None, out result) ||
                DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out result))
            {
                return result;
            }
            throw StandInFault.WrongArgument("'" + text + "' is not a date.");
        }

        /// <summary>
        /// A new object of the given type holding the values of the source's properties of the same
        /// names; a nested object of another type (a key class) is copied the same way.
        /// </summary>
        public static object Copy(object source, Type type)
        {
            if (source == null)
            {
                return null;
            }
            var result = Activator.CreateInstance(type);
            CopyInto(source, result);
            return result;
        }

        public static void CopyInto(object source, object target)
        {
            foreach (var property in target.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                var from = property.CanWrite && property.GetIndexParameters().Length == 0 ? Property(source.GetType(), property.Name) : null;
                if (from == null || !from.CanRead)
                {
                    continue;
                }
                var value = from.GetValue(source, null);
                var type = property.PropertyType;
                if (value == null || type.IsInstanceOfType(value))
                {
                    if (value != null || !type.IsValueType || Nullable.GetUnderlyingType(type) != null)
                    {
                        property.SetValue(target, value, null);
                    }
                }
                else if (type.IsClass && type != typeof(string) && !(value is IEnumerable))
                {
                    var nested = property.GetValue(target, null);
                    if (nested == null)
                    {
                        property.SetValue(target, Copy(value, type), null);
                    }
                    else
                    {
                        CopyInto(value, nested);
                    }
                }
                else
                {
                    property.SetValue(target, ConvertTo(value, type), null);
                }
            }
        }

        /// <summary>
        /// A typed List&lt;T&gt; of copies of the items as T.
        /// </summary>
        public static IList List(Type itemType, IEnumerable<object> items)
        {
            var result = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(itemType));
            foreach (var item in items)
            {
                result.Add(Copy(item, itemType));
            }
            return result;
        }
    }
}
