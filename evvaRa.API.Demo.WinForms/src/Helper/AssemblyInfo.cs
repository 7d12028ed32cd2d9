using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Diagnostics;

namespace evvaRa.API.Demo.WinForms.Helper
{
	/// <summary>
	/// A little class to give us access to the attributes set in the AssemblyInfo.cs
	/// (Title, Description, Company, Product, Copyright, Trademark, versions and file info).
	/// </summary>
	public static class AssemblyInfo
	{
		#region Assembly Attribute Accessors

		/// <summary>
		/// Read the Title from AssemblyInfo
		/// </summary>
		public static string Title
		{
			get
			{
				string title = String.Empty;
				// Get the executing assembly
				Assembly assm = Assembly.GetExecutingAssembly();
				if (assm != null)
				{
					// Get all Title attributes on this assembly
					object[] attr = assm.GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
					// If at least one was found, return it
					if (attr != null && attr.Length > 0) title = ((AssemblyTitleAttribute)attr[0]).Title;
				}

				return title;
			}
		}

		/// <summary>
		/// Get the Description from AssemblyInfo.
		/// </summary>
		public static string Description
		{
			get
			{
				string description = String.Empty;
				// Get the executing assembly
				Assembly assm = Assembly.GetExecutingAssembly();
				if (assm != null)
				{
					// Get all Description attributes on this assembly
					object[] attr = assm.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
					// If at least one was found, return it
					if (attr != null && attr.Length > 0) description = ((AssemblyDescriptionAttribute)attr[0]).Description;
				}

				return description;
			}
		}

		/// <summary>
		/// Retrieves Assembly Company from AssemblyInfo.
		/// </summary>
		public static string Company
		{
			get
			{
				string company = String.Empty;
				// Get the executing assembly
				Assembly assm = Assembly.GetExecutingAssembly();
				if (assm != null)
				{
					// Get all Company attributes on this assembly
					object[] attr = assm.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
					// If at least one was found, return it
					if (attr != null && attr.Length > 0) company = ((AssemblyCompanyAttribute)attr[0]).Company;
				}

				return company;
			}
		}

		/// <summary>
		/// Retrieves Assembly Product from AssemblyInfo.
		/// </summary>
		public static string Product
		{
			get
			{
				string product = String.Empty;
				// Get the executing assembly
				Assembly assm = Assembly.GetExecutingAssembly();
				if (assm != null)
				{
					// Get all Product attributes on this assembly
					object[] attr = assm.GetCustomAttributes(typeof(AssemblyProductAttribute), false);
					// If at least one was found, return it
					if (attr != null && attr.Length > 0) product = ((AssemblyProductAttribute)attr[0]).Product;
				}

				return product;
			}
		}

		/// <summary>
		/// Retrieves Assembly Copyright from AssemblyInfo.
		/// </summary>
		public static string Copyright
		{
			get
			{
				string copyright = String.Empty;
				// Get the executing assembly
				Assembly assm = Assembly.GetExecutingAssembly();
				if (assm != null)
				{
					// Get all Copyright attributes on this assembly
					object[] attr = assm.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
					// If at least one was found, return it
					if (attr != null && attr.Length > 0) copyright = ((AssemblyCopyrightAttribute)attr[0]).Copyright;
				}

				return copyright;
			}
		}

		/// <summary>
		/// Retrieves Assembly Trademark from AssemblyInfo.
		/// </summary>
		public static string Trademark
		{
			get
			{
				string trademark = String.Empty;
				// Get the executing assembly
				Assembly assm = Assembly.GetExecutingAssembly();
				if (assm != null)
				{
					// Get all Trademark attributes on this assembly
					object[] attr = assm.GetCustomAttributes(typeof(AssemblyTrademarkAttribute), false);
					// If at least one was found, return it
					if (attr != null && attr.Length > 0) trademark = ((AssemblyTrademarkAttribute)attr[0]).Trademark;
				}

				return trademark;
			}
		}

		#endregion

		#region Exe/Dll Version Info
		/// <summary>
		/// Retrieves the Assembly Version from AssemblyInfo.
		/// </summary>
		public static string AssemblyVersion
		{
			get
			{
				Assembly assm = Assembly.GetExecutingAssembly();
				return assm.GetName().Version.ToString();
			}
		}

		/// <summary>
		/// Get the File Version from AssemblyInfo.
		/// </summary>
		public static string FileVersion
		{
			get
			{
				Assembly assm = Assembly.GetExecutingAssembly();
				FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assm.Location);
				return fileVersion.FileVersion;
			}
		}
		#endregion

		#region Other Assembly Info
		/// <summary>
		/// Retrieves the GUID for the executing assembly.
		/// </summary>
		public static string Guid
		{
			get
			{
				string guid = string.Empty;
				// Get the executing assembly
				Assembly assm = Assembly.GetExecutingAssembly();
				if (assm != null)
				{
					// Get all Guid attributes on this assembly
					object[] attr = assm.GetCustomAttributes(typeof(System.Runtime.InteropServices.GuidAttribute), false);
					// If at least one was found, return it
					if (attr != null && attr.Length > 0) guid = ((System.Runtime.InteropServices.GuidAttribute)attr[0]).Value;
				}

				return guid;
			}
		}

		/// <summary>
		/// Retrieves the FileName or Original FileName.
		/// </summary>
		public static string FileName
		{
			get
			{
				Assembly assm = Assembly.GetExecutingAssembly();
				FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assm.Location);
				return fileVersion.OriginalFilename;
			}
		}

		/// <summary>
		/// Retrieves the Path of the assembly file.
		/// </summary>
		public static string FilePath
		{
			get
			{
				Assembly assm = Assembly.GetExecutingAssembly();
				FileVersionInfo fileVersion = FileVersionInfo.GetVersionInfo(assm.Location);
				return fileVersion.FileName;
			}
		}
		#endregion
	}
}
