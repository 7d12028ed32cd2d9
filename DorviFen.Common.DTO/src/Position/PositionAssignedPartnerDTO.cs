using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Position
{
    /// <summary>
    /// A partner (client) assigned to a position; the key is the pair of both ids.
    /// </summary>
    [DataContract]
    public class PositionAssignedPartnerDTO : DTOBase<PositionAssignedPartnerDTO.Identificator>
    {
        /// <summary>
        /// Composite key: the position and the partner's client id.
        /// </summary>
        [DataContract]
        public class Identificator
        {
            [DataMember]
            public int PositionId { get; set; }

            [DataMember]
            public int ClientId { get; set; }

            /// <summary>
            /// Example: position 3, client 7 gives "3/7".
            /// </summary>
            public override string ToString()
            {
                return string.Format("{0}/{1}", PositionId, ClientId);
            }
        }

        public PositionAssignedPartnerDTO()
        {
            Id = new Identificator();
        }

        #region Public Properties

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public short? Rating { get; set; }

        [DataMember]
        public string Remarks { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            get { return Id != null && Id.PositionId > 0 && Id.ClientId > 0; }
        }

        public override void SetInvalidId()
        {
            Id = new Identificator { PositionId = -1, ClientId = -1 };
        }

        #endregion
    }
}
