/*
 * Carries a lead's contact, address and company data as serializable properties over protected
 * backing fields. Every setter compares the new value with the stored one and, only when they
 * differ, stores it and passes the matching Property* constant to RaisePropertyChanged from
 * DTOBase. The copy constructor goes through those same setters, so building a copy raises a
 * change for each source value that is not null. Id validity follows the same convention as the
 * other types here: positive ids are valid, and -1 is the explicit invalid marker.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace DorviFen.Common.DTO.Lead
{
	using DorviFen.Common.DTO.Base;
	
	/// <summary>
	/// Only members marked [DataMember] take part in data-contract serialization, so the protected
	/// fields travel through their properties, and a deserializer that sets those properties runs
	/// the setters as well.
	/// </summary>
	[DataContract]
	public class LeadDTO : DTOBase<int>
	{
		/// <summary>
		/// Each constant's text equals the name of the property whose setter passes it, so the name
		/// handed to RaisePropertyChanged matches a real public property; renaming a property
		/// without its constant breaks that match.
		/// </summary>
		public const string PropertyUser = "User";
		public const string PropertyType = "Type";
		public const string PropertyCompany = "Company";
		public const string PropertySalutation = "Salutation";
		public const string PropertyTitle = "Title";
		public const string PropertyFunction = "Function";
		public const string PropertyLastname = "Lastname";
		public const string PropertyMiddlename = "Middlename";
		public const string PropertyFirstname = "Firstname";
		public const string PropertyPhone = "Phone";
		public const string PropertyFax = "Fax";
		public const string PropertyCell = "Cell";
		public const string PropertyEmail = "Email";
		public const string PropertyEmail2 = "Email2";
		public const string PropertyEmail3 = "Email3";
		public const string PropertyEmail4 = "Email4";
		public const string PropertyComment = "Comment";
		public const string PropertyStatus = "Status";
		public const string PropertyBlocked = "Blocked";
		public const string PropertyCountryCode = "CountryCode";
		public const string PropertyInitialContact = "InitialContact";
		public const string PropertyStreet = "Street";
		public const string PropertyStreet2 = "Street2";
		public const string PropertyZip = "Zip";
		public const string PropertyCity = "City";
		public const string PropertyState = "State";
		public const string PropertyCountry = "Country";
		public const string PropertyHomepage = "Homepage";
		public const string PropertyRating = "Rating";
		public const string PropertyIndustry = "Industry";
		public const string PropertyNumberOfEmployees = "NumberOfEmployees";
		public const string PropertyFounded = "Founded";
		public const string PropertyRevenue = "Revenue";

		/// <summary>
		/// Backing fields are protected, so subclasses can read or write them directly and thereby
		/// skip the comparison and the RaisePropertyChanged call in the setters.
		/// </summary>
		protected string m_user;
		protected short? m_type;
		protected string m_company;
		protected string m_salutation;
		protected string m_title;
		protected string m_function;
		protected string m_lastname;
		protected string m_middlename;
		protected string m_firstname;
		protected string m_phone;
		protected string m_fax;
		protected string m_cell;
		protected string m_email;
		protected string m_email2;
		protected string m_email3;
		protected string m_email4;
		protected string m_comment;
		protected int? m_status;
		protected short? m_blocked;
		protected string m_countryCode;
		protected string m_street;
		protected string m_street2;
		protected string m_zip;
		protected string m_city;
		protected string m_state;
		protected string m_country;
		protected string m_homepage;
		protected string m_initialContact;
		protected string m_industry;
		protected int? m_numberOfEmployees;
		protected int? m_founded;
		protected string m_revenue;
		protected int? m_rating;

		/// <summary>
		/// Leaves every field at its default, so all strings and nullable numbers start as null.
		/// </summary>
		public LeadDTO()
		{
		}

		/// <summary>
		/// Hands lead to the base constructor before the body copies all 33 properties; a null lead
		/// fails with an exception, at the latest when lead.User is read.
		/// </summary>
		public LeadDTO(LeadDTO lead)
			: base(lead)
		{
			// Assigning through the setters means each non-null source value differs from this
			// object's null field and raises a change; for example, a lead with only Company and
			// Rating set raises exactly two, Company then Rating. Strings are copied by reference
			// and nullable numbers by value, and a later assignment on either object replaces only
			// its own field.
			User = lead.User;
			Type = lead.Type;
			Company = lead.Company;
			Salutation = lead.Salutation;
			Title = lead.Title;
			Function = lead.Function;
			Lastname = lead.Lastname;
			Middlename = lead.Middlename;
			Firstname = lead.Firstname;
			Phone = lead.Phone;
			Fax = lead.Fax;
			Cell = lead.Cell;
			Email = lead.Email;
			Email2 = lead.Email2;
			Email3 = lead.Email3;
			Email4 = lead.Email4;
			InitialContact = lead.InitialContact;
			Comment = lead.Comment;
			Status = lead.Status;
			Blocked = lead.Blocked;
			CountryCode = lead.CountryCode;
			Street = lead.Street;
			Street2 = lead.Street2;
			Zip = lead.Zip;
			City = lead.City;
			State = lead.State;
			Country = lead.Country;
			Homepage = lead.Homepage;
			Industry = lead.Industry;
			NumberOfEmployees = lead.NumberOfEmployees;
			Founded = lead.Founded;
			Revenue = lead.Revenue;
			Rating = lead.Rating;
		}


		[DataMember]
		public string User
		{
			get
			{
				return m_user;
			}
			set
			{
				// String != compares contents ordinally and case-sensitively, so setting "smith"
				// over "Smith" stores it and raises a change, while setting an equal string, or
				// null over null, does nothing.
				if (m_user != value)
				{
					m_user = value;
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
				// The != on a nullable short is lifted, so null versus 0 counts as a change but 0
				// versus 0 does not; the other nullable properties behave the same way.
				if (m_type != value)
				{
					m_type = value;
					RaisePropertyChanged(PropertyType);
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
		public string Middlename
		{
			get
			{
				return m_middlename;
			}
			set
			{
				if (m_middlename != value)
				{
					m_middlename = value;
					RaisePropertyChanged(PropertyMiddlename);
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
				if (m_fax != value)
				{
					m_fax = value;
					RaisePropertyChanged(PropertyFax);
				}
			}
		}

		[DataMember]
		public string Cell
		{
			get
			{
				return m_cell;
			}
			set
			{
				if (m_cell != value)
				{
					m_cell = value;
					RaisePropertyChanged(PropertyCell);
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
		public string Email2
		{
			get
			{
				return m_email2;
			}
			set
			{
				if (m_email2 != value)
				{
					m_email2 = value;
					RaisePropertyChanged(PropertyEmail2);
				}
			}
		}

		[DataMember]
		public string Email3
		{
			get
			{
				return m_email3;
			}
			set
			{
				if (m_email3 != value)
				{
					m_email3 = value;
					RaisePropertyChanged(PropertyEmail3);
				}
			}
		}

		[DataMember]
		public string Email4
		{
			get
			{
				return m_email4;
			}
			set
			{
				if (m_email4 != value)
				{
					m_email4 = value;
					RaisePropertyChanged(PropertyEmail4);
				}
			}
		}

		[DataMember]
		public string Comment
		{
			get
			{
				return m_comment;
			}
			set
			{
				if (m_comment != value)
				{
					m_comment = value;
					RaisePropertyChanged(PropertyComment);
				}
			}
		}

		[DataMember]
		public int? Status
		{
			get
			{
				return m_status;
			}
			set
			{
				if (m_status != value)
				{
					m_status = value;
					RaisePropertyChanged(PropertyStatus);
				}
			}
		}

		/// <summary>
		/// Blocked is a nullable short with no range check, so any short value is stored, not just
		/// 0 or 1, while Status uses a nullable int.
		/// </summary>
		[DataMember]
		public short? Blocked
		{
			get
			{
				return m_blocked;
			}
			set
			{
				if (m_blocked != value)
				{
					m_blocked = value;
					RaisePropertyChanged(PropertyBlocked);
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
		public string Street
		{
			get
			{
				return m_street;
			}
			set
			{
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

		/// <summary>
		/// InitialContact is declared here after Country but copied before Comment in the copy
		/// constructor; that order only decides the order in which changes are raised.
		/// </summary>
		[DataMember]
		public string InitialContact
		{
			get
			{
				return m_initialContact;
			}
			set
			{
				if (m_initialContact != value)
				{
					m_initialContact = value;
					RaisePropertyChanged(PropertyInitialContact);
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

		/// <summary>
		/// NumberOfEmployees, Founded and Rating are nullable ints with no range check, so negative
		/// values are stored and raised like any other.
		/// </summary>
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

		/// <summary>
		/// Revenue is a free-form string, not a number, so no numeric parsing or comparison happens
		/// here.
		/// </summary>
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
		public int? Rating
		{
			get
			{
				return m_rating;
			}
			set
			{
				if (m_rating != value)
				{
					m_rating = value;
					RaisePropertyChanged(PropertyRating);
				}
			}
		}


		/// <summary>
		/// An Id of 0 or any negative value, including the -1 written by SetInvalidId, is invalid;
		/// for example, Id 7 is valid and Id 0 is not.
		/// </summary>
		public override bool IsValidId
		{
			get { return Id > 0; }
		}

		/// <summary>
		/// Writes -1 through the inherited Id so that IsValidId above returns false.
		/// </summary>
		public override void SetInvalidId()
		{
			Id = -1;
		}
	}
}
