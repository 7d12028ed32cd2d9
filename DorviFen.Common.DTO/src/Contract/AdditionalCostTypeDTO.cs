using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;


namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// Cost type definition with article, description and UM, scoped by organization profile and
    /// language. Setters notify only on a real change.
    /// </summary>
    [DataContract]
    public class AdditionalCostTypeDTO : DTOBase<int>
    {
        #region Construction

        public AdditionalCostTypeDTO()
        {
        }

        /// <summary>
        /// Copy constructor; properties go through setters, so each copied value that differs from
        /// its default raises a change notification.
        /// </summary>
        public AdditionalCostTypeDTO(AdditionalCostTypeDTO toCopy)
            : base(toCopy)
        {
            CostType = toCopy.CostType;
            Article = toCopy.Article;
            Description = toCopy.Description;
            UM = toCopy.UM;
            OrganizationProfileId = toCopy.OrganizationProfileId;
            // Both scoping ids are copied, so a copy describes the same cost type in the same
            // language and profile.
            LanguageId = toCopy.LanguageId;
        }

        #endregion
        #region Public Constants

        /// <summary>
        /// Name of <see cref="CostType"/> property.
        /// </summary>
        public const string PropertyCostType = "CostType";

        /// <summary>
        /// Name of <see cref="Article"/> property.
        /// </summary>
        public const string PropertyArticle = "Article";

        /// <summary>
        /// Name of <see cref="Description"/> property.
        /// </summary>
        public const string PropertyDescription = "Description";

        /// <summary>
        /// Name of <see cref="UM"/> property.
        /// </summary>
        public const string PropertyUM = "UM";

        /// <summary>
        /// Name of <see cref="OrganizationProfileId"/> property.
        /// </summary>
        public const string PropertyOrganizationProfileId = "OrganizationProfileId";

        /// <summary>
        /// Name of <see cref="LanguageId"/> property.
        /// </summary>
        public const string PropertyLanguageId = "LanguageId";
        #endregion
        #region Public Properties

        /// <summary>
        /// Additional cost type.
        /// </summary>
        [DataMember]
        public int CostType
        {
            get { return m_costType; }
            set
            {
                if (m_costType != value)
                {
                    m_costType = value;
                    RaisePropertyChanged(PropertyCostType);
                }
            }
        }

        /// <summary>
        /// Article
        /// </summary>
        [DataMember]
        public string Article
        {
            get { return m_article; }
            set
            {
                // String comparison here is by value, so assigning an equal string raises nothing;
                // null versus empty string counts as a change.
                if (m_article != value)
                {
                    m_article = value;
                    RaisePropertyChanged(PropertyArticle);
                }
            }
        }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public string Description
        {
            get { return m_description; }
            set
            {
                if (m_description != value)
                {
                    m_description = value;
                    RaisePropertyChanged(PropertyDescription);
                }
            }
        }

        /// <summary>
        /// UM.
        /// </summary>
        [DataMember]
        public string UM
        {
            get { return m_um; }
            set
            {
                // Same value test as the other setters: only a differing string, including null
                // against text, raises PropertyUM.
                if (m_um != value)
                {
                    m_um = value;
                    RaisePropertyChanged(PropertyUM);
                }
            }
        }

        /// <summary>
        /// Organization profile Id.
        /// </summary>
        [DataMember]
        public int OrganizationProfileId
        {
            get { return m_organizationProfileId; }
            set
            {
                // Int comparison; reassigning the same profile id stays silent.
                if (m_organizationProfileId != value)
                {
                    m_organizationProfileId = value;
                    RaisePropertyChanged(PropertyOrganizationProfileId);
                }
            }
        }

        /// <summary>
        /// Language Id.
        /// </summary>
        [DataMember]
        public int LanguageId
        {
            get { return m_languageId; }
            set
            {
                if (m_languageId != value)
                {
                    m_languageId = value;
                    RaisePropertyChanged(PropertyLanguageId);
                }
            }
        }
        #endregion
        #region Implementation

        /// <summary>
        /// Additional cost type.
        /// </summary>
        protected int m_costType;

        /// <summary>
        /// Article
        /// </summary>
        protected string m_article;

        /// <summary>
        /// Description.
        /// </summary>
        protected string m_description;

        /// <summary>
        /// UM.
        /// </summary>
        protected string m_um;

        /// <summary>
        /// Organization profile Id.
        /// </summary>
        protected int m_organizationProfileId;

        /// <summary>
        /// Language Id.
        /// </summary>
        protected int m_languageId;
        #endregion
        #region DTOBase

        /// <summary>
        /// Returns whether the ID is valid or not.
        /// </summary>
        public override bool IsValidId
        {
            // Positive ids only; zero, the default for a new instance, reports invalid.
            get { return Id > 0; }
        }

        /// <summary>
        /// Marks ID to be invalid.
        /// </summary>
        public override void SetInvalidId()
        {
            // Minus one falls outside the valid range so IsValidId returns false.
            Id = -1;
        }
        #endregion
    }
}
