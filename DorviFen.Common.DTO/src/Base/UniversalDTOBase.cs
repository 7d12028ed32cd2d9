using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.Base
{
    /// <summary>
    /// Base of the DTOs with an int key, valid when above zero.
    /// </summary>
    [DataContract]
    public abstract class UniversalDTOBase : DTOBase<int>
    {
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
