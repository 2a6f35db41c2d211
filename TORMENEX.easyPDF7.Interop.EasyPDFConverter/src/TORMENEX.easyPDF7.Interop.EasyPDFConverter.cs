/*
 * Connects .NET code to a COM converter that turns PDF pages into images, and to the converter's
 * monitor events. The converter classes and interfaces forward each call straight to the COM
 * object. The event provider turns each event subscription into a new sink object and registers it
 * with the converter's connection point through Advise. When the converter fires OnInit,
 * OnPageStart or OnEnd by dispatch id, the sink calls the stored delegate and passes its int back,
 * so a handler can answer with a cnvMonitorResponse value. The connection point is looked up on
 * the first subscription and released once the last sink is removed.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace TORMENEX.easyPDF7.Interop.EasyPDFConverter
{
	/// <summary>
	/// One instance serves one subscription, so only one of the three delegates is ever set. The
	/// other two methods answer 0, the value of CNV_MON_CONTINUE_CONVERSION.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	public sealed class _IPDFConverterMonitorEvents_SinkHelper : _IPDFConverterMonitorEvents
	{
		public _IPDFConverterMonitorEvents_OnEndEventHandler m_OnEndDelegate;
		public _IPDFConverterMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;
		public _IPDFConverterMonitorEvents_OnInitEventHandler m_OnInitDelegate;
		/// <summary>
		/// Cookie returned by Advise. The remove methods pass it to Unadvise to disconnect exactly
		/// this sink.
		/// </summary>
		public int m_dwCookie;
		public int OnEnd(int result)
		{
			if (m_OnEndDelegate != null)
			{
				// The handler's int goes back to the converter unchanged, for example
				// CNV_MON_CANCEL_CONVERSION (-1) instead of 0.
				return m_OnEndDelegate(result);
			}
			return 0;
		}

		public int OnPageStart(int pageNumber, int pageCount, string fileName)
		{
			if (m_OnPageStartDelegate != null)
			{
				return m_OnPageStartDelegate(pageNumber, pageCount, fileName);
			}
			return 0;
		}

		public int OnInit()
		{
			if (m_OnInitDelegate != null)
			{
				return m_OnInitDelegate();
			}
			return 0;
		}

		/// <summary>
		/// Only the provider creates sinks. The cookie stays 0 until Advise returns a real one.
		/// </summary>
		internal _IPDFConverterMonitorEvents_SinkHelper()
		{
			m_dwCookie = 0;
			m_OnEndDelegate = null;
			m_OnPageStartDelegate = null;
			m_OnInitDelegate = null;
		}
	}

	internal sealed partial class _IPDFConverterMonitorEvents_EventProvider : _IPDFConverterMonitorEvents_Event, IDisposable
	{
		/// <summary>
		/// Set once by the constructor and used only by Init to find the event connection point.
		/// </summary>
		private UCOMIConnectionPointContainer m_ConnectionPointContainer;
		/// <summary>
		/// Holds every sink advised so far, in subscription order. It is null before the first add
		/// and again after the last sink is removed.
		/// </summary>
		private System.Collections.ArrayList m_aEventSinkHelpers;
		private UCOMIConnectionPoint m_ConnectionPoint;
		/// <summary>
		/// Runs only when m_ConnectionPoint is null, so replacing the list never drops live sinks.
		/// </summary>
		private void Init()
		{
			UCOMIConnectionPoint pCP;
			// Interface id passed by reference to FindConnectionPoint. It must keep exactly these
			// bytes.
			Guid iID = new Guid(new byte[] { 8, 226, 70, 116, 74, 95, 32, 78, 171, 90, 253, 226, 24, 170, 73, 134 });
			m_ConnectionPointContainer.FindConnectionPoint(ref iID, out pCP);
			m_ConnectionPoint = (UCOMIConnectionPoint)pCP;
			m_aEventSinkHelpers = new System.Collections.ArrayList();
		}
		public void add_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler handler)
		{
			// Locking on the provider makes adds and removes of all three events happen one at a
			// time.
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
				int pdwCookie = 0;
				// Advise runs before the delegate is stored. An event arriving in that gap finds a
				// null delegate and gets 0.
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnEndDelegate = handler;
				// Adding the same handler twice creates two sinks and two connections, so the
				// converter calls it twice per event.
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		public void remove_OnEnd(_IPDFConverterMonitorEvents_OnEndEventHandler handler)
		{
			lock (this)
			{
				// The count is taken before removal, so count > 1 below means other sinks are
				// still connected.
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do
					{
						_IPDFConverterMonitorEvents_SinkHelper sinkHelper = (_IPDFConverterMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];
						// Only the first matching sink is removed. A handler added twice needs two
						// removes.
						if (sinkHelper.m_OnEndDelegate != null && sinkHelper.m_OnEndDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							// The removed sink was the last one. The connection point is released
							// and both fields are nulled, so the next add reconnects through Init.
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i++;
					}
					while (i < count);
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnEnd, but the new sink carries the page-start handler.
		/// </summary>
		public void add_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnPageStartDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Same search as remove_OnEnd, matching on m_OnPageStartDelegate. Any sink counts toward
		/// keeping the connection point, whatever event it serves.
		/// </summary>
		public void remove_OnPageStart(_IPDFConverterMonitorEvents_OnPageStartEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do
					{
						_IPDFConverterMonitorEvents_SinkHelper sinkHelper = (_IPDFConverterMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnPageStartDelegate != null && sinkHelper.m_OnPageStartDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i++;
					}
					while (i < count);
				}
			}
		}

		/// <summary>
		/// Same steps as add_OnEnd, but the new sink carries the init handler.
		/// </summary>
		public void add_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler handler)
		{
			lock (this)
			{
				if (m_ConnectionPoint == null)
				{
					Init();
				}
				_IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
				int pdwCookie = 0;
				m_ConnectionPoint.Advise(sinkHelper, out pdwCookie);
				sinkHelper.m_dwCookie = pdwCookie;
				sinkHelper.m_OnInitDelegate = handler;
				m_aEventSinkHelpers.Add(sinkHelper);
			}
		}

		/// <summary>
		/// Same search as remove_OnEnd, matching on m_OnInitDelegate.
		/// </summary>
		public void remove_OnInit(_IPDFConverterMonitorEvents_OnInitEventHandler handler)
		{
			lock (this)
			{
				int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
				int i = 0;
				if (0 < count)
				{
					do
					{
						_IPDFConverterMonitorEvents_SinkHelper sinkHelper = (_IPDFConverterMonitorEvents_SinkHelper)m_aEventSinkHelpers[i];
						if (sinkHelper.m_OnInitDelegate != null && sinkHelper.m_OnInitDelegate.Equals(handler))
						{
							m_aEventSinkHelpers.RemoveAt(i);
							m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
							if (count > 1)
							{
								break;
							}
							Marshal.ReleaseComObject(m_ConnectionPoint);
							m_ConnectionPoint = null;
							m_aEventSinkHelpers = null;
							break;
						}
						i++;
					}
					while (i < count);
				}
			}
		}

		/// <summary>
		/// The container must be the converter's COM object and must support connection points, or
		/// the cast throws InvalidCastException. No connection is made here.
		/// </summary>
		public _IPDFConverterMonitorEvents_EventProvider(object container)
		{
			m_ConnectionPointContainer = (UCOMIConnectionPointContainer)container;
		}

		public void Dispose()
		{
			Finalize();
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Dual interface, so calls go through the vtable while scripting clients can still use the
	/// dispatch ids.
	/// </summary>
	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("63CFC0CA-887F-494B-9AE3-F2E071BFB3A2")]
	public interface IPDF2Image
	{
		/// <summary>
		/// Password, From and To travel as VARIANTs and may be left out. A failing call surfaces as
		/// a COMException.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1)]
		void Convert([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object From, [In, Optional, MarshalAs(UnmanagedType.Struct)] object To);
	}

	[ComImport]
	[TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
	[Guid("2817173F-0C1A-48D4-9D24-CE59232254EF")]
	public interface IPDFConverter
	{
		/// <summary>
		/// Hidden from type-library browsers. Its single argument is passed as a VARIANT.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		void Initialize([In, MarshalAs(UnmanagedType.Struct)] object Init);
	}

	/// <summary>
	/// COM creates the object from this class id. The body only forwards Convert to the COM
	/// implementation.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[ComImport]
	[Guid("577C78DE-A675-43AA-AA2F-9395D0E64D7D")]
	public class PDF2ImageClass : IPDF2Image, PDF2Image
	{
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Convert([In, MarshalAs(UnmanagedType.BStr)] string InputFileName, [In, MarshalAs(UnmanagedType.BStr)] string OutputFileName, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Password, [In, Optional, MarshalAs(UnmanagedType.Struct)] object From, [In, Optional, MarshalAs(UnmanagedType.Struct)] object To);
	}

	/// <summary>
	/// Creatable COM class whose only visible member is the hidden Initialize.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ComImport]
	[Guid("B935AFFA-C8D8-4F18-8D10-91E76119A86A")]
	public class PDFConverterClass : IPDFConverter, PDFConverter
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(2)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		public virtual extern void Initialize([In, MarshalAs(UnmanagedType.Struct)] object Init);
	}

	/// <summary>
	/// Dispatch-only source interface. The converter calls these members by dispatch id, so 1, 2
	/// and 3 must stay paired with OnInit, OnPageStart and OnEnd.
	/// </summary>
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	[Guid("7446E208-5F4A-4E20-AB5A-FDE218AA4986")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface _IPDFConverterMonitorEvents
	{
		/// <summary>
		/// PreserveSig hands the raw int back to the caller instead of turning a failure code into
		/// an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		int OnInit();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		int OnPageStart([In] int PageNumber, [In] int PageCount, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

		[DispId(3)]
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		int OnEnd([In] int Result);
	}

	/// <summary>
	/// Handler types used by the provider. Their return value becomes the sink's reply to the
	/// converter.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate int _IPDFConverterMonitorEvents_OnEndEventHandler([In] int Result);

	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate int _IPDFConverterMonitorEvents_OnInitEventHandler();

	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate int _IPDFConverterMonitorEvents_OnPageStartEventHandler([In] int PageNumber, [In] int PageCount, [In, MarshalAs(UnmanagedType.BStr)] string FileName);

	/// <summary>
	/// Members take implicit values 0 to 3 in this order. The COM side sees only the numbers, so
	/// reordering changes meaning.
	/// </summary>
	[Guid("8E19A759-1CDF-4E58-8AE3-DDF65AA2EB71")]
	public enum cnvImageColor
	{
		CNV_IMAGE_CLR_BW,
		CNV_IMAGE_CLR_GRAY,
		CNV_IMAGE_CLR_8BIT,
		CNV_IMAGE_CLR_24BIT
	}

	/// <summary>
	/// Implicit values 0 to 5, from BMP to EMF.
	/// </summary>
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

	/// <summary>
	/// 0 lets the conversion go on, while -1 asks for it to be cancelled. The sinks' default reply
	/// is 0.
	/// </summary>
	[Guid("BE09F73A-7C41-40AE-9E51-05D9022FC19A")]
	public enum cnvMonitorResponse
	{
		CNV_MON_CONTINUE_CONVERSION,
		CNV_MON_CANCEL_CONVERSION = -1
	}

	[Guid("8FB0B5AE-0304-45E9-B0DF-CB5C2A68911C")]
	public enum cnvResult
	{
		/// <summary>
		/// The members below count up by one from here, so CNV_R_INTERNAL is -2147155968 and
		/// CNV_R_FEATURE_NOT_ENABLED is -2147155950. Every failure code is negative.
		/// </summary>
		CNV_R_UNKNOWN = -2147155969,
		CNV_R_INTERNAL,
		CNV_R_INVALID_PARAM,
		CNV_R_INVALID_PDF,
		CNV_R_UNSUPPORTED_PDF_VERISON,
		CNV_R_INFILE_OPEN_FAILED,
		CNV_R_OUTFILE_OPEN_FAILED,
		CNV_R_PDF_ENCRYPTED,
		CNV_R_INVALID_PASSWORD,
		CNV_R_OWNER_PASSWORD_REQUIRED,
		CNV_R_SETUP_INVALID,
		CNV_R_USER_CANCELED,
		CNV_R_LICENSE_INVALID,
		CNV_R_LICENSE_EXPIRED,
		CNV_R_INIT_CONVERSION_TIMEOUT,
		CNV_R_PAGE_CONVERSION_TIMEOUT,
		CNV_R_FILE_CONVERSION_TIMEOUT,
		CNV_R_PROCESS_GONE,
		CNV_R_OUT_OF_MEMORY,
		CNV_R_FEATURE_NOT_ENABLED,
		/// <summary>
		/// Set explicitly, so success is the only non-negative result.
		/// </summary>
		CNV_R_SUCCESS = 0
	}

	/// <summary>
	/// Implicit values 0 to 10 in this order, from NONE to CLASSF204X196_G4.
	/// </summary>
	[Guid("94631651-FC7D-407E-87E5-4B65DDB2E883")]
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
