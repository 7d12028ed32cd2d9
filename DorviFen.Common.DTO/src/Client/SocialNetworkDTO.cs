/*
 * Carries a client's social network entry, keyed by an int Id that is valid only above zero; its
 * plain auto-properties raise no change notification, so setting them leaves IsDirty as it was.
 */
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.Client
{
    /// <summary>
    /// A client's social network entry.
    /// </summary>
    [DataContract]
    public class SocialNetworkDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public int ClientId { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string URL { get; set; }

        [DataMember]
        public string Comments { get; set; }

        [DataMember]
        public string Add { get; set; }

        [DataMember]
        public int? IX { get; set; }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            // -1 fails the Id > 0 test, so IsValidId reads false afterwards; the Id auto-property
            // raises no notification either.
            Id = -1;
        }

        #endregion
    }
}
