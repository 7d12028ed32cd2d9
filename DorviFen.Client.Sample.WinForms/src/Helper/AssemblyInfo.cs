using System;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace DorviFen.Client.Sample.WinForms.Helper
{
    /// <summary>
    /// This class helps to extract information about assembly - properties, version and so on.
    /// </summary>
    public static class AssemblyInfo
    {
        #region Assembly general information
        /// <summary>
        /// Gets the title of the assembly.
        /// </summary>
        public static String Title
        {
            get
            {
                String retVal = String.Empty;
                Assembly asm = Assembly.GetExecutingAssembly();
                if (asm != null)
                {
                    object[] attCont = asm.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
                    if (attCont != null && attCont.Length > 0)
                    {
                        retVal = ((AssemblyTitleAttribute)attCont[0]).Title;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets the description of the assembly.
        /// </summary>
        public static String Description
        {
            get
            {
                String retVal = String.Empty;
                Assembly asm = Assembly.GetExecutingAssembly();
                if (asm != null)
                {
                    object[] attCont = asm.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
                    if (attCont != null && attCont.Length > 0)
                    {
                        retVal = ((AssemblyDescriptionAttribute)attCont[0]).Description;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets the company of the assembly.
        /// </summary>
        public static String Company
        {
            get
            {
                String retVal = String.Empty;
                Assembly asm = Assembly.GetExecutingAssembly();
                if (asm != null)
                {
                    object[] attCont = asm.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
                    if (attCont != null && attCont.Length > 0)
                    {
                        retVal = ((AssemblyCompanyAttribute)attCont[0]).Company;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets the product name of the assembly.
        /// </summary>
        public static String Product
        {
            get
            {
                String retVal = String.Empty;
                Assembly asm = Assembly.GetExecutingAssembly();
                if (asm != null)
                {
                    object[] attCont = asm.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
                    if (attCont != null && attCont.Length > 0)
                    {
                        retVal = ((AssemblyProductAttribute)attCont[0]).Product;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets the copyright string of the assembly.
        /// </summary>
        public static String Copyright
        {
            get
            {
                String retVal = String.Empty;
                Assembly asm = Assembly.GetExecutingAssembly();
                if (asm != null)
                {
                    object[] attCont = asm.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
                    if (attCont != null && attCont.Length > 0)
                    {
                        retVal = ((AssemblyCopyrightAttribute)attCont[0]).Copyright;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets the trademark of the assembly.
        /// </summary>
        public static String Trademark
        {
            get
            {
                String retVal = String.Empty;
                Assembly asm = Assembly.GetExecutingAssembly();
                if (asm != null)
                {
                    object[] attCont = asm.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
                    if (attCont != null && attCont.Length > 0)
                    {
                        retVal = ((AssemblyTrademarkAttribute)attCont[0]).Trademark;
                    }
                }

                return retVal;
            }
        }

        /// <summary>
        /// Gets the assembly version.
        /// </summary>
        public static String AssemblyVersion
        {
            get
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                return asm.GetName().Version.ToString();
            }
        }

        /// <summary>
        /// Gets the file version.
        /// </summary>
        public static String FileVersion
        {
            get
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                FileVersionInfo fi = FileVersionInfo.GetVersionInfo(asm.Location);
                return fi.FileVersion;
            }
        }

        /// <summary>
        /// Gets the unique GUID.
        /// </summary>
        public static String Guid
        {
            get
            {
                String retVal = String.Empty;
                Assembly asm = Assembly.GetExecutingAssembly();
                if (asm != null)
                {
                    object[] attCont = asm.GetCustomAttributes(typeof(GuidAttribute), false);
                    if (attCont != null && attCont.Length > 0)
                    {
                        retVal = ((GuidAttribute)attCont[0]).Value;
                    }
                }

                return retVal;
            }
        }
        #endregion

        #region Assembly file details
        /// <summary>
        /// Gets the name of the assembly file.
        /// </summary>
        public static String FileName
        {
            get
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                FileVersionInfo fi = FileVersionInfo.GetVersionInfo(asm.Location);
                return fi.OriginalFilename;
            }
        }

        /// <summary>
        /// Gets the path of the assembly file.
        /// </summary>
        public static String FilePath
        {
            get
            {
                Assembly asm = Assembly.GetExecutingAssembly();
                FileVersionInfo fi = FileVersionInfo.GetVersionInfo(asm.Location);
                return fi.FileName;
            }
        }
        #endregion
    }
}
