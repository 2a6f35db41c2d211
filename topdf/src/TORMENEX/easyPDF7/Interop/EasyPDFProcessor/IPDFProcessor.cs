/*
 * Declares a COM interface with a write-only license key and two file-to-file operations, text
 * extraction and linearization, each taking input and output paths.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFProcessor
{
	[ComImport]
	[TypeIdentifier]
	[Guid("7D9E90E1-6396-4E34-B8A3-E03C066970F0")]
	public interface IPDFProcessor
	{
		/// <summary>
		/// Only a setter is declared, so .NET code can assign the key but can never read it back.
		/// </summary>
		string LicenseKey
		{
			[DispId(1)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}

		/// <summary>
		/// Password, From, To, PageSeparator and CodePage are optional VARIANTs, and any that are
		/// left out are passed as Type.Missing.
		/// </summary>
		[DispId(19)]
		void ExtractText([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object From, [In][Optional][MarshalAs(UnmanagedType.Struct)] object To, [In][Optional][MarshalAs(UnmanagedType.Struct)] object PageSeparator, [In][Optional][MarshalAs(UnmanagedType.Struct)] object CodePage);

		[DispId(35)]
		void Linearize([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password);
	}
}
