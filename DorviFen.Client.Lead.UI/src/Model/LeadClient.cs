using System;
using System.Linq;
using DorviFen.Common.DTO.Client;
using System.ComponentModel;
using DorviFen.Client.Lead.UI.Helper;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Client.Lead.UI.Model
{
    public partial class LeadClient : ClientDTO
    {
        public const String CorporateGroupEntityProperty = "CorporateGroupEntity";
        public const String CompanyEntityProperty = "CompanyEntity";
        public const String LocationEntityProperty = "LocationEntity";

        protected CorporateGroupDTO m_corporateGroup;
        protected CompanyDTO m_companyEntity;
        protected LocationDTO m_locationEntity;

        /// <summary>
        /// Empty constructor
        /// </summary>
        public LeadClient()
        {
            Initialize();
        }

        /// <summary>
        /// If we need to build client from DTO
        /// </summary>
        public LeadClient(ClientDTO client) : base(client)
        {
            Initialize();
        }
        
        /// <summary>
        /// Raises a child's change again under the same property name. IsDirty is skipped because
        /// this class raises its own combined IsDirty.
        /// </summary>
        protected void InternalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != "IsDirty")
                RaisePropertyChanged(e.PropertyName);
        }

        /// <summary>
        /// Provides all the reference data required for a client
        /// </summary>
        public CorporateGroupDTO CorporateGroupEntity
        {
            get
            {
                return m_corporateGroup;
            }
            // A null becomes an empty entity.
            set { SetEntity(ref m_corporateGroup, value ?? new CorporateGroupDTO(), CorporateGroupEntityProperty); }
        }

        public CompanyDTO CompanyEntity
        {
            get
            {
                return m_companyEntity;
            }
            // A null becomes an empty entity.
            set { SetEntity(ref m_companyEntity, value ?? new CompanyDTO(), CompanyEntityProperty); }
        }

        public LocationDTO LocationEntity
        {
            get
            {
                return m_locationEntity;
            }
            // A null becomes an empty entity.
            set { SetEntity(ref m_locationEntity, value ?? new LocationDTO(), LocationEntityProperty); }
        }

        /// <summary>
        /// On the Service side, we will have to check which Objects have been changed
        /// We are only interested in Adds/Removes/Updates.
        /// </summary>
        public override Boolean IsDirty
        {
            get
            {
                // True when this client or any of its three entities has changes. All three
                // entities must be non-null here.
                return m_isDirty || CorporateGroupEntity.IsDirty 
                    || CompanyEntity.IsDirty || LocationEntity.IsDirty;
            }
            set
            {
                // If any one of the four flags differs, all four are written. Setting false
                // therefore also clears the entities' flags, and IsDirty is raised once.
                if (m_isDirty != value
                    || CorporateGroupEntity.IsDirty != value
                    || CompanyEntity.IsDirty != value || LocationEntity.IsDirty != value)
                {
                    m_isDirty = value;
                    CorporateGroupEntity.IsDirty = value;
                    CompanyEntity.IsDirty = value;
                    LocationEntity.IsDirty = value;
                    RaisePropertyChanged("IsDirty");
                }
            }
        }
    }
}
