using System.ComponentModel;
using DorviFen.Common.DTO.Client;

namespace DorviFen.Client.Lead.UI.Model
{
    public partial class LeadClient
    {
        /// <summary>
        /// Gives the client an empty corporate group, company and location, so that none of the
        /// three is ever null.
        /// </summary>
        protected void Initialize()
        {
            CorporateGroupEntity = new CorporateGroupDTO();
            CompanyEntity = new CompanyDTO();
            LocationEntity = new LocationDTO();
        }

        /// <summary>
        /// Replaces an entity: changes of the new one are raised again by this client, the old
        /// one is let go.
        /// </summary>
        private void SetEntity<T>(ref T field, T value, string propertyName) where T : class, INotifyPropertyChanged
        {
            if (field != value)
            {
                if (field != null)
                {
                    field.PropertyChanged -= InternalPropertyChanged;
                }
                field = value;
                field.PropertyChanged += InternalPropertyChanged;
                RaisePropertyChanged(propertyName);
            }
        }
    }
}
