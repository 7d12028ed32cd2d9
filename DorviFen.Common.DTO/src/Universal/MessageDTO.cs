using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// Serialized through DataContract, so only members marked DataMember cross service boundaries;
    /// an unmarked property is dropped on transfer.
    /// </summary>
    [DataContract]
    public class MessageDTO : DTOBase<int>
    {
        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string BodyText { get; set; }

        [DataMember]
        public string BodyHtml { get; set; }

        [DataMember]
        public string Links { get; set; }

        [DataMember]
        public string Attachments { get; set; }

        [DataMember]
        public int MessageType { get; set; }

        /// <summary>Gets a value indicating whether the current object has a valid Id.</summary>
        /// <value>true if this object has a valid id, false if not.</value>
        public override bool IsValidId
        {
            // Zero and negative ids both count as invalid, so a new object with default Id 0 is
            // treated as unsaved.
            get { return Id > 0; }
        }

        ///<summary>The invalid id, per default -1</summary>
        /// <see cref="IsValidId" />
        public override void SetInvalidId()
        {
            Id = -1;
        }
    }
}
