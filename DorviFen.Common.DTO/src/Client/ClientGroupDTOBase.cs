/*
 * Holds the fields shared by company and corporate group records and turns each property write
 * into a change notification. Each public property reads a protected field. Its setter stores the
 * value and calls RaisePropertyChanged with the matching name constant, but only when the new
 * value differs from the stored one. The copy constructor lets the base copy its own state first,
 * then pushes every value through these setters, so copying raises notifications just like
 * ordinary edits. Only positive ids count as valid, and -1 is the invalid marker.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// Members shared by corporate groups and companies. Every setter raises a change notification,
    /// which marks the object dirty (DTOBase).
    /// </summary>
    [DataContract]
    public abstract class ClientGroupDTOBase : DTOBase<int>
    {
        #region Property Names

        /// <summary>
        /// Each constant equals the name of the property whose setter passes it to
        /// RaisePropertyChanged; renaming a property without changing its constant makes the
        /// notification carry the old name.
        /// </summary>
        public const string PropertyName = "Name";
        public const string PropertyGroupId = "GroupId";
        public const string PropertyIndustry = "Industry";
        public const string PropertyNumberOfEmployees = "NumberOfEmployees";
        public const string PropertyFounded = "Founded";
        public const string PropertyRevenue = "Revenue";
        public const string PropertyComments = "Comments";
        public const string PropertyCountryCode = "CountryCode";
        public const string PropertyParentOID = "ParentOID";

        #endregion

        #region Fields

        /// <summary>
        /// These fields are protected, so subclasses can write the state directly; a write to a
        /// field instead of its property skips the equality check and raises no notification.
        /// </summary>
        protected string m_name;
        protected int? m_groupId;
        protected string m_industry;
        protected int? m_numberOfEmployees;
        protected int? m_founded;
        protected string m_revenue;
        protected string m_comments;
        protected string m_countryCode;
        protected string m_parentOID;

        #endregion

        #region Constructors

        /// <summary>
        /// Every field starts null, so the first setter call with any non-null value always raises
        /// a notification.
        /// </summary>
        protected ClientGroupDTOBase()
        {
        }

        /// <summary>
        /// Copies every member through its setter; toCopy must not be null.
        /// </summary>
        protected ClientGroupDTOBase(ClientGroupDTOBase toCopy)
            : base(toCopy)
        {
            // This runs after base(toCopy), so the members held by DTOBase are already copied. On
            // a new object every field starts null, so each non-null member of toCopy raises one
            // notification and each null one raises none. For example, a source with only Name and
            // GroupId set makes these setters raise two notifications.
            Name = toCopy.Name;
            GroupId = toCopy.GroupId;
            Industry = toCopy.Industry;
            NumberOfEmployees = toCopy.NumberOfEmployees;
            Founded = toCopy.Founded;
            Revenue = toCopy.Revenue;
            Comments = toCopy.Comments;
            CountryCode = toCopy.CountryCode;
            ParentOID = toCopy.ParentOID;
        }

        #endregion

        #region Public Properties

        [DataMember]
        public string Name
        {
            get
            {
                return m_name;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string held
                // in another instance changes nothing; null and the empty string count as
                // different.
                if (m_name != value)
                {
                    m_name = value;
                    RaisePropertyChanged(PropertyName);
                }
            }
        }

        [DataMember]
        public int? GroupId
        {
            get
            {
                return m_groupId;
            }
            set
            {
                // The lifted int? comparison treats null as unequal to any number and equal to
                // null, so going from 5 to null notifies while null to null does not.
                if (m_groupId != value)
                {
                    m_groupId = value;
                    RaisePropertyChanged(PropertyGroupId);
                }
            }
        }

        [DataMember]
        public string Industry
        {
            get
            {
                return m_industry;
            }
            set
            {
                if (m_industry != value)
                {
                    m_industry = value;
                    RaisePropertyChanged(PropertyIndustry);
                }
            }
        }

        [DataMember]
        public int? NumberOfEmployees
        {
            get
            {
                return m_numberOfEmployees;
            }
            set
            {
                if (m_numberOfEmployees != value)
                {
                    m_numberOfEmployees = value;
                    RaisePropertyChanged(PropertyNumberOfEmployees);
                }
            }
        }

        [DataMember]
        public int? Founded
        {
            get
            {
                return m_founded;
            }
            set
            {
                if (m_founded != value)
                {
                    m_founded = value;
                    RaisePropertyChanged(PropertyFounded);
                }
            }
        }

        [DataMember]
        public string Revenue
        {
            get
            {
                return m_revenue;
            }
            set
            {
                if (m_revenue != value)
                {
                    m_revenue = value;
                    RaisePropertyChanged(PropertyRevenue);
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
                if (m_comments != value)
                {
                    m_comments = value;
                    RaisePropertyChanged(PropertyComments);
                }
            }
        }

        [DataMember]
        public string CountryCode
        {
            get
            {
                return m_countryCode;
            }
            set
            {
                if (m_countryCode != value)
                {
                    m_countryCode = value;
                    RaisePropertyChanged(PropertyCountryCode);
                }
            }
        }

        [DataMember]
        public string ParentOID
        {
            get
            {
                return m_parentOID;
            }
            set
            {
                if (m_parentOID != value)
                {
                    m_parentOID = value;
                    RaisePropertyChanged(PropertyParentOID);
                }
            }
        }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // A new object's default Id of 0 and the -1 set by SetInvalidId both count as invalid.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
