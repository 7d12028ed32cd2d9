/*
 * Holds one client as a data contract. Each property keeps its value in a protected field and
 * calls RaisePropertyChanged with a name from the constants only when the new value differs from
 * the stored one. DTOBase then sets the dirty flag before notifying listeners, so a loaded client
 * stays clean only until the first real change, and DataLoaded clears the flag again. The copy
 * constructor feeds every member through these same setters. Ids count as valid only above zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Universal;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// A client (contact person at a company location) with its custom fields. Every setter raises a
    /// change notification, which marks the object dirty (DTOBase).
    /// </summary>
    [DataContract]
    public class ClientDTO : DTOBase<int>
    {
        #region Property Names

        /// <summary>
        /// Each constant equals the name of the property whose setter passes it, so PropertyChanged
        /// listeners can compare against these instead of literal strings. Renaming a property
        /// without its constant would send a name that no binding matches.
        /// </summary>
        public const string PropertyUser = "User";
        public const string PropertyType = "Type";
        public const string PropertyCreationDate = "CreationDate";
        public const string PropertyGroupId = "GroupId";
        public const string PropertyGroup = "Group";
        public const string PropertyCompanyId = "CompanyId";
        public const string PropertyCompany = "Company";
        public const string PropertyLocationId = "LocationId";
        public const string PropertyDepartmentId = "DepartmentId";
        public const string PropertyDepartment = "Department";
        public const string PropertySalutation = "Salutation";
        public const string PropertyTitle = "Title";
        public const string PropertyFirstname = "Firstname";
        public const string PropertyLastname = "Lastname";
        public const string PropertyFunction = "Function";
        public const string PropertyRoom = "Room";
        public const string PropertyPhone = "Phone";
        public const string PropertyPhoneExtension = "PhoneExtension";
        public const string PropertyFaxExtension = "FaxExtension";
        public const string PropertyEmail = "Email";
        public const string PropertyEmailPref = "EmailPref";
        public const string PropertyCustomFields = "CustomFields";

        #endregion

        #region Fields

        /// <summary>
        /// The backing fields are protected, so a subclass that writes a field directly bypasses
        /// the setter and with it both the notification and the dirty flag.
        /// </summary>
        protected string m_user;
        protected short? m_type;
        protected DateTime? m_creationDate;
        protected int? m_groupId;
        protected string m_group;
        protected int? m_companyId;
        protected string m_company;
        protected int? m_locationId;
        protected int? m_departmentId;
        protected string m_department;
        protected string m_salutation;
        protected string m_title;
        protected string m_firstname;
        protected string m_lastname;
        protected string m_function;
        protected string m_room;
        protected string m_phone;
        protected string m_phoneExtension;
        protected string m_faxExtension;
        protected string m_email;
        protected string m_emailPref;
        protected List<UserDefinedFieldValueDTO> m_customFields;

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves every field null and Id at 0, which fails IsValidId.
        /// </summary>
        public ClientDTO()
        {
        }

        /// <summary>
        /// Copies every member through its setter; toCopy must not be null.
        /// </summary>
        public ClientDTO(ClientDTO toCopy)
            : base(toCopy)
        {
            // These run after base(toCopy) has copied Id. Each assignment compares against a field
            // that is still null, so every non-null source value raises a change. No listener can
            // be attached yet, so the only effect is that the copy becomes dirty once any member
            // is non-null, whatever IsDirty was on toCopy.
            User = toCopy.User;
            Type = toCopy.Type;
            CreationDate = toCopy.CreationDate;
            GroupId = toCopy.GroupId;
            Group = toCopy.Group;
            CompanyId = toCopy.CompanyId;
            Company = toCopy.Company;
            LocationId = toCopy.LocationId;
            DepartmentId = toCopy.DepartmentId;
            Department = toCopy.Department;
            Salutation = toCopy.Salutation;
            Title = toCopy.Title;
            Firstname = toCopy.Firstname;
            Lastname = toCopy.Lastname;
            Function = toCopy.Function;
            Room = toCopy.Room;
            Phone = toCopy.Phone;
            PhoneExtension = toCopy.PhoneExtension;
            FaxExtension = toCopy.FaxExtension;
            Email = toCopy.Email;
            EmailPref = toCopy.EmailPref;
            // Copies the reference only, so the copy and toCopy share one list, and adding or
            // removing a custom field through either object shows in the other.
            CustomFields = toCopy.CustomFields;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The serializer fills a received object through these setters, so the same change logic
        /// runs and a freshly received client is dirty until DataLoaded is called.
        /// </summary>
        [DataMember]
        public string User
        {
            get
            {
                return m_user;
            }
            set
            {
                // String != compares text ordinally. Assigning the same text in a new string
                // instance raises nothing, while a change from null to an empty string does raise
                // and marks the object dirty.
                if (m_user != value)
                {
                    m_user = value;
                    // Raised after the field is stored, so a handler reading User already sees the
                    // new value; DTOBase sets the dirty flag before calling handlers.
                    RaisePropertyChanged(PropertyUser);
                }
            }
        }

        [DataMember]
        public short? Type
        {
            get
            {
                return m_type;
            }
            set
            {
                // Lifted comparison on short?: null against null is equal, while null against any
                // number, including 0, counts as a change.
                if (m_type != value)
                {
                    m_type = value;
                    RaisePropertyChanged(PropertyType);
                }
            }
        }

        [DataMember]
        public DateTime? CreationDate
        {
            get
            {
                return m_creationDate;
            }
            set
            {
                // DateTime equality compares ticks only, so the same instant with a different Kind
                // counts as no change and the old Kind is kept.
                if (m_creationDate != value)
                {
                    m_creationDate = value;
                    RaisePropertyChanged(PropertyCreationDate);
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
                // GroupId and Group are set independently; changing one neither clears nor checks
                // the other.
                if (m_groupId != value)
                {
                    m_groupId = value;
                    RaisePropertyChanged(PropertyGroupId);
                }
            }
        }

        [DataMember]
        public string Group
        {
            get
            {
                return m_group;
            }
            set
            {
                if (m_group != value)
                {
                    m_group = value;
                    RaisePropertyChanged(PropertyGroup);
                }
            }
        }

        [DataMember]
        public int? CompanyId
        {
            get
            {
                return m_companyId;
            }
            set
            {
                // Nullable ids compare by value, with null meaning unset, so clearing CompanyId to
                // null after it held a value counts as a change and marks the object dirty.
                if (m_companyId != value)
                {
                    m_companyId = value;
                    RaisePropertyChanged(PropertyCompanyId);
                }
            }
        }

        [DataMember]
        public string Company
        {
            get
            {
                return m_company;
            }
            set
            {
                if (m_company != value)
                {
                    m_company = value;
                    RaisePropertyChanged(PropertyCompany);
                }
            }
        }

        [DataMember]
        public int? LocationId
        {
            get
            {
                return m_locationId;
            }
            set
            {
                if (m_locationId != value)
                {
                    m_locationId = value;
                    RaisePropertyChanged(PropertyLocationId);
                }
            }
        }

        [DataMember]
        public int? DepartmentId
        {
            get
            {
                return m_departmentId;
            }
            set
            {
                if (m_departmentId != value)
                {
                    m_departmentId = value;
                    RaisePropertyChanged(PropertyDepartmentId);
                }
            }
        }

        [DataMember]
        public string Department
        {
            get
            {
                return m_department;
            }
            set
            {
                if (m_department != value)
                {
                    m_department = value;
                    RaisePropertyChanged(PropertyDepartment);
                }
            }
        }

        [DataMember]
        public string Salutation
        {
            get
            {
                return m_salutation;
            }
            set
            {
                if (m_salutation != value)
                {
                    m_salutation = value;
                    RaisePropertyChanged(PropertySalutation);
                }
            }
        }

        [DataMember]
        public string Title
        {
            get
            {
                return m_title;
            }
            set
            {
                if (m_title != value)
                {
                    m_title = value;
                    RaisePropertyChanged(PropertyTitle);
                }
            }
        }

        [DataMember]
        public string Firstname
        {
            get
            {
                return m_firstname;
            }
            set
            {
                if (m_firstname != value)
                {
                    m_firstname = value;
                    RaisePropertyChanged(PropertyFirstname);
                }
            }
        }

        [DataMember]
        public string Lastname
        {
            get
            {
                return m_lastname;
            }
            set
            {
                if (m_lastname != value)
                {
                    m_lastname = value;
                    RaisePropertyChanged(PropertyLastname);
                }
            }
        }

        [DataMember]
        public string Function
        {
            get
            {
                return m_function;
            }
            set
            {
                if (m_function != value)
                {
                    m_function = value;
                    RaisePropertyChanged(PropertyFunction);
                }
            }
        }

        [DataMember]
        public string Room
        {
            get
            {
                return m_room;
            }
            set
            {
                if (m_room != value)
                {
                    m_room = value;
                    RaisePropertyChanged(PropertyRoom);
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
        public string PhoneExtension
        {
            get
            {
                return m_phoneExtension;
            }
            set
            {
                if (m_phoneExtension != value)
                {
                    m_phoneExtension = value;
                    RaisePropertyChanged(PropertyPhoneExtension);
                }
            }
        }

        [DataMember]
        public string FaxExtension
        {
            get
            {
                return m_faxExtension;
            }
            set
            {
                if (m_faxExtension != value)
                {
                    m_faxExtension = value;
                    RaisePropertyChanged(PropertyFaxExtension);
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
                if (m_email != value)
                {
                    m_email = value;
                    RaisePropertyChanged(PropertyEmail);
                }
            }
        }

        [DataMember]
        public string EmailPref
        {
            get
            {
                return m_emailPref;
            }
            set
            {
                if (m_emailPref != value)
                {
                    m_emailPref = value;
                    RaisePropertyChanged(PropertyEmailPref);
                }
            }
        }

        [DataMember]
        public List<UserDefinedFieldValueDTO> CustomFields
        {
            get
            {
                return m_customFields;
            }
            set
            {
                // Reference comparison: a different list with the same entries still counts as a
                // change. Adding to or removing from the current list raises nothing and leaves
                // IsDirty unchanged.
                if (m_customFields != value)
                {
                    m_customFields = value;
                    RaisePropertyChanged(PropertyCustomFields);
                }
            }
        }

        #endregion

        #region DTOBase

        /// <summary>
        /// Id 0 from the default constructor and -1 from SetInvalidId both fail this check; any
        /// positive Id passes.
        /// </summary>
        public override bool IsValidId
        {
            get { return Id > 0; }
        }

        /// <summary>
        /// Writes the auto-property Id directly, so marking the id invalid raises no notification
        /// and does not touch IsDirty.
        /// </summary>
        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
