/*
 * Carries a user's access settings as a serializable data contract, extending UserDTO with
 * nullable module switches, synchronization settings, a data policy id and per-area functional and
 * data rights strings. Every property keeps its value in a protected backing field. When a new
 * value differs from the stored one, the setter writes the field and then calls the inherited
 * RaisePropertyChanged with the matching name constant. The copy constructor lets the base type
 * copy its own part first, then assigns each property declared here through its setter, in
 * declaration order. The name constants mirror the property names, so the two must be renamed
 * together.
 */
using System;
using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// Represent User extended DTO class.
    /// </summary>
    [DataContract]
    public class UserExtendedDTO : UserDTO
    {
        #region Constructors

        /// <summary>
        /// Leaves every property declared here at null, because no field in this class has an
        /// initializer; the base parameterless constructor runs implicitly first.
        /// DataContractSerializer creates objects without running constructors, and members missing
        /// from its input also stay null.
        /// </summary>
        public UserExtendedDTO() { }
        /// <summary>
        /// Builds a member-by-member copy: the base constructor copies the UserDTO part, then this
        /// body copies all 52 properties declared in this class. Strings are shared by reference,
        /// which is harmless since strings are immutable, and the nullable values are copied
        /// outright. A null toCopy goes to the base constructor first; if that returns, the first
        /// read below throws NullReferenceException.
        /// </summary>
        public UserExtendedDTO(UserExtendedDTO toCopy)
            : base(toCopy)
        {
            // Assignments go through the setters rather than the fields. Every non-null source
            // value differs from the new instance's null field, so each one calls
            // RaisePropertyChanged. A null source value calls nothing. The order here follows
            // declaration order, which is also the order of the calls.
            IsAdmin = toCopy.IsAdmin;
            IsTasksModuleEnabled = toCopy.IsTasksModuleEnabled;
            IsCandidateModuleEnabled = toCopy.IsCandidateModuleEnabled;
            IsClientModuleEnabled = toCopy.IsClientModuleEnabled;
            IsPositionModuleEnabled = toCopy.IsPositionModuleEnabled;
            IsOfferModuleEnabled = toCopy.IsOfferModuleEnabled;
            IsProjectModuleEnabled = toCopy.IsProjectModuleEnabled;
            IsDocumentModuleEnabled = toCopy.IsDocumentModuleEnabled;
            IsApplicationsModuleEnabled = toCopy.IsApplicationsModuleEnabled;
            IsNewsletterModuleEnabled = toCopy.IsNewsletterModuleEnabled;
            IsArchiveEnabled = toCopy.IsArchiveEnabled;
            IsExportItEnabled = toCopy.IsExportItEnabled;
            IsMGReportsModuleEnabled = toCopy.IsMGReportsModuleEnabled;
            IsJobMarketModuleEnabled = toCopy.IsJobMarketModuleEnabled;
            IsSMSModuleEnabled = toCopy.IsSMSModuleEnabled;
            IsSmartCVModuleEnabled = toCopy.IsSmartCVModuleEnabled;
            IsBusinessReportModuleEnabled = toCopy.IsBusinessReportModuleEnabled;
            IsCandidateSynchronizeEnabled = toCopy.IsCandidateSynchronizeEnabled;
            IsClientSynchronizeEnabled = toCopy.IsClientSynchronizeEnabled;
            IsReminderSynchronizeEnabled = toCopy.IsReminderSynchronizeEnabled;
            ListenOnlineUpdate = toCopy.ListenOnlineUpdate;
            // The date is copied as a value, Kind included. The target field starts at null, so
            // any non-null date passes the setter's inequality check and is stored as given.
            OutlookSyncDate = toCopy.OutlookSyncDate;
            SynchronizeProfile = toCopy.SynchronizeProfile;
            SynchronizeStore = toCopy.SynchronizeStore;
            IsTapiEnabled = toCopy.IsTapiEnabled;
            IsPoratlsModuleEnabled = toCopy.IsPoratlsModuleEnabled;
            // Copied as a plain nullable int; null stays null and does not become 0.
            DataPolicyId = toCopy.DataPolicyId;
            TasksFunctionalRights = toCopy.TasksFunctionalRights;
            ApplicationsFunctionalRights = toCopy.ApplicationsFunctionalRights;
            CandidatesFunctionalRights = toCopy.CandidatesFunctionalRights;
            SmartCVFunctionalRights = toCopy.SmartCVFunctionalRights;
            ClientsFunctionalRights = toCopy.ClientsFunctionalRights;
            PositionsFunctionalRights = toCopy.PositionsFunctionalRights;
            OffersFunctionalRights = toCopy.OffersFunctionalRights;
            ProjectsFunctionalRights = toCopy.ProjectsFunctionalRights;
            NewsletterFunctionalRights = toCopy.NewsletterFunctionalRights;
            DocumentsFunctionalRights = toCopy.DocumentsFunctionalRights;
            ReportsFunctionalRights = toCopy.ReportsFunctionalRights;
            PortalsFunctionalRights = toCopy.PortalsFunctionalRights;
            // This flag sits between the functional and data rights groups, as in the
            // declarations, so the copy order still matches the property order.
            IsReportsModuleEnabled = toCopy.IsReportsModuleEnabled;
            TasksDataRights = toCopy.TasksDataRights;
            ApplicationsDataRights = toCopy.ApplicationsDataRights;
            CandidatesDataRights = toCopy.CandidatesDataRights;
            SmartCVDataRights = toCopy.SmartCVDataRights;
            ClientsDataRights = toCopy.ClientsDataRights;
            PositionsDataRights = toCopy.PositionsDataRights;
            OffersDataRights = toCopy.OffersDataRights;
            ProjectsDataRights = toCopy.ProjectsDataRights;
            NewsletterDataRights = toCopy.NewsletterDataRights;
            DocumentsDataRights = toCopy.DocumentsDataRights;
            ReportsDataRights = toCopy.ReportsDataRights;
            PortalsDataRights = toCopy.PortalsDataRights;
        } 

        #endregion

        #region Nonserializable Constants

        /// <summary>
        /// Each constant equals its property's name and is the string passed to
        /// RaisePropertyChanged, so any code that matches on a property name compares against these
        /// values. Being const, the values are embedded into referencing assemblies at compile
        /// time, so a change here reaches them only after they are rebuilt.
        /// </summary>
        public const string PropertyIsAdmin = "IsAdmin";
        /// <summary>
        /// Constants belong to the type rather than the instance, so they never appear in
        /// serialized output even though the class is a data contract.
        /// </summary>
        public const string PropertyIsTasksModuleEnabled = "IsTasksModuleEnabled";
        public const string PropertyIsCandidateModuleEnabled = "IsCandidateModuleEnabled";
        public const string PropertyIsClientModuleEnabled = "IsClientModuleEnabled";
        public const string PropertyIsPositionModuleEnabled = "IsPositionModuleEnabled";
        public const string PropertyIsOfferModuleEnabled = "IsOfferModuleEnabled";
        public const string PropertyIsProjectModuleEnabled = "IsProjectModuleEnabled";
        public const string PropertyIsDocumentModuleEnabled = "IsDocumentModuleEnabled";
        public const string PropertyIsApplicationsModuleEnabled = "IsApplicationsModuleEnabled";
        public const string PropertyIsNewsletterModuleEnabled = "IsNewsletterModuleEnabled";
        public const string PropertyIsArchiveEnabled = "IsArchiveEnabled";
        public const string PropertyIsExportItEnabled = "IsExportItEnabled";
        public const string PropertyIsMGReportsModuleEnabled = "IsMGReportsModuleEnabled";
        public const string PropertyIsJobMarketModuleEnabled = "IsJobMarketModuleEnabled";
        public const string PropertyIsSMSModuleEnabled = "IsSMSModuleEnabled";
        public const string PropertyIsSmartCVModuleEnabled = "IsSmartCVModuleEnabled";
        public const string PropertyIsBusinessReportModuleEnabled = "IsBusinessReportModuleEnabled";
        public const string PropertyIsCandidateSynchronizeEnabled = "IsCandidateSynchronizeEnabled";
        public const string PropertyIsClientSynchronizeEnabled = "IsClientSynchronizeEnabled";
        public const string PropertyIsReminderSynchronizeEnabled = "IsReminderSynchronizeEnabled";
        public const string PropertyListenOnlineUpdate = "ListenOnlineUpdate";
        public const string PropertyOutlookSyncDate = "OutlookSyncDate";
        public const string PropertySynchronizeProfile = "SynchronizeProfile";
        public const string PropertySynchronizeStore = "SynchronizeStore";
        public const string PropertyIsTapiEnabled = "IsTapiEnabled";
        /// <summary>
        /// Keeps exactly the spelling of the IsPoratlsModuleEnabled property. If the two differ,
        /// the raised name points at a property that does not exist.
        /// </summary>
        public const string PropertyIsPoratlsModuleEnabled = "IsPoratlsModuleEnabled";
        public const string PropertyDataPolicyId = "DataPolicyId";
        /// <summary>
        /// The functional rights and data rights constants come in matching groups of twelve, one
        /// per area, with the areas in the same order in both groups.
        /// </summary>
        public const string PropertyTasksFunctionalRights = "TasksFunctionalRights";
        public const string PropertyApplicationsFunctionalRights = "ApplicationsFunctionalRights";
        public const string PropertyCandidatesFunctionalRights = "CandidatesFunctionalRights";
        public const string PropertySmartCVFunctionalRights = "SmartCVFunctionalRights";
        public const string PropertyClientsFunctionalRights = "ClientsFunctionalRights";
        public const string PropertyPositionsFunctionalRights = "PositionsFunctionalRights";
        public const string PropertyOffersFunctionalRights = "OffersFunctionalRights";
        public const string PropertyProjectsFunctionalRights = "ProjectsFunctionalRights";
        public const string PropertyNewsletterFunctionalRights = "NewsletterFunctionalRights";
        public const string PropertyDocumentsFunctionalRights = "DocumentsFunctionalRights";
        public const string PropertyReportsFunctionalRights = "ReportsFunctionalRights";
        public const string PropertyPortalsFunctionalRights = "PortalsFunctionalRights";
        /// <summary>
        /// Placed here to match the property's position between the two rights groups.
        /// </summary>
        public const string PropertyIsReportsModuleEnabled = "IsReportsModuleEnabled";
        public const string PropertyTasksDataRights = "TasksDataRights";
        public const string PropertyApplicationsDataRights = "ApplicationsDataRights";
        public const string PropertyCandidatesDataRights = "CandidatesDataRights";
        public const string PropertySmartCVDataRights = "SmartCVDataRights";
        public const string PropertyClientsDataRights = "ClientsDataRights";
        public const string PropertyPositionsDataRights = "PositionsDataRights";
        public const string PropertyOffersDataRights = "OffersDataRights";
        public const string PropertyProjectsDataRights = "ProjectsDataRights";
        public const string PropertyNewsletterDataRights = "NewsletterDataRights";
        public const string PropertyDocumentsDataRights = "DocumentsDataRights";
        public const string PropertyReportsDataRights = "ReportsDataRights";
        public const string PropertyPortalsDataRights = "PortalsDataRights";
        #endregion

        #region Properties

        /// <summary>
        /// Backing field for IsAdmin. Because it is protected, a derived class can write it
        /// directly, which skips both the change check and the RaisePropertyChanged call.
        /// </summary>
        protected Nullable<bool> m_isAdmin;
        /// <summary>
        /// DataMember is given no Name, so the serialized element takes the property name. Renaming
        /// the property therefore changes the wire format, and payloads using the old name would
        /// deserialize with this value left null.
        /// </summary>
        [DataMember]
        public Nullable<bool> IsAdmin
        {
            get
            {
                return m_isAdmin;
            }
            set
            {
                // Uses the lifted comparison on bool?: null != null is false, null != true is
                // true, and true != false is true. All three states are therefore distinct, and
                // re-setting the current value, including null, does nothing. Example: null to
                // false raises once; a second false is ignored.
                if (m_isAdmin != value)
                {
                    // The field is written before RaisePropertyChanged, so code run by that call
                    // that reads IsAdmin already sees the new value.
                    m_isAdmin = value;
                    RaisePropertyChanged(PropertyIsAdmin);
                }
            }
        }

        /// <summary>
        /// Null here is a third state beside true and false. The getter passes it through
        /// unchanged, so callers decide whether null means off; GetValueOrDefault, for example,
        /// yields false.
        /// </summary>
        protected Nullable<bool> m_isTasksModuleEnabled;
        [DataMember]
        public Nullable<bool> IsTasksModuleEnabled
        {
            get
            {
                return m_isTasksModuleEnabled;
            }
            set
            {
                // Example: going from true to null calls RaisePropertyChanged, because the lifted
                // inequality treats a missing value as different from any bool.
                if (m_isTasksModuleEnabled != value)
                {
                    m_isTasksModuleEnabled = value;
                    // Called at most once per real change, so repeated assignments of the same
                    // value produce no calls at all.
                    RaisePropertyChanged(PropertyIsTasksModuleEnabled);
                }
            }
        }

        /// <summary>
        /// Follows the IsAdmin pattern; only the field and the constant differ. Pairing a field
        /// with the wrong constant would report a change under another property's name.
        /// </summary>
        protected Nullable<bool> m_isCandidateModuleEnabled;
        [DataMember]
        public Nullable<bool> IsCandidateModuleEnabled
        {
            get
            {
                return m_isCandidateModuleEnabled;
            }
            set
            {
                if (m_isCandidateModuleEnabled != value)
                {
                    m_isCandidateModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsCandidateModuleEnabled);
                }
            }
        }

        /// <summary>
        /// During DataContractSerializer deserialization this setter runs for each element present.
        /// The field starts at null, so any non-null incoming value passes the check and calls
        /// RaisePropertyChanged.
        /// </summary>
        protected Nullable<bool> m_isClientModuleEnabled;
        [DataMember]
        public Nullable<bool> IsClientModuleEnabled
        {
            get
            {
                return m_isClientModuleEnabled;
            }
            set
            {
                if (m_isClientModuleEnabled != value)
                {
                    m_isClientModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsClientModuleEnabled);
                }
            }
        }

        protected Nullable<bool> m_isPositionModuleEnabled;
        [DataMember]
        public Nullable<bool> IsPositionModuleEnabled
        {
            get
            {
                // Returns the stored field with no computation or default, so a value never set,
                // or never received, reads as null.
                return m_isPositionModuleEnabled;
            }
            set
            {
                if (m_isPositionModuleEnabled != value)
                {
                    m_isPositionModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsPositionModuleEnabled);
                }
            }
        }

        protected Nullable<bool> m_isOfferModuleEnabled;
        [DataMember]
        public Nullable<bool> IsOfferModuleEnabled
        {
            get
            {
                return m_isOfferModuleEnabled;
            }
            set
            {
                // Example: false to true calls RaisePropertyChanged; true to true does nothing;
                // true to null calls it again.
                if (m_isOfferModuleEnabled != value)
                {
                    m_isOfferModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsOfferModuleEnabled);
                }
            }
        }

        protected Nullable<bool> m_isProjectModuleEnabled;
        [DataMember]
        public Nullable<bool> IsProjectModuleEnabled
        {
            get
            {
                return m_isProjectModuleEnabled;
            }
            set
            {
                if (m_isProjectModuleEnabled != value)
                {
                    m_isProjectModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsProjectModuleEnabled);
                }
            }
        }

        /// <summary>
        /// Like the other module switches, this field is independent; nothing in this class derives
        /// it from, or pushes it into, any other property.
        /// </summary>
        protected Nullable<bool> m_isDocumentModuleEnabled;
        [DataMember]
        public Nullable<bool> IsDocumentModuleEnabled
        {
            get
            {
                return m_isDocumentModuleEnabled;
            }
            set
            {
                if (m_isDocumentModuleEnabled != value)
                {
                    m_isDocumentModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsDocumentModuleEnabled);
                }
            }
        }

        protected Nullable<bool> m_isApplicationsModuleEnabled;
        [DataMember]
        public Nullable<bool> IsApplicationsModuleEnabled
        {
            get
            {
                return m_isApplicationsModuleEnabled;
            }
            set
            {
                if (m_isApplicationsModuleEnabled != value)
                {
                    m_isApplicationsModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsApplicationsModuleEnabled);
                }
            }
        }

        /// <summary>
        /// Nothing in this class links this switch to the NewsletterFunctionalRights or
        /// NewsletterDataRights strings; each of them changes on its own.
        /// </summary>
        protected Nullable<bool> m_isNewsletterModuleEnabled;
        [DataMember]
        public Nullable<bool> IsNewsletterModuleEnabled
        {
            get
            {
                return m_isNewsletterModuleEnabled;
            }
            set
            {
                if (m_isNewsletterModuleEnabled != value)
                {
                    m_isNewsletterModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsNewsletterModuleEnabled);
                }
            }
        }

        /// <summary>
        /// Uses the same tri-state pattern as the module switches; null is not converted to false
        /// anywhere in this class.
        /// </summary>
        protected Nullable<bool> m_isArchiveEnabled;
        [DataMember]
        public Nullable<bool> IsArchiveEnabled
        {
            get
            {
                return m_isArchiveEnabled;
            }
            set
            {
                if (m_isArchiveEnabled != value)
                {
                    m_isArchiveEnabled = value;
                    RaisePropertyChanged(PropertyIsArchiveEnabled);
                }
            }
        }

        protected Nullable<bool> m_isExportItEnabled;
        [DataMember]
        public Nullable<bool> IsExportItEnabled
        {
            get
            {
                return m_isExportItEnabled;
            }
            set
            {
                if (m_isExportItEnabled != value)
                {
                    m_isExportItEnabled = value;
                    RaisePropertyChanged(PropertyIsExportItEnabled);
                }
            }
        }

        /// <summary>
        /// The name is kept exactly as it stands in the field, the property, the constant and the
        /// copy constructor.
        /// </summary>
        protected Nullable<bool> m_isMGReportsModuleEnabled;
        [DataMember]
        public Nullable<bool> IsMGReportsModuleEnabled
        {
            get
            {
                return m_isMGReportsModuleEnabled;
            }
            set
            {
                if (m_isMGReportsModuleEnabled != value)
                {
                    m_isMGReportsModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsMGReportsModuleEnabled);
                }
            }
        }

        protected Nullable<bool> m_isJobMarketModuleEnabled;
        [DataMember]
        public Nullable<bool> IsJobMarketModuleEnabled
        {
            get
            {
                return m_isJobMarketModuleEnabled;
            }
            set
            {
                if (m_isJobMarketModuleEnabled != value)
                {
                    m_isJobMarketModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsJobMarketModuleEnabled);
                }
            }
        }

        /// <summary>
        /// The setter only stores and reports the value; no side effect on other switches happens
        /// here.
        /// </summary>
        protected Nullable<bool> m_isSMSModuleEnabled;
        [DataMember]
        public Nullable<bool> IsSMSModuleEnabled
        {
            get
            {
                return m_isSMSModuleEnabled;
            }
            set
            {
                if (m_isSMSModuleEnabled != value)
                {
                    m_isSMSModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsSMSModuleEnabled);
                }
            }
        }

        /// <summary>
        /// Nothing in this class ties this switch to SmartCVFunctionalRights or SmartCVDataRights.
        /// </summary>
        protected Nullable<bool> m_isSmartCVModuleEnabled;
        [DataMember]
        public Nullable<bool> IsSmartCVModuleEnabled
        {
            get
            {
                return m_isSmartCVModuleEnabled;
            }
            set
            {
                if (m_isSmartCVModuleEnabled != value)
                {
                    m_isSmartCVModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsSmartCVModuleEnabled);
                }
            }
        }

        protected Nullable<bool> m_isBusinessReportModuleEnabled;
        [DataMember]
        public Nullable<bool> IsBusinessReportModuleEnabled
        {
            get
            {
                return m_isBusinessReportModuleEnabled;
            }
            set
            {
                if (m_isBusinessReportModuleEnabled != value)
                {
                    m_isBusinessReportModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsBusinessReportModuleEnabled);
                }
            }
        }

        /// <summary>
        /// The three synchronize flags are independent of SynchronizeProfile and SynchronizeStore;
        /// setting any one of them leaves the others untouched.
        /// </summary>
        protected Nullable<bool> m_isCandidateSynchronizeEnabled;
        [DataMember]
        public Nullable<bool> IsCandidateSynchronizeEnabled
        {
            get
            {
                return m_isCandidateSynchronizeEnabled;
            }
            set
            {
                if (m_isCandidateSynchronizeEnabled != value)
                {
                    m_isCandidateSynchronizeEnabled = value;
                    RaisePropertyChanged(PropertyIsCandidateSynchronizeEnabled);
                }
            }
        }

        protected Nullable<bool> m_isClientSynchronizeEnabled;
        [DataMember]
        public Nullable<bool> IsClientSynchronizeEnabled
        {
            get
            {
                return m_isClientSynchronizeEnabled;
            }
            set
            {
                if (m_isClientSynchronizeEnabled != value)
                {
                    m_isClientSynchronizeEnabled = value;
                    RaisePropertyChanged(PropertyIsClientSynchronizeEnabled);
                }
            }
        }

        /// <summary>
        /// Same tri-state pattern: null, false and true each count as a separate value in the
        /// setter's check.
        /// </summary>
        protected Nullable<bool> m_isReminderSynchronizeEnabled;
        [DataMember]
        public Nullable<bool> IsReminderSynchronizeEnabled
        {
            get
            {
                return m_isReminderSynchronizeEnabled;
            }
            set
            {
                if (m_isReminderSynchronizeEnabled != value)
                {
                    m_isReminderSynchronizeEnabled = value;
                    RaisePropertyChanged(PropertyIsReminderSynchronizeEnabled);
                }
            }
        }

        /// <summary>
        /// Unlike most flags it has no Is prefix; its constant PropertyListenOnlineUpdate carries
        /// the same bare name, so the raised name and the serialized element are both
        /// ListenOnlineUpdate.
        /// </summary>
        protected Nullable<bool> m_listenOnlineUpdate;
        [DataMember]
        public Nullable<bool> ListenOnlineUpdate
        {
            get
            {
                return m_listenOnlineUpdate;
            }
            set
            {
                if (m_listenOnlineUpdate != value)
                {
                    m_listenOnlineUpdate = value;
                    RaisePropertyChanged(PropertyListenOnlineUpdate);
                }
            }
        }

        /// <summary>
        /// A nullable date; null means no date is stored.
        /// </summary>
        protected Nullable<DateTime> m_outlookSyncDate;
        [DataMember]
        public Nullable<DateTime> OutlookSyncDate
        {
            get
            {
                return m_outlookSyncDate;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. Assigning the same
                // instant with a different Kind therefore fails this check: the stored Kind stays
                // as it was and RaisePropertyChanged is not called.
                if (m_outlookSyncDate != value)
                {
                    m_outlookSyncDate = value;
                    RaisePropertyChanged(PropertyOutlookSyncDate);
                }
            }
        }

        /// <summary>
        /// Plain string with no validation here; null is accepted and stored as is.
        /// </summary>
        protected string m_synchronizeProfile;
        [DataMember]
        public string SynchronizeProfile
        {
            get
            {
                return m_synchronizeProfile;
            }
            set
            {
                // String inequality is ordinal and case-sensitive. Replacing "Abc" with "abc"
                // counts as a change, while assigning an equal string held in a different instance
                // does not.
                if (m_synchronizeProfile != value)
                {
                    m_synchronizeProfile = value;
                    RaisePropertyChanged(PropertySynchronizeProfile);
                }
            }
        }

        protected string m_synchronizeStore;
        [DataMember]
        public string SynchronizeStore
        {
            get
            {
                return m_synchronizeStore;
            }
            set
            {
                // Null and any non-null string compare as different, so moving from null to a
                // value, or back, calls RaisePropertyChanged.
                if (m_synchronizeStore != value)
                {
                    m_synchronizeStore = value;
                    RaisePropertyChanged(PropertySynchronizeStore);
                }
            }
        }

        protected Nullable<bool> m_isTapiEnabled;
        [DataMember]
        public Nullable<bool> IsTapiEnabled
        {
            get
            {
                return m_isTapiEnabled;
            }
            set
            {
                // Same tri-state check as the other flags; a source value of null copied in by the
                // copy constructor leaves the new field null and calls nothing.
                if (m_isTapiEnabled != value)
                {
                    m_isTapiEnabled = value;
                    RaisePropertyChanged(PropertyIsTapiEnabled);
                }
            }
        }


        /// <summary>
        /// This spelling is used consistently in the field, the property, the constant and the copy
        /// constructor. Serialized data uses it as the element name too, so changing it alters the
        /// contract.
        /// </summary>
        protected Nullable<bool> m_isPoratlsModuleEnabled;
        [DataMember]
        public Nullable<bool> IsPoratlsModuleEnabled
        {
            get
            {
                return m_isPoratlsModuleEnabled;
            }
            set
            {
                if (m_isPoratlsModuleEnabled != value)
                {
                    m_isPoratlsModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsPoratlsModuleEnabled);
                }
            }
        }

        /// <summary>
        /// Nullable int: null and 0 are different values, so moving from null to 0 calls
        /// RaisePropertyChanged. The class only stores the id; nothing here checks it against any
        /// other data.
        /// </summary>
        protected Nullable<int> m_dataPolicyId;
        [DataMember]
        public Nullable<int> DataPolicyId
        {
            get
            {
                return m_dataPolicyId;
            }
            set
            {
                // Lifted int comparison: 5 to 5 does nothing, 5 to 7 calls RaisePropertyChanged,
                // and 7 to null calls it again.
                if (m_dataPolicyId != value)
                {
                    m_dataPolicyId = value;
                    RaisePropertyChanged(PropertyDataPolicyId);
                }
            }
        }

        /// <summary>
        /// First of twelve functional rights strings, one per area. The class treats the content as
        /// opaque: it does no parsing or validation, and the setter accepts null.
        /// </summary>
        protected string m_tasksFunctionalRights;
        [DataMember]
        public string TasksFunctionalRights
        {
            get
            {
                return m_tasksFunctionalRights;
            }
            set
            {
                // Uses the same ordinal string comparison as the other string setters, so only a
                // different sequence of characters, or a switch to or from null, is a change.
                if (m_tasksFunctionalRights != value)
                {
                    m_tasksFunctionalRights = value;

                    RaisePropertyChanged(PropertyTasksFunctionalRights);
                }
            }
        }

        protected string m_applicationsFunctionalRights;
        [DataMember]
        public string ApplicationsFunctionalRights
        {
            get
            {
                return m_applicationsFunctionalRights;
            }
            set
            {
                if (m_applicationsFunctionalRights != value)
                {
                    m_applicationsFunctionalRights = value;

                    RaisePropertyChanged(PropertyApplicationsFunctionalRights);
                }
            }
        }

        /// <summary>
        /// Opaque to this class like the other rights strings; how its content is read is decided
        /// outside this class.
        /// </summary>
        protected string m_candidatesFunctionalRights;
        [DataMember]
        public string CandidatesFunctionalRights
        {
            get
            {
                return m_candidatesFunctionalRights;
            }
            set
            {
                if (m_candidatesFunctionalRights != value)
                {
                    m_candidatesFunctionalRights = value;

                    RaisePropertyChanged(PropertyCandidatesFunctionalRights);
                }
            }
        }

        protected string m_smartCVFunctionalRights;
        [DataMember]
        public string SmartCVFunctionalRights
        {
            get
            {
                return m_smartCVFunctionalRights;
            }
            set
            {
                if (m_smartCVFunctionalRights != value)
                {
                    m_smartCVFunctionalRights = value;

                    RaisePropertyChanged(PropertySmartCVFunctionalRights);
                }
            }
        }

        /// <summary>
        /// Stored and copied by reference like every string here; since strings are immutable, the
        /// copy and the source cannot affect each other through it.
        /// </summary>
        protected string m_clientsFunctionalRights;
        [DataMember]
        public string ClientsFunctionalRights
        {
            get
            {
                return m_clientsFunctionalRights;
            }
            set
            {
                if (m_clientsFunctionalRights != value)
                {
                    m_clientsFunctionalRights = value;

                    RaisePropertyChanged(PropertyClientsFunctionalRights);
                }
            }
        }

        protected string m_positionsFunctionalRights;
        [DataMember]
        public string PositionsFunctionalRights
        {
            get
            {
                return m_positionsFunctionalRights;
            }
            set
            {
                if (m_positionsFunctionalRights != value)
                {
                    m_positionsFunctionalRights = value;

                    RaisePropertyChanged(PropertyPositionsFunctionalRights);
                }
            }
        }

        /// <summary>
        /// Changing this value calls RaisePropertyChanged only for PropertyOffersFunctionalRights,
        /// not for the matching module switch or the data rights string.
        /// </summary>
        protected string m_offersFunctionalRights;
        [DataMember]
        public string OffersFunctionalRights
        {
            get
            {
                return m_offersFunctionalRights;
            }
            set
            {
                if (m_offersFunctionalRights != value)
                {
                    m_offersFunctionalRights = value;

                    RaisePropertyChanged(PropertyOffersFunctionalRights);
                }
            }
        }

        protected string m_projectsFunctionalRights;
        [DataMember]
        public string ProjectsFunctionalRights
        {
            get
            {
                return m_projectsFunctionalRights;
            }
            set
            {
                if (m_projectsFunctionalRights != value)
                {
                    m_projectsFunctionalRights = value;

                    RaisePropertyChanged(PropertyProjectsFunctionalRights);
                }
            }
        }

        /// <summary>
        /// Independent of IsNewsletterModuleEnabled; a module switch set to false does not clear or
        /// override this value here.
        /// </summary>
        protected string m_newsletterFunctionalRights;
        [DataMember]
        public string NewsletterFunctionalRights
        {
            get
            {
                return m_newsletterFunctionalRights;
            }
            set
            {
                if (m_newsletterFunctionalRights != value)
                {
                    m_newsletterFunctionalRights = value;

                    RaisePropertyChanged(PropertyNewsletterFunctionalRights);
                }
            }
        }

        protected string m_documentsFunctionalRights;
        [DataMember]
        public string DocumentsFunctionalRights
        {
            get
            {
                return m_documentsFunctionalRights;
            }
            set
            {
                if (m_documentsFunctionalRights != value)
                {
                    m_documentsFunctionalRights = value;

                    RaisePropertyChanged(PropertyDocumentsFunctionalRights);
                }
            }
        }

        /// <summary>
        /// Independent of both IsReportsModuleEnabled and IsMGReportsModuleEnabled; the class keeps
        /// no relation among them.
        /// </summary>
        protected string m_reportsFunctionalRights;
        [DataMember]
        public string ReportsFunctionalRights
        {
            get
            {
                return m_reportsFunctionalRights;
            }
            set
            {
                if (m_reportsFunctionalRights != value)
                {
                    m_reportsFunctionalRights = value;

                    RaisePropertyChanged(PropertyReportsFunctionalRights);
                }
            }
        }

        /// <summary>
        /// Last of the functional rights group; PortalsDataRights closes the matching data rights
        /// group later on.
        /// </summary>
        protected string m_portalsFunctionalRights;
        [DataMember]
        public string PortalsFunctionalRights
        {
            get
            {
                return m_portalsFunctionalRights;
            }
            set
            {
                if (m_portalsFunctionalRights != value)
                {
                    m_portalsFunctionalRights = value;

                    RaisePropertyChanged(PropertyPortalsFunctionalRights);
                }
            }
        }

        /// <summary>
        /// Declared between the functional and data rights groups. Its name constant and its copy
        /// line follow the same position, so all three lists keep the same order.
        /// </summary>
        protected Nullable<bool> m_isReportsModuleEnabled;
        [DataMember]
        public Nullable<bool> IsReportsModuleEnabled
        {
            get
            {
                return m_isReportsModuleEnabled;
            }
            set
            {
                if (m_isReportsModuleEnabled != value)
                {
                    m_isReportsModuleEnabled = value;
                    RaisePropertyChanged(PropertyIsReportsModuleEnabled);
                }
            }
        }

        /// <summary>
        /// First of twelve data rights strings, paired by area with the functional rights strings
        /// above. It is a separate value, and setting one never changes the other.
        /// </summary>
        protected string m_tasksDataRights;
        [DataMember]
        public string TasksDataRights
        {
            get
            {
                return m_tasksDataRights;
            }
            set
            {
                // Example: null to a value calls RaisePropertyChanged with
                // PropertyTasksDataRights; assigning that same text again calls nothing.
                if (m_tasksDataRights != value)
                {
                    m_tasksDataRights = value;

                    RaisePropertyChanged(PropertyTasksDataRights);
                }
            }
        }

        protected string m_applicationsDataRights;
        [DataMember]
        public string ApplicationsDataRights
        {
            get
            {
                return m_applicationsDataRights;
            }
            set
            {
                if (m_applicationsDataRights != value)
                {
                    m_applicationsDataRights = value;

                    RaisePropertyChanged(PropertyApplicationsDataRights);
                }
            }
        }

        /// <summary>
        /// Like every member here, it is read from serialized input only if the element name
        /// matches CandidatesDataRights exactly, because no Name is set on DataMember.
        /// </summary>
        protected string m_candidatesDataRights;
        [DataMember]
        public string CandidatesDataRights
        {
            get
            {
                return m_candidatesDataRights;
            }
            set
            {
                if (m_candidatesDataRights != value)
                {
                    m_candidatesDataRights = value;

                    RaisePropertyChanged(PropertyCandidatesDataRights);
                }
            }
        }

        protected string m_smartCVDataRights;
        [DataMember]
        public string SmartCVDataRights
        {
            get
            {
                return m_smartCVDataRights;
            }
            set
            {
                if (m_smartCVDataRights != value)
                {
                    m_smartCVDataRights = value;

                    RaisePropertyChanged(PropertySmartCVDataRights);
                }
            }
        }

        /// <summary>
        /// Opaque to this class; no parsing, trimming or validation of the text happens here.
        /// </summary>
        protected string m_clientsDataRights;
        [DataMember]
        public string ClientsDataRights
        {
            get
            {
                return m_clientsDataRights;
            }
            set
            {
                if (m_clientsDataRights != value)
                {
                    m_clientsDataRights = value;

                    RaisePropertyChanged(PropertyClientsDataRights);
                }
            }
        }

        protected string m_positionsDataRights;
        [DataMember]
        public string PositionsDataRights
        {
            get
            {
                return m_positionsDataRights;
            }
            set
            {
                if (m_positionsDataRights != value)
                {
                    m_positionsDataRights = value;

                    RaisePropertyChanged(PropertyPositionsDataRights);
                }
            }
        }

        /// <summary>
        /// Changing this string reports only under PropertyOffersDataRights, so code tracking the
        /// Offers area must watch the functional and data names separately.
        /// </summary>
        protected string m_offersDataRights;
        [DataMember]
        public string OffersDataRights
        {
            get
            {
                return m_offersDataRights;
            }
            set
            {
                if (m_offersDataRights != value)
                {
                    m_offersDataRights = value;

                    RaisePropertyChanged(PropertyOffersDataRights);
                }
            }
        }

        protected string m_projectsDataRights;
        [DataMember]
        public string ProjectsDataRights
        {
            get
            {
                return m_projectsDataRights;
            }
            set
            {
                if (m_projectsDataRights != value)
                {
                    m_projectsDataRights = value;

                    RaisePropertyChanged(PropertyProjectsDataRights);
                }
            }
        }

        /// <summary>
        /// Independent of NewsletterFunctionalRights and of IsNewsletterModuleEnabled; the class
        /// enforces no combination of the three.
        /// </summary>
        protected string m_newsletterDataRights;
        [DataMember]
        public string NewsletterDataRights
        {
            get
            {
                return m_newsletterDataRights;
            }
            set
            {
                if (m_newsletterDataRights != value)
                {
                    m_newsletterDataRights = value;

                    RaisePropertyChanged(PropertyNewsletterDataRights);
                }
            }
        }

        protected string m_documentsDataRights;
        [DataMember]
        public string DocumentsDataRights
        {
            get
            {
                return m_documentsDataRights;
            }
            set
            {
                if (m_documentsDataRights != value)
                {
                    m_documentsDataRights = value;

                    RaisePropertyChanged(PropertyDocumentsDataRights);
                }
            }
        }

        /// <summary>
        /// Stored as received; an empty value and null are kept distinct by the setter's
        /// comparison.
        /// </summary>
        protected string m_reportsDataRights;
        [DataMember]
        public string ReportsDataRights
        {
            get
            {
                return m_reportsDataRights;
            }
            set
            {
                if (m_reportsDataRights != value)
                {
                    m_reportsDataRights = value;

                    RaisePropertyChanged(PropertyReportsDataRights);
                }
            }
        }

        /// <summary>
        /// Last member in the declarations, the constant list and the copy constructor. Adding a
        /// property means adding a field, a DataMember property, a name constant and a copy line,
        /// or copies made with the copy constructor will lose it.
        /// </summary>
        protected string m_portalsDataRights;
        [DataMember]
        public string PortalsDataRights
        {
            get
            {
                return m_portalsDataRights;
            }
            set
            {
                // The same change check as every other setter: the field is written and
                // RaisePropertyChanged is called with PropertyPortalsDataRights only when the
                // value actually differs.
                if (m_portalsDataRights != value)
                {
                    m_portalsDataRights = value;

                    RaisePropertyChanged(PropertyPortalsDataRights);
                }
            }
        }

        #endregion
    }
}
