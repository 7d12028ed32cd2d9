using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Position;

namespace DorviFen.Common.DTO.Lightweight
{
    /// <summary>
    /// Lightweight form of a candidate proposed in a position offer; same composite key as
    /// PositionOfferCandidateDTO.
    /// </summary>
    [DataContract]
    public class PositionOfferCandidateLDTO : DTOBase<PositionOfferCandidateDTO.Identificator>
    {
        public PositionOfferCandidateLDTO()
        {
            Id = new PositionOfferCandidateDTO.Identificator();
        }

        #region DTOBase

        public override bool IsValidId
        {
            get { return Id != null && Id.PositionOfferId > 0 && Id.CandidateId > 0; }
        }

        public override void SetInvalidId()
        {
            Id = new PositionOfferCandidateDTO.Identificator { PositionOfferId = -1, CandidateId = -1 };
        }

        #endregion
    }
}
