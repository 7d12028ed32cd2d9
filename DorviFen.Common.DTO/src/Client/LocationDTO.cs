/*
 * Holds the address and contact data of one location, linked to a company by CompanyId. Each
 * property wraps a protected field. Its setter stores a new value and calls RaisePropertyChanged
 * with the matching name constant only when the value actually changes. Nothing here checks the
 * format of zip codes, e-mail addresses or phone numbers, so any string, including null or empty,
 * is accepted. Only positive ids count as valid, and SetInvalidId marks the object with -1.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// A location (address) of a company. Every setter raises a change notification, which marks the
    /// object dirty (DTOBase).
    /// </summary>
    [DataContract]
    public class LocationDTO : DTOBase<int>
    {
        #region Property Names

        /// <summary>
        /// Each constant must stay equal to the name of its property, since this string, not the
        /// property itself, is what the setter hands to RaisePropertyChanged.
        /// </summary>
        public const string PropertyCompanyId = "CompanyId";
        public const string PropertyStreet = "Street";
        public const string PropertyStreet2 = "Street2";
        public const string PropertyZip = "Zip";
        public const string PropertyCity = "City";
        public const string PropertyState = "State";
        public const string PropertyCountry = "Country";
        public const string PropertyPhone = "Phone";
        public const string PropertyFax = "Fax";
        public const string PropertyEmail = "Email";
        public const string PropertyHomepage = "Homepage";
        public const string PropertyComments = "Comments";
        public const string PropertyRemarks = "Remarks";

        #endregion

        #region Fields

        /// <summary>
        /// Because these fields are protected, a subclass can write state directly, which bypasses
        /// the setters and so raises no notification.
        /// </summary>
        protected int m_companyId;
        protected string m_street;
        protected string m_state;
        protected string m_street2;
        protected string m_zip;
        protected string m_city;
        protected string m_country;
        protected string m_phone;
        protected string m_fax;
        protected string m_email;
        protected string m_homepage;
        protected string m_comments;
        protected string m_remarks;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves CompanyId at 0 and every string field null; no property is set here, so
        /// constructing raises no notification.
        /// </summary>
        public LocationDTO()
        {
        }

        #endregion

        #region Public Properties

        [DataMember]
        public int CompanyId
        {
            get
            {
                return m_companyId;
            }
            set
            {
                // This is an int comparison: only a different number notifies, so assigning the
                // current CompanyId again raises nothing.
                if (m_companyId != value)
                {
                    m_companyId = value;
                    RaisePropertyChanged(PropertyCompanyId);
                }
            }
        }

        [DataMember]
        public string Street
        {
            get
            {
                return m_street;
            }
            set
            {
                // String != compares contents, so assigning an equal string from another instance
                // raises nothing, while switching between null and the empty string does raise a
                // notification.
                if (m_street != value)
                {
                    m_street = value;
                    RaisePropertyChanged(PropertyStreet);
                }
            }
        }

        [DataMember]
        public string Street2
        {
            get
            {
                return m_street2;
            }
            set
            {
                if (m_street2 != value)
                {
                    m_street2 = value;
                    RaisePropertyChanged(PropertyStreet2);
                }
            }
        }

        [DataMember]
        public string State
        {
            get
            {
                return m_state;
            }
            set
            {
                if (m_state != value)
                {
                    m_state = value;
                    RaisePropertyChanged(PropertyState);
                }
            }
        }

        [DataMember]
        public string Zip
        {
            get
            {
                return m_zip;
            }
            set
            {
                if (m_zip != value)
                {
                    m_zip = value;
                    RaisePropertyChanged(PropertyZip);
                }
            }
        }

        [DataMember]
        public string City
        {
            get
            {
                return m_city;
            }
            set
            {
                if (m_city != value)
                {
                    m_city = value;
                    RaisePropertyChanged(PropertyCity);
                }
            }
        }

        [DataMember]
        public string Country
        {
            get
            {
                return m_country;
            }
            set
            {
                if (m_country != value)
                {
                    m_country = value;
                    RaisePropertyChanged(PropertyCountry);
                }
            }
        }

        [DataMember]
        public string Phone
        {
            get
            {
                return m_phone;
            }
            set
            {
                if (m_phone != value)
                {
                    m_phone = value;
                    RaisePropertyChanged(PropertyPhone);
                }
            }
        }

        [DataMember]
        public string Fax
        {
            get
            {
                return m_fax;
            }
            set
            {
                // Phone, Fax and Email each keep their own field and name constant, so a change to
                // one notifies under that property's name only.
                if (m_fax != value)
                {
                    m_fax = value;
                    RaisePropertyChanged(PropertyFax);
                }
            }
        }

        [DataMember]
        public string Email
        {
            get
            {
                return m_email;
            }
            set
            {
                // The value is stored as given; nothing in this class checks that the text is a
                // well-formed e-mail address.
                if (m_email != value)
                {
                    m_email = value;
                    RaisePropertyChanged(PropertyEmail);
                }
            }
        }

        [DataMember]
        public string Homepage
        {
            get
            {
                return m_homepage;
            }
            set
            {
                if (m_homepage != value)
                {
                    m_homepage = value;
                    RaisePropertyChanged(PropertyHomepage);
                }
            }
        }

        [DataMember]
        public string Comments
        {
            get
            {
                return m_comments;
            }
            set
            {
                // Comments and Remarks are separate fields with separate constants; changing one
                // never notifies under the other's name.
                if (m_comments != value)
                {
                    m_comments = value;
                    RaisePropertyChanged(PropertyComments);
                }
            }
        }

        [DataMember]
        public string Remarks
        {
            get
            {
                return m_remarks;
            }
            set
            {
                if (m_remarks != value)
                {
                    m_remarks = value;
                    RaisePropertyChanged(PropertyRemarks);
                }
            }
        }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // A new location keeps the default Id of 0, so it is invalid until a positive id is
            // assigned; the -1 from SetInvalidId is likewise invalid.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
