using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// Udf Definitions 
    /// </summary>
    [DataContract]
    public class UserDefinedFieldDTO : DTOBase<int>
    {
        public UserDefinedFieldDTO()
        {
        }

        /// <summary>
        /// Copies base state first, then the column definition; a new field added here must also be
        /// copied or copies will lose it.
        /// </summary>
        public UserDefinedFieldDTO(UserDefinedFieldDTO toCopy)
            : base(toCopy)
        {
            ColumnName = toCopy.ColumnName;
            ColumnDisplayName = toCopy.ColumnDisplayName;
            ColumnType = toCopy.ColumnType;
            ColumnDefaultValue = toCopy.ColumnDefaultValue;
            TabId = toCopy.TabId;
        }

        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        public string ColumnDisplayName { get; set; }

        /// <summary>
        /// VARCHAR, LIST, TEXT, BOOLEAN, DATE TIME, INTEGER or FLOAT.
        /// </summary>
        [DataMember]
        public string ColumnType { get; set; }

        [DataMember]
        public string ColumnDefaultValue { get; set; }

        /// <summary>
        /// Id of the UserDefinedTabDTO that shows the field.
        /// </summary>
        [DataMember]
        public int TabId { get; set; }

        public override bool IsValidId
        {
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }
    }


    /// <summary>
    /// Udf and Value
    /// </summary>
    [DataContract]
    public class UserDefinedFieldValueDTO : UserDefinedFieldDTO
    {
        public UserDefinedFieldValueDTO()
        {
        }

        /// <summary>
        /// Builds a value holder from a bare definition; Value stays null until assigned.
        /// </summary>
        public UserDefinedFieldValueDTO(UserDefinedFieldDTO toCopy) : base(toCopy)
        {
        }

        /// <summary>
        /// Copies the Value reference only, so a mutable Value object is shared between the copy
        /// and the original.
        /// </summary>
        public UserDefinedFieldValueDTO(UserDefinedFieldValueDTO toCopy)
            : base(toCopy)
        {
            Value = toCopy.Value;
        }

        /// <summary>
        /// Declared as object, so the runtime type must be one the DataContract serializer knows,
        /// or serialization fails.
        /// </summary>
        [DataMember]
        public object Value { get; set; }
    }
}
