/*
 * Declares a COM interface that converts an input PDF file to images, plus the enums for its
 * format and TIFF compression properties. Format, resolution and TIFF options are properties on
 * the COM object rather than Convert arguments, so they are set on the object before converting.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace TORMENEX.easyPDF7.Interop.EasyPDFConverter
{
	[ComImport]
	[TypeIdentifier]
	[Guid("63CFC0CA-887F-494B-9AE3-F2E071BFB3A2")]
	public interface IPDF2Image
	{
		/// <summary>
		/// Both file names are marshalled as BSTRs, while Password, From and To are optional
		/// VARIANTs, so a C# caller may leave them out and Type.Missing is passed in their place.
		/// </summary>
		[DispId(1)]
		void Convert([In][MarshalAs(UnmanagedType.BStr)] string InputFileName, [In][MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In][Optional][MarshalAs(UnmanagedType.Struct)] object Password, [In][Optional][MarshalAs(UnmanagedType.Struct)] object From, [In][Optional][MarshalAs(UnmanagedType.Struct)] object To);

		cnvImageFormat ImageFormat
		{
			[DispId(4)]
			get;
			[DispId(4)]
			[param: In]
			set;
		}

		int ImageResolution
		{
			[DispId(6)]
			get;
			[DispId(6)]
			[param: In]
			set;
		}

		bool TiffMultiPage
		{
			[DispId(11)]
			get;
			[DispId(11)]
			[param: In]
			set;
		}

		cnvTiffCompression TiffCompression
		{
			[DispId(12)]
			get;
			[DispId(12)]
			[param: In]
			set;
		}

		int PageConversionTimeout { get; set; }

		int FileConversionTimeout { get; set; }
	}
	/// <summary>
	/// The members take implicit values 0 to 5 in declaration order, so BMP is 0 and EMF is 5.
	/// </summary>
	[TypeIdentifier("04e35557-0e8b-431c-9622-b3b7d7b2007d", "TORMENEX.easyPDF7.Interop.EasyPDFConverter.cnvImageFormat")]
	[Guid("AE6EC9E1-CC7B-4610-A4F5-8F2142010124")]
	public enum cnvImageFormat
	{
		CNV_IMAGE_FMT_BMP,
		CNV_IMAGE_FMT_JPEG,
		CNV_IMAGE_FMT_PNG,
		CNV_IMAGE_FMT_GIF,
		CNV_IMAGE_FMT_TIFF,
		CNV_IMAGE_FMT_EMF
	}
	[Guid("94631651-FC7D-407E-87E5-4B65DDB2E883")]
	[TypeIdentifier("04e35557-0e8b-431c-9622-b3b7d7b2007d", "TORMENEX.easyPDF7.Interop.EasyPDFConverter.cnvTiffCompression")]
	public enum cnvTiffCompression
	{
		CNV_TIFF_COMPRESSION_NONE,
		CNV_TIFF_COMPRESSION_CCITTRLE,
		CNV_TIFF_COMPRESSION_CCITTFAX3,
		CNV_TIFF_COMPRESSION_CCITTFAX4,
		CNV_TIFF_COMPRESSION_LZW,
		CNV_TIFF_COMPRESSION_JPEG,
		CNV_TIFF_COMPRESSION_PACKBITS,
		CNV_TIFF_COMPRESSION_CLASSF204X98_G3,
		CNV_TIFF_COMPRESSION_CLASSF204X196_G3,
		CNV_TIFF_COMPRESSION_CLASSF204X98_G4,
		CNV_TIFF_COMPRESSION_CLASSF204X196_G4
	}
}
