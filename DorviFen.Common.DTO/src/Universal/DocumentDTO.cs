/*
 * Describes one document attached to a record by Module and ParentId, with its metadata and
 * optionally its bytes in File. The DOS time conversions are passed straight to SysTemplateDTO, so
 * both classes read FileAge the same way.
 */
using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;
using DorviFen.Common.DTO.Enums;
using DorviFen.Common.DTO.System;

namespace DorviFen.Common.DTO.Universal
{
    /// <summary>
    /// A document stored for a record of a module. FileAge holds the last write time in DOS
    /// format, as SysTemplateDTO does.
    /// </summary>
    [DataContract]
    public class DocumentDTO : DTOBase<int>
    {
        #region Public Properties

        [DataMember]
        public DorviFenModule Module { get; set; }

        [DataMember]
        public int ParentId { get; set; }

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string SubPath { get; set; }

        [DataMember]
        public string FileTitle { get; set; }

        [DataMember]
        public string FileKeyWords { get; set; }

        [DataMember]
        public string FileComment { get; set; }

        /// <summary>
        /// Stored separately from File, so nothing keeps it equal to File.Length, and File may be
        /// null while FileLength is set.
        /// </summary>
        [DataMember]
        public int FileLength { get; set; }

        [DataMember]
        public short FileAttribute { get; set; }

        [DataMember]
        public DateTime? FileCreationDateTime { get; set; }

        [DataMember]
        public int? FileAge { get; set; }

        /// <summary>
        /// Has no DataMember, so it is not serialized; it is worked out on each read, and a null
        /// FileAge gives null without calling the conversion.
        /// </summary>
        public DateTime? FileAgeDateTime
        {
            get { return (FileAge != null) ? DosFileTimeToDateTime(FileAge.Value) : (DateTime?)null; }
        }

        [DataMember]
        public byte[] File { get; set; }

        #endregion

        #region DOS file time

        /// <summary>
        /// Lets callers fill FileAge from a DateTime; the packing itself is done by SysTemplateDTO.
        /// </summary>
        public static int DateTimeToDosFileTime(DateTime fileTime)
        {
            return SysTemplateDTO.DateTimeToDosFileTime(fileTime);
        }

        public static DateTime DosFileTimeToDateTime(int dosFileTime)
        {
            return SysTemplateDTO.DosFileTimeToDateTime(dosFileTime);
        }

        #endregion

        #region DTOBase

        public override bool IsValidId
        {
            get { return Id > 0; }
        }

        public override void SetInvalidId()
        {
            Id = -1;
        }

        #endregion
    }
}
