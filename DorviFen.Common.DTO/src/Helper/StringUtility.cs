using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Microsoft.Http;

namespace DorviFen.Common.DTO.Helper
{
    /// <summary>
    /// String and serialization helpers shared by the client library and the service.
    /// </summary>
    public static class StringUtility
    {
        /// <summary>
        /// Base64 that can stand in a URL: '+' becomes '-', '/' becomes '_', and the '=' padding
        /// is dropped.
        /// </summary>
        public static string ConvertToBase64StringUrlSafe(byte[] data)
        {
            return Convert.ToBase64String(data).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        /// <summary>
        /// The text of the value's [Description], or its name where it has none.
        /// </summary>
        public static string GetDescription(this Enum value)
        {
            var field = value.GetType().GetField(value.ToString());
            var attributes = (DescriptionAttribute[])field.GetCustomAttributes(typeof(DescriptionAttribute), false);
            return attributes.Length > 0 ? attributes[0].Description : value.ToString();
        }

        /// <summary>
        /// The DataContract XML of the value as an HTTP body.
        /// </summary>
        public static HttpContent CreateDataContract<T>(this T value, Encoding encoding, string contentType)
        {
            return CreateContent(new DataContractSerializer(typeof(T)), value, encoding, contentType);
        }

        /// <summary>
        /// The DataContract JSON of the value as an HTTP body.
        /// </summary>
        public static HttpContent CreateJsonDataContract<T>(this T value, Encoding encoding, string contentType)
        {
            return CreateContent(new DataContractJsonSerializer(typeof(T)), value, encoding, contentType);
        }

        private static HttpContent CreateContent(XmlObjectSerializer serializer, object value, Encoding encoding, string contentType)
        {
            using (var stream = new MemoryStream())
            {
                // Both serializers write UTF-8 to a stream.
                serializer.WriteObject(stream, value);
                return HttpContent.Create(stream.ToArray(), contentType + "; charset=" + encoding.WebName);
            }
        }
    }
}
