/*
 * Holds a stored inbox message as plain auto-properties around the int Id from DTOBase: addresses,
 * dates, subject, text and HTML bodies, raw MIME, folder data and status values. Setting them
 * raises no change notification, unlike the lead types.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace DorviFen.Common.DTO.MsgStore
{
	using DorviFen.Common.DTO.Base;
	
    public class InboxMessageDTO : DTOBase<int>
    {
        [DataMember]
        public int AccountId { get; set; }

        /// <summary>
        /// MessageId is a string here, while InboxMessageLinkDTO keeps an int MessageId.
        /// </summary>
        [DataMember]
        public string MessageId { get; set; }
        
        [DataMember]
        public string From { get; set; }

        [DataMember]
        public string To { get; set; }

        [DataMember]
        public string CC { get; set; }

        [DataMember]
        public string Recipient { get; set; }

        /// <summary>
        /// The three dates are nullable, so an unset date is null, whereas unset ints and bools
        /// fall back to 0 and false.
        /// </summary>
        [DataMember]
        public DateTime? DateReceived { get; set; }

        [DataMember]
        public DateTime? DateSent { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string BodyText { get; set; }

        [DataMember]
        public string BodyHtml { get; set; }

        [DataMember]
        public string Mime { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string EmailFolder { get; set; }

        [DataMember]
        public int EmailFolderType { get; set; }

        [DataMember]
        public string AttachmentsFolder { get; set; }

        [DataMember]
        public int MessageType { get; set; }

        /// <summary>
        /// Attachments, LinkedUsers and LinksStr are single strings, and nothing here parses or
        /// splits their contents.
        /// </summary>
        [DataMember]
        public string Attachments { get; set; }

        [DataMember]
        public bool IsRead { get; set; }

        [DataMember]
        public bool IsSeen { get; set; }

        [DataMember]
        public int Size { get; set; }

        [DataMember]
        public string LinkedUsers { get; set; }

        [DataMember]
        public int MsgProcessorStatus { get; set; }

        [DataMember]
        public DateTime? DateInserted { get; set; }

        [DataMember]
        public string LinksStr { get; set; }


        /// <summary>
        /// Ids above zero are valid, and SetInvalidId marks the message with -1.
        /// </summary>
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
