using System.Runtime.Serialization;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// A SmartCV user, looked up by e-mail address. No caller reads a member.
    /// </summary>
    [DataContract]
    public class SmartCVUserDTO
    {
    }
}
