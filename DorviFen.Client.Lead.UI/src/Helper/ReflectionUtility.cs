using System.Reflection;

namespace DorviFen.Client.Lead.UI.Helper
{
    /// <summary>
    /// Copies property values between objects by reflection.
    /// </summary>
    public static class ReflectionUtility
    {
        /// <summary>
        /// Copies the value of property from source to target. Read-only and indexed properties
        /// are skipped.
        /// </summary>
        public static void SetProperty<TTarget, TSource>(TTarget target, TSource source, PropertyInfo property)
        {
            if (property.CanRead && property.CanWrite && property.GetIndexParameters().Length == 0)
            {
                property.SetValue(target, property.GetValue(source, null), null);
            }
        }
    }
}
