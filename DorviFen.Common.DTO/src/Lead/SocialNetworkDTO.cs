/*
 * Carries one social network entry for serialization using the lead pattern: each setter stores
 * the new value and passes its Property* constant to RaisePropertyChanged only when the value
 * changes. Optional numbers are nullable ints, so LeadId and ReferencedNetworkId hold further ids
 * or stay null when unset.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace DorviFen.Common.DTO.Lead
{
	using DorviFen.Common.DTO.Base;
	
	[DataContract]
    public class SocialNetworkDTO : DTOBase<int>
    {
		/// <summary>
		/// Each constant's text matches its property's name, including the upper-case "URL" and
		/// "IX", so the name passed on a change is a real property.
		/// </summary>
		public const string PropertyName = "Name";
		public const string PropertyURL = "URL";
		public const string PropertyComments = "Comments";
		public const string PropertyAdd = "Add";
        public const string PropertyIX = "IX";
        public const string PropertyLeadId = "LeadId";
        public const string PropertyReferencedNetworkId = "ReferencedNetworkId";

		protected string m_name;
		protected string m_url;
		protected string m_comments;
		protected string m_add;
		protected int? m_ix;
        protected int? m_leadId;
        protected int? m_referencedNetworkId;

        [DataMember]
		public string Name
		{
			get
			{
				return m_name;
			}
			set
			{
				if (m_name != value)
				{
					m_name = value;
					RaisePropertyChanged(PropertyName);
				}
			}
		}

        [DataMember]
		public string URL
		{
			get
			{
				return m_url;
			}
			set
			{
				// URL is stored as given with no format check, and an empty string differs from
				// null and so raises a change.
				if (m_url != value)
				{
					m_url = value;
					RaisePropertyChanged(PropertyURL);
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
		public string Add
		{
			get
			{
				return m_add;
			}
			set
			{
				if (m_add != value)
				{
					m_add = value;
					RaisePropertyChanged(PropertyAdd);
				}
			}
		}

        [DataMember]
		public int? IX
		{
			get
			{
				return m_ix;
			}
			set
			{
				if (m_ix != value)
				{
					m_ix = value;
					RaisePropertyChanged(PropertyIX);
				}
			}
		}

        [DataMember]
        public int? LeadId
        {
            get
            {
                return m_leadId;
            }
            set
            {
                if (m_leadId != value)
                {
                    m_leadId = value;
                    RaisePropertyChanged(PropertyLeadId);
                }
            }
        }

        [DataMember]
        public int? ReferencedNetworkId
        {
            get
            {
                return m_referencedNetworkId;
            }
            set
            {
                if (m_referencedNetworkId != value)
                {
                    m_referencedNetworkId = value;
                    RaisePropertyChanged(PropertyReferencedNetworkId);
                }
            }
        }


        /// <summary>
        /// Only ids above zero are valid, so an Id of 0 or the -1 from SetInvalidId both fail the
        /// check.
        /// </summary>
        public override bool IsValidId 
		{
			get { return Id > 0; }
		}

		public override void SetInvalidId()
		{
			Id = -1;
		}

    }
}
