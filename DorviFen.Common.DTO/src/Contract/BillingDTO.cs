/*
 * Holds one billing entry of a contract for data-contract transfer: a milestone label, an integer
 * billing month, a double amount, an integer Type and the owning ContractId.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Contract
{
    [DataContract]
    public class BillingDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public string Milestone { get; set; }

        [DataMember]
        public int BillingMonth { get; set; }

        [DataMember]
        public double Value { get; set; }

        [DataMember]
        public int Type { get; set; }

        [DataMember]
        public int ContractId { get; set; }

        #endregion
        #region DTOBase

        public override bool IsValidId
        {
            // Ids above zero are valid, so 0 and the -1 written by SetInvalidId both read as
            // invalid.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }
        #endregion
    }
}
