/*
 * Pairs an int MessageId with a LinkModule, LinkId and LinkContactId as plain auto-properties; ids
 * above zero are valid, and SetInvalidId stores -1.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace DorviFen.Common.DTO.MsgStore
{
	using DorviFen.Common.DTO.Base;
	
    public class InboxMessageLinkDTO : DTOBase<int>
    {
        [DataMember]
        public int MessageId { get; set; }

        [DataMember]
        public int LinkModule { get; set; }

        [DataMember]
        public int LinkId { get; set; }

        [DataMember]
        public int LinkContactId { get; set; }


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
