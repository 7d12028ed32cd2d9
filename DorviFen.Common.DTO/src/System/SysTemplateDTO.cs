using System;
using System.Runtime.Serialization;
using DorviFen.Common.DTO.Base;

namespace DorviFen.Common.DTO.System
{
    /// <summary>
    /// SysTemplateDTO.cs - Serializable wrapper for System.SysTemplate Database Entity
    /// </summary>
    [DataContract]
    public class SysTemplateDTO : UniversalDTOBase
    {

        #region " Public Properties "

        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string SubPath { get; set; }

        [DataMember]
        public string FileInfo { get; set; }

        [DataMember]
        public string FileTitle { get; set; }

        [DataMember]
        public int? FileAge { get; set; }

        public DateTime? FileAgeDateTime
        {
            // Null when no stamp is stored; a malformed stamp throws from the getter.
            get { return (FileAge != null) ? SysTemplateDTO.DosFileTimeToDateTime(FileAge.Value) : (DateTime?)null; }
        }

        [DataMember]
        public int OrgId { get; set; }

        #region " Memo/BLOB/etc... Fields "

        [DataMember]
        public byte[] File { get; set; }
        #endregion

        #endregion

        /// <summary>
        /// Converts given DataTime into the DOS date time format
        /// </summary>
        /// <param name="fileTime">the file DateTime</param>
        /// <returns>the file time in DOS format</returns>
        public static int DateTimeToDosFileTime(DateTime fileTime)
        {
            int result = 0;
            UInt16 low = 0;
            UInt16 high = 0;

            low |= (UInt16)(fileTime.Day & 0x1F);											// 0000 0000 0001 1111
            low |= (UInt16)((fileTime.Month & 0x0F) << 5);		                            // 0000 0001 1110 0000
            // Year is stored as an offset from 1980 in 7 bits, so only 1980 to 2107 round-trip;
            // earlier or later years wrap silently.
            low |= (UInt16)(((fileTime.Year - 1980) & 0x7F) << 9);		                    // 1111 1110 0000 0000

            // Seconds are halved to fit 5 bits, so odd seconds are lost: 12:30:45 comes back as
            // 12:30:44.
            high |= (UInt16)((fileTime.Second / 2) & 0x001F);		                        // 0000 0000 0001 1111
            high |= (UInt16)((fileTime.Minute & 0x003F) << 5);	                            // 0000 0111 1110 0000
            high |= (UInt16)((fileTime.Hour & 0x001F) << 11);		                        // 1111 1000 0000 0000

            result |= low;
            // Date goes in the upper 16 bits and time in the lower; a year offset of 64 or more
            // sets the sign bit, making the result negative.
            result <<= 16;
            result |= high;

            return result;
        }

        /// <summary>
        /// Converts given file time to a dos file time
        /// </summary>
        /// <param name="fileTime">the file time</param>
        /// <returns>DOS formatted file time</returns>
        public static int FileTimeToDosFileTime(long fileTime)
        {
            // FromFileTime yields local time, so the packed value holds local wall-clock time with
            // no time zone.
            return DateTimeToDosFileTime(DateTime.FromFileTime(fileTime));
        }

        /// <summary>
        /// Converts given dos file time to a DateTime
        /// </summary>
        /// <param name="dosFileTime">the dos file time</param>
        /// <returns>a DateTime object representing the given dosFileTime</returns>
        public static DateTime DosFileTimeToDateTime(int dosFileTime)
        {
            // Example: 0x4A2B6A4F unpacks to 2017-01-11 13:18:30.
            int sec = (dosFileTime & 0x001F) * 2;			// 0000 0000 0001 1111
            int min = ((dosFileTime >> 5) & 0x003F);		// 0000 0111 1110 0000
            int hour = ((dosFileTime >> 11) & 0x001F);		// 1111 1000 0000 0000

            int day = ((dosFileTime >> 16) & 0x001F);		// 0000 0000 0001 1111
            int month = ((dosFileTime >> 21) & 0x000F);		// 0000 0001 1110 0000
            int year = ((dosFileTime >> 25) & 0x007F) + 1980;     // 1111 1110 0000 0000

            // Throws ArgumentOutOfRangeException for packed values whose day or month is zero or
            // out of range, such as 0.
            return new DateTime(year, month, day, hour, min, sec);
        }

        /// <summary>
        /// Converts Dos time value to natural file time
        /// </summary>
        /// <param name="dosFileTime">Dos formatted file time</param>
        /// <returns>the real file time since file time epoch</returns>
        public static long DosFileTimeToFileTime(int dosFileTime)
        {
            // ToFileTime treats the unpacked value as local time and converts it to UTC ticks.
            return DosFileTimeToDateTime(dosFileTime).ToFileTime();
        }
    }
}
