using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// One entry of a system list (salutations, titles, countries...) in one language.
    /// </summary>
    [DataContract]
    public class SysListsDTO
    {
        #region Public Properties

        [DataMember]
        public string Text { get; set; }

        #endregion
    }
}
