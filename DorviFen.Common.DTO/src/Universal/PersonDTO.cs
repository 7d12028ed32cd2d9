/*
 * Carries one person's name, postal address, phone numbers, email addresses and homepage as
 * data-contract members, plus flags telling whether related contacts, tasks, appointments,
 * requested jobs and contracts exist. Identity is the int Id inherited from the base class, and
 * only positive values count as valid.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Universal
{
    [DataContract]
    public class PersonDTO : DTOBase<int>
    {
        [DataMember]
        public int Module { get; set; }

        [DataMember]
        public string User { get; set; }

        [DataMember]
        public string Company { get; set; }

        [DataMember]
        public string Salutation { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Lastname { get; set; }

        [DataMember]
        public string Middlename { get; set; }

        [DataMember]
        public string Firstname { get; set; }

        [DataMember]
        public string StreetOne { get; set; }

        [DataMember]
        public string StreetTwo { get; set; }

        [DataMember]
        public string State { get; set; }

        [DataMember]
        public string Country { get; set; }

        [DataMember]
        public string Zip { get; set; }

        [DataMember]
        public string City { get; set; }

        /// <summary>
        /// The five phone fields are independent strings, with no format checks here.
        /// </summary>
        [DataMember]
        public string TelPrivate { get; set; }

        [DataMember]
        public string TelWork { get; set; }

        [DataMember]
        public string TelFax { get; set; }

        [DataMember]
        public string TelCell { get; set; }

        [DataMember]
        public string TelProject { get; set; }

        [DataMember]
        public string EmailOne { get; set; }

        [DataMember]
        public string EmailTwo { get; set; }

        [DataMember]
        public string EmailThree { get; set; }

        [DataMember]
        public string Homepage { get; set; }

        /// <summary>
        /// These flags only report that related records exist; the records themselves are not
        /// carried here.
        /// </summary>
        [DataMember]
        public bool HasContacts { get; set; }

        [DataMember]
        public bool HasTasks { get; set; }

        [DataMember]
        public bool HasAppointments { get; set; }

        [DataMember]
        public bool HasRequestedJobs { get; set; }

        [DataMember]
        public bool HasContracts { get; set; }

        /// <summary>Gets a value indicating whether the current object has a valid Id.</summary>
        /// <value>true if this object has a valid id, false if not.</value>
        public override bool IsValidId
        {
            // Both 0 and negative ids fail this check, so an id of 0 counts as invalid just as -1
            // does.
            get { return Id > 0; }
        }

        ///<summary>The invalid id, per default -1</summary>
        /// <see cref="IsValidId" />
        public override void SetInvalidId()
        {
            // -1 is below the positive range IsValidId accepts, so after this call IsValidId
            // returns false.
            Id = -1;
        }
    }
}
