using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Position;

namespace DorviFen.Common.DTO.Lightweight
{
    /// <summary>
    /// Lightweight form of a partner (client) assigned to a position; same composite key as
    /// PositionAssignedPartnerDTO.
    /// </summary>
    [DataContract]
    public class PositionAssignedPartnerLDTO : DTOBase<PositionAssignedPartnerDTO.Identificator>
    {
        public PositionAssignedPartnerLDTO()
        {
            Id = new PositionAssignedPartnerDTO.Identificator();
        }

        #region DTOBase

        public override bool IsValidId
        {
            get { return Id != null && Id.PositionId > 0 && Id.ClientId > 0; }
        }

        public override void SetInvalidId()
        {
            Id = new PositionAssignedPartnerDTO.Identificator { PositionId = -1, ClientId = -1 };
        }

        #endregion
    }
}
