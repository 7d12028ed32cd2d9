/*
 * Carries one candidate-to-position assignment as a DataContract record keyed by an int Id. Most
 * actions come as a flag plus who and when, but the set is uneven: ActionCall and ActionWrite have
 * no By or Date, and ActionSmartCV has no Date. Validity is judged only from Id, never from
 * PositionId or CandidateId.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Position
{
    /// <summary>
    /// A candidate assigned to a position, with the actions taken for the assignment.
    /// </summary>
    [DataContract]
    public class PositionAssignedCandidateDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public int PositionId { get; set; }

        [DataMember]
        public int CandidateId { get; set; }

        [DataMember]
        public bool Accepted { get; set; }

        [DataMember]
        public int? ApplicationSource { get; set; }

        [DataMember]
        public string CC { get; set; }

        [DataMember]
        public bool ActionCall { get; set; }

        [DataMember]
        public bool ActionCalled { get; set; }

        [DataMember]
        public string ActionCalledBy { get; set; }

        /// <summary>
        /// Null means no call date is recorded; the class does not tie it to ActionCalled, so a
        /// date can stand beside a false flag.
        /// </summary>
        [DataMember]
        public DateTime? ActionCalledDate { get; set; }

        [DataMember]
        public bool ActionWrite { get; set; }

        [DataMember]
        public bool ActionLetter { get; set; }

        [DataMember]
        public string ActionLetterBy { get; set; }

        [DataMember]
        public DateTime? ActionLetterDate { get; set; }

        [DataMember]
        public bool ActionFax { get; set; }

        [DataMember]
        public string ActionFaxBy { get; set; }

        [DataMember]
        public DateTime? ActionFaxDate { get; set; }

        [DataMember]
        public bool ActionEmail { get; set; }

        [DataMember]
        public string ActionEmailBy { get; set; }

        [DataMember]
        public DateTime? ActionEmailDate { get; set; }

        [DataMember]
        public bool ActionResume { get; set; }

        [DataMember]
        public string ActionResumeBy { get; set; }

        [DataMember]
        public DateTime? ActionResumeDate { get; set; }

        /// <summary>
        /// Unlike the other action flags this one is nullable, so it has a third state, null,
        /// besides true and false.
        /// </summary>
        [DataMember]
        public bool? ActionSmartCV { get; set; }

        [DataMember]
        public string ActionSmartCVBy { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // Zero, the default of a new object, counts as invalid here, as does the -1 that
            // SetInvalidId writes.
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
