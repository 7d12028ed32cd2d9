using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Base
{
    /// <summary>
    /// Base of the lightweight DTOs of entities that carry custom fields.
    /// </summary>
    [DataContract]
    public abstract class CustomFieldsLDTOBase<T> : DTOBase<T>
    {
    }
}
