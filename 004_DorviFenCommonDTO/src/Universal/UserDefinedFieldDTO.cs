using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// Udf Definitions 
    /// </summary>
    [DataContract]
    public class UserDefinedFieldLDTO : DTOBase<int>
    {
        public UserDefinedFieldLDTO()
        {
        }

        /// <summary>
        /// Copies base state first, then the two column names; a new field added here must also be
        /// copied or copies will lose it.
        /// </summary>
        public UserDefinedFieldLDTO(UserDefinedFieldLDTO toCopy)
            : base(toCopy)
        {
            ColumnName = toCopy.ColumnName;
            ColumnDisplayName = toCopy.ColumnDisplayName;
        }

        [DataMember]
        public string ColumnName { get; set; }

        [DataMember]
        public string ColumnDisplayName { get; set; }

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
    public class UserDefinedFieldValueLDTO : UserDefinedFieldLDTO
    {
        public UserDefinedFieldValueLDTO()
        {
        }

        /// <summary>
        /// Builds a value holder from a bare definition; Value stays null until assigned.
        /// </summary>
        public UserDefinedFieldValueLDTO(UserDefinedFieldLDTO toCopy) : base(toCopy)
        {
        }

        /// <summary>
        /// Copies the Value reference only, so a mutable Value object is shared between the copy
        /// and the original.
        /// </summary>
        public UserDefinedFieldValueLDTO(UserDefinedFieldValueLDTO toCopy)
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
