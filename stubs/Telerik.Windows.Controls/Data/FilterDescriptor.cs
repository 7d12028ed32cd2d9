// Stand-in for Telerik's FilterDescriptor (Telerik UI for WPF data layer, not served): only the
// filter value and the marker for an unset value.
namespace Telerik.Windows.Data
{
    public class FilterDescriptor
    {
        /// <summary>
        /// The value of a filter that has not been given one.
        /// </summary>
        public static readonly object UnsetValue = new object();

        private object m_value = UnsetValue;

        public object Value
        {
            get { return m_value; }
            set { m_value = value; }
        }
    }
}
