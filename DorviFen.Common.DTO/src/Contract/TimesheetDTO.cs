/*
 * Carries one day's entry of a timesheet document, keyed by a composite Identificator instead of
 * an int. A fresh entry formats as "0 0000-00-00" and reports IsValidId false until
 * TimesheetDocumentOnlyId is made positive. SetInvalidId swaps in a new key with document id -1
 * and resets year, month and day to 0.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Contract
{
    /// <summary>
    /// One day of a timesheet document; the key is the document id and the date.
    /// </summary>
    [DataContract]
    public class TimesheetDTO : DTOBase<TimesheetDTO.Identificator>
    {
        /// <summary>
        /// Composite key: the timesheet document and the day within it.
        /// </summary>
        [DataContract]
        public class Identificator
        {
            [DataMember]
            public int TimesheetDocumentOnlyId { get; set; }

            [DataMember]
            public short Year { get; set; }

            /// <summary>
            /// Month and Day are bytes with no range check, so a Month of 13 is stored and
            /// formatted as 13.
            /// </summary>
            [DataMember]
            public byte Month { get; set; }

            [DataMember]
            public byte Day { get; set; }

            /// <summary>
            /// Example: document 5, 28 March 2011 gives "5 2011-03-28".
            /// </summary>
            public override string ToString()
            {
                // The 0000 and 00 formats zero-pad, so document 7 on year 987, month 1, day 2
                // gives "7 0987-01-02".
                return string.Format("{0} {1:0000}-{2:00}-{3:00}", TimesheetDocumentOnlyId, Year, Month, Day);
            }
        }

        /// <summary>
        /// DataContractSerializer does not run constructors when deserializing, so this default key
        /// is set only for objects created with new.
        /// </summary>
        public TimesheetDTO()
        {
            Id = new Identificator();
        }

        #region Public Properties

        [DataMember]
        public string ActionCode { get; set; }

        [DataMember]
        public string Action { get; set; }

        [DataMember]
        public int? From { get; set; }

        [DataMember]
        public int? To { get; set; }

        [DataMember]
        public int? Break { get; set; }

        [DataMember]
        public int? Total { get; set; }

        [DataMember]
        public string Manager { get; set; }

        [DataMember]
        public string Notes { get; set; }

        [DataMember]
        public bool? CK0 { get; set; }

        [DataMember]
        public bool? CK1 { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            // The null check keeps the getter from throwing when Id is null; only the document id
            // is tested, so year, month and day do not affect validity.
            get { return Id != null && Id.TimesheetDocumentOnlyId > 0; }
        }

        public override void SetInvalidId()
        {
            Id = new Identificator { TimesheetDocumentOnlyId = -1 };
        }

        #endregion
    }
}
