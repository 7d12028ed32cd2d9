/*
 * Holds one feedback history entry as plain auto-properties around the int Id inherited from
 * DTOBase.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace DorviFen.Common.DTO.Feedback
{
	using DorviFen.Common.DTO.Base;
	
    public class FeedbackHistoryDTO : DTOBase<int>
    {
		[DataMember]
		public int PositionAssignedCandidateId { get; set; }

		[DataMember]
		public int ActId { get; set; }

		[DataMember]
		public int Action { get; set; }

		[DataMember]
		public int Kind { get; set; }

		[DataMember]
		public string User { get; set; }

		[DataMember]
		public string Details { get; set; }

		[DataMember]
		public DateTime ActionDate { get; set; }


		/// <summary>
		/// Zero and negatives both count as invalid, so an unsaved 0 and the -1 written below both
		/// fail.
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
