// Stand-in for the WCF REST Starter Kit HTTP client, covering only what DorviFen.Client.API calls.
namespace Microsoft.Http
{
    using System.IO;
    using System.Runtime.Serialization;

    /// <summary>
    /// Reads message bodies as data contracts.
    /// </summary>
    public static class HttpContentExtensions
    {
        /// <summary>
        /// Deserializes the XML body with a <see cref="DataContractSerializer"/> for <typeparamref name="T"/>.
        /// </summary>
        public static T ReadAsDataContract<T>(this HttpContent content)
        {
            using (var stream = new MemoryStream(content.ReadAsBytes()))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
            }
        }
    }
}
