/*
 * Turns enum values, HTTP responses and exceptions into readable text or API exceptions for the
 * client handlers. GetDescription reads an enum member's DescriptionAttribute by reflection.
 * ReadDorviFenAPIFaultResponse parses a response body into a fault with a JSON or XML data
 * contract serializer, chosen by content type, and falls back to the raw text.
 * TryReadExceptionResponse walks the inner exception chain recursively for trace output.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;
using Microsoft.Http;
using Microsoft.Http.Headers;
using DorviFen.Common.DTO.Exceptions;

namespace DorviFen.Client.API.Utility
{
    internal static class HelperMethods
    {
        /// <summary>
        /// For Enum to return their custom string name from Attribute
        /// </summary>
        /// <param name="value">Enum</param>
        /// <returns>Custom string name from Attribute</returns>
        public static string GetDescription(Enum value)
        {
            // The enum's ToString gives the member name, which is also the name of its public
            // static field on the enum type.
            FieldInfo fi = value.GetType().GetField(value.ToString());

            var attributes = (DescriptionAttribute[])fi.GetCustomAttributes(typeof(DescriptionAttribute), false);

            // Only the first attribute is used; a member with no attribute, such as Red, returns
            // "Red".
            if (attributes.Length > 0) return attributes[0].Description;

            return value.ToString();
        }

        public static string ReadHttpResponse(HttpResponseMessage response)
        {
            var sb = new StringBuilder();
            sb.Append(response.ToString());
            // Buffers the body so it can be read here as a string after the status text is
            // appended.
            response.Content.LoadIntoBuffer();
            sb.Append(response.Content.ReadAsString());

            return sb.ToString();
        }

        /// <summary>
        /// return a readable fault message from a WCF fault
        /// </summary>
        public static DorviFenAPIException ReadDorviFenAPIFaultResponse(HttpResponseMessage response)
        {
            try
            {
                // The body is read once as a string so the inner fallback can return it unchanged.
                string content = response.Content.ReadAsString();
                try
                {
                    DorviFenAPIFault detail;
                    byte[] buffer = Encoding.UTF8.GetBytes(content);

                    using (MemoryStream stream = new MemoryStream(buffer))
                    {
                        // A content type containing "json" selects the JSON serializer; any other
                        // type is parsed as an XML data contract.
                        if (response.Headers.ContentType.Contains("json"))
                        {
                            DataContractJsonSerializer ser =
                                new DataContractJsonSerializer(typeof(DorviFenAPIFault));
                            detail = (DorviFenAPIFault)ser.ReadObject(stream);
                        }
                        else
                        {
                            DataContractSerializer ser = new DataContractSerializer(typeof(DorviFenAPIFault));
                            detail = (DorviFenAPIFault)ser.ReadObject(stream);
                        }

                    }

                    return new DorviFenAPIException(detail.ErrorCode, detail.Message);
                }
                catch (Exception)
                {
                    // A body that is not a readable fault becomes the exception message, with
                    // error code -1.
                    return new DorviFenAPIException(-1, content);
                }

            }
            catch (Exception ex)
            {
                // If the body itself cannot be read, the read error's message is used and the
                // error is kept as the inner exception.
                return new DorviFenAPIException(-1, ex.Message, ex);
            }
        }

        /// <summary>
        /// Wraps and adds more info to the current exception data. This is used in trace files.
        /// </summary>
        /// <param name="ex">The ex.</param>
        public static string TryReadExceptionResponse(Exception ex)
        {
            var sb = new StringBuilder();
            sb.Append("Message: ");
            sb.AppendLine(ex.Message);

            // A response body is added only when the direct inner exception is a WebException that
            // carries a response.
            var wex = ex.InnerException as System.Net.WebException;
            if ((wex != null) && (wex.Response != null))
            {
                try
                {
                    using (var stream = new StreamReader(wex.Response.GetResponseStream()))
                    {
                        sb.Append("Response: ");
                        sb.AppendLine(stream.ReadToEnd());
                    }
                }
                catch (Exception ex2)
                {
                    // A read failure is recorded in the text instead of being thrown, so the trace
                    // is still produced.
                    sb.Append("Response (cannot read): " + ex2.Message);
                }
            }

            // Each recursive level adds its own message, so the output lists the outermost
            // exception first.
            if (ex.InnerException != null)
            {
                sb.AppendLine();
                sb.AppendLine(TryReadExceptionResponse(ex.InnerException));
            }

            return sb.ToString();
        }
    }
}
