using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;


namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// Additional cost line of a contract. Setters raise change notifications only when the value
    /// actually differs.
    /// </summary>
    [DataContract]
    public class AdditionalCostDTO : DTOBase<int>
    {
        #region Construction

        public AdditionalCostDTO()
        {
        }

        /// <summary>
        /// Copy constructor; the base handles its own members first, then each field goes through
        /// its setter, so a copy raises notifications for every value that differs from the
        /// default.
        /// </summary>
        public AdditionalCostDTO(AdditionalCostDTO toCopy)
            : base(toCopy)
        {
            // Setting through properties rather than fields means notifications fire during
            // copying; an unchanged default such as zero raises none.
            ContractId = toCopy.ContractId;
            CostType = toCopy.CostType;
            Quantity = toCopy.Quantity;
            Price = toCopy.Price;
            // Value is copied as stored, not recomputed from Quantity and Price; the three
            // nullable decimals are kept independently.
            Value = toCopy.Value;
        }

        #endregion
        #region Public Constants

        /// <summary>
        /// Name of <see cref="ContractId"/> property.
        /// </summary>
        public const string PropertyContractId = "ContractId";

        /// <summary>
        /// Name of <see cref="CostType"/> property.
        /// </summary>
        public const string PropertyCostType = "CostType";

        /// <summary>
        /// Name of <see cref="Quantity"/> property.
        /// </summary>
        public const string PropertyQuantity = "Quantity";

        /// <summary>
        /// Name of <see cref="Price"/> property.
        /// </summary>
        public const string PropertyPrice = "Price";

        /// <summary>
        /// Name of <see cref="Value"/> property.
        /// </summary>
        public const string PropertyValue = "Value";
        #endregion
        #region Public Properties

        /// <summary>
        /// Contract Id.
        /// </summary>
        [DataMember]
        public int ContractId
        {
            get { return m_contractId; }
            set
            {
                // Comparing first keeps repeated assignment of the same value from raising a
                // notification.
                if (m_contractId != value)
                {
                    m_contractId = value;
                    RaisePropertyChanged(PropertyContractId);
                }
            }
        }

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
        /// Quantity.
        /// </summary>
        [DataMember]
        public decimal? Quantity
        {
            get { return m_quantity; }
            set
            {
                // Lifted nullable comparison: null against null counts as equal, null against a
                // number as a change.
                if (m_quantity != value)
                {
                    m_quantity = value;
                    RaisePropertyChanged(PropertyQuantity);
                }
            }
        }

        /// <summary>
        /// Price.
        /// </summary>
        [DataMember]
        public decimal? Price
        {
            get { return m_price; }
            set
            {
                if (m_price != value)
                {
                    m_price = value;
                    RaisePropertyChanged(PropertyPrice);
                }
            }
        }

        /// <summary>
        /// Value.
        /// </summary>
        [DataMember]
        public decimal? Value
        {
            get { return m_value; }
            set
            {
                if (m_value != value)
                {
                    m_value = value;
                    RaisePropertyChanged(PropertyValue);
                }
            }
        }
        #endregion
        #region Implementation

        /// <summary>
        /// Contract Id.
        /// </summary>
        protected int m_contractId;

        /// <summary>
        /// Additional cost type.
        /// </summary>
        protected int m_costType;

        /// <summary>
        /// Quantity.
        /// </summary>
        protected decimal? m_quantity;

        /// <summary>
        /// Price.
        /// </summary>
        protected decimal? m_price;

        /// <summary>
        /// Value.
        /// </summary>
        protected decimal? m_value;
        #endregion
        #region DTOBase

        /// <summary>
        /// Returns whether the ID is valid or not.
        /// </summary>
        public override bool IsValidId
        {
            // Positive ids only; the default zero reports invalid until an id is assigned.
            get { return Id > 0; }
        }

        /// <summary>
        /// Marks ID to be invalid.
        /// </summary>
        public override void SetInvalidId()
        {
            // Minus one is outside the valid range, so IsValidId turns false.
            Id = -1;
        }
        #endregion
    }
}
