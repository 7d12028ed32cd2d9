/*
 * Carries a position's header fields on top of CustomFieldsLDTOBase; validity again means a
 * positive Id, and -1 marks it invalid.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace DorviFen.Common.DTO.Position
{
	using DorviFen.Common.DTO.Base;
	
	[DataContract]
	public class PositionHeaderDTO : CustomFieldsLDTOBase<int>
	{
		[DataMember]
		public string JobTitle { get; set; }

		[DataMember]
		public int? AmountNeeded { get; set; }

		/// <summary>
		/// Begin and End are free strings, not dates, so no parsing or ordering check happens here.
		/// </summary>
		[DataMember]
		public string Begin { get; set; }

		[DataMember]
		public string End { get; set; }

		[DataMember]
		public string JobLocation { get; set; }
		
		[DataMember]
		public int? Status { get; set; }
		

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
