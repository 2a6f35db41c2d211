/*
 * Declares managed views of a COM PDF-to-image converter and its progress events. The dual
 * interfaces and ComImport classes have extern members that forward Initialize and Convert calls
 * to the COM object by dispatch id. Enums name the result codes, image formats, colour depths,
 * TIFF compression modes and monitor replies. Progress flows the other way: the event provider
 * finds a connection point on the COM object and advises one sink helper per attached handler. The
 * COM side then calls OnInit, OnPageStart and OnEnd on those helpers, which forward to the stored
 * delegate and return its int. The add and remove accessors of all three events lock the provider
 * and share one connection point and one helper list; the connection point is looked up on the
 * first add and released when the last helper is removed.
 */
namespace TORMENEX.easyPDF.Interop.EasyPDFConverter {

    /// <summary>
    /// Dual interface, so callers can bind through the vtable or through IDispatch. Convert has
    /// dispatch id 1, the same id that PDF2ImageClass uses for its Convert.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("3912E462-FE2C-4F16-A720-9F4629507D24")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IPDF2Image {
        
        /// <summary>
        /// Both file names are marshalled as BSTRs. Password, From and To are optional and
        /// marshalled as VARIANTs, so they can be left out; a left-out argument reaches COM as a
        /// missing-argument VARIANT rather than as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Convert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Password, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object From, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object To);
    }

    /// <summary>
    /// Creatable coclass whose extern members are carried out by the COM object.
    /// ClassInterfaceType.None stops the runtime from generating a class interface, so COM sees the
    /// object only through the interfaces it lists.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("980A4825-22CF-4A5E-B6C0-C38EB8FCCE84")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public class PDFConverterClass : IPDFConverter, PDFConverter {
        
        /// <summary>
        /// FHidden hides Initialize from type-library browsers. Its dispatch id 2 and its VARIANT
        /// argument must stay the same as IPDFConverter.Initialize, or calls made through the class
        /// and through the interface would reach different COM members.
        /// </summary>
        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Init);
    }

    /// <summary>
    /// ComImport class with no class interface; its one extern method mirrors IPDF2Image.Convert so
    /// that the call is routed to the COM object.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("2E9101E2-1289-4571-9B97-8E11BAD1DA72")]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class PDF2ImageClass : IPDF2Image, PDF2Image {
        
        /// <summary>
        /// Parameter order, optional flags and marshalling must stay the same as
        /// IPDF2Image.Convert; a difference would push the wrong BSTRs or VARIANTs to the COM
        /// method.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Convert([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string InputFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string OutputFileName, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Password, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object From, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OptionalAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object To);
    }

    /// <summary>
    /// Dual interface whose only member is hidden in the type library, so it exposes no visible
    /// surface of its own.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("9921D8F3-BC47-4D18-970D-D558C973221F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable | System.Runtime.InteropServices.TypeLibTypeFlags.FDual)]
    public interface IPDFConverter {

        [System.Runtime.InteropServices.TypeLibFuncAttribute(System.Runtime.InteropServices.TypeLibFuncFlags.FHidden)]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Initialize([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object Init);
    }

    /// <summary>Event interface</summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("6EE7F1C7-7DCD-4643-A29F-47C5EAC5184F")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IPDFConverterMonitorEvents {
        
        /// <summary>
        /// PreserveSig makes the int the method's real return value instead of an HRESULT that the
        /// runtime would turn into an exception, so the value a handler returns is passed back as
        /// it is.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        int OnInit();
        
        /// <summary>
        /// Dispatch id 2; the page number and the page count come as plain ints and the file name
        /// as a BSTR, and all three are input only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        int OnPageStart([System.Runtime.InteropServices.InAttribute()] int PageNumber, [System.Runtime.InteropServices.InAttribute()] int PageCount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
        
        /// <summary>
        /// Result comes as a plain int rather than a cnvResult, so a handler has to cast it to
        /// compare it with the named codes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute((System.Runtime.CompilerServices.MethodImplOptions.InternalCall | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig))]
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        int OnEnd([System.Runtime.InteropServices.InAttribute()] int Result);
    }

    /// <summary>
    /// Every failure code is negative and success is 0, so within this enum a sign test is enough
    /// to tell failure from success.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("66AA21CA-DAD4-44B1-8F0D-E3EB9FAC0F1D")]
    public enum cnvResult {
        
        /// <summary>
        /// Each of the following codes is exactly one greater than the one before, so the failure
        /// codes form an unbroken run from CNV_R_UNKNOWN to CNV_R_OUT_OF_MEMORY.
        /// </summary>
        CNV_R_UNKNOWN = -2147155969,
        
        CNV_R_INTERNAL = -2147155968,
        
        CNV_R_INVALID_PARAM = -2147155967,
        
        CNV_R_INVALID_PDF = -2147155966,
        
        CNV_R_UNSUPPORTED_PDF_VERISON = -2147155965,
        
        CNV_R_INFILE_OPEN_FAILED = -2147155964,
        
        CNV_R_OUTFILE_OPEN_FAILED = -2147155963,
        
        CNV_R_PDF_ENCRYPTED = -2147155962,
        
        CNV_R_INVALID_PASSWORD = -2147155961,
        
        CNV_R_OWNER_PASSWORD_REQUIRED = -2147155960,
        
        CNV_R_SETUP_INVALID = -2147155959,
        
        CNV_R_USER_CANCELED = -2147155958,
        
        CNV_R_LICENSE_INVALID = -2147155957,
        
        CNV_R_LICENSE_EXPIRED = -2147155956,
        
        CNV_R_INIT_CONVERSION_TIMEOUT = -2147155955,
        
        CNV_R_PAGE_CONVERSION_TIMEOUT = -2147155954,
        
        CNV_R_FILE_CONVERSION_TIMEOUT = -2147155953,
        
        CNV_R_PROCESS_GONE = -2147155952,
        
        CNV_R_OUT_OF_MEMORY = -2147155951,
        
        /// <summary>
        /// The only non-negative member, and the only one that is not an error.
        /// </summary>
        CNV_R_SUCCESS = 0,
    }

    /// <summary>
    /// Numbered from 0 with no gaps, so a value above 4 matches no named format.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("F9ED74E8-9570-4F0A-8FDA-5210B4C04FEE")]
    public enum cnvImageFormat {
        
        CNV_IMAGE_FMT_BMP = 0,
        
        CNV_IMAGE_FMT_JPEG = 1,
        
        CNV_IMAGE_FMT_PNG = 2,
        
        CNV_IMAGE_FMT_GIF = 3,
        
        CNV_IMAGE_FMT_TIFF = 4,
    }

    /// <summary>
    /// Seven modes numbered 0 to 6, with 0 meaning no compression.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("3E00A2C6-2B39-4306-A798-9F22CF0F9E23")]
    public enum cnvTiffCompression {
        
        CNV_TIFF_COMPRESSION_NONE = 0,
        
        CNV_TIFF_COMPRESSION_CCITTRLE = 1,
        
        CNV_TIFF_COMPRESSION_CCITTFAX3 = 2,
        
        CNV_TIFF_COMPRESSION_CCITTFAX4 = 3,
        
        CNV_TIFF_COMPRESSION_LZW = 4,
        
        CNV_TIFF_COMPRESSION_JPEG = 5,
        
        CNV_TIFF_COMPRESSION_PACKBITS = 6,
    }
    
    /// <summary>
    /// Continue is 0, which is also the value a sink helper returns when it holds no delegate for
    /// the event it receives; cancel is -1.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("DA2FACEE-C587-46DA-B069-456C355ED12F")]
    public enum cnvMonitorResponse {
        
        CNV_MON_CONTINUE_CONVERSION = 0,
        
        CNV_MON_CANCEL_CONVERSION = -1,
    }
    
    /// <summary>
    /// Four colour choices numbered 0 to 3, running from black-and-white to 24-bit.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("9F2E1D18-1A5B-4738-8D31-6BBDEA3CA7D4")]
    public enum cnvImageColor {
        
        CNV_IMAGE_CLR_BW = 0,
        
        CNV_IMAGE_CLR_GRAY = 1,
        
        CNV_IMAGE_CLR_8BIT = 2,
        
        CNV_IMAGE_CLR_24BIT = 3,
    }

    /// <summary>
    /// ComVisible(false) keeps these delegate types out of the type library. Each one copies the
    /// signature of one event method, so a sink helper can forward the arguments and the int return
    /// value without converting them.
    /// </summary>
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate int _IPDFConverterMonitorEvents_OnInitEventHandler();
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate int _IPDFConverterMonitorEvents_OnPageStartEventHandler([System.Runtime.InteropServices.InAttribute()] int PageNumber, [System.Runtime.InteropServices.InAttribute()] int PageCount, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    
    [System.Runtime.InteropServices.ComVisibleAttribute(false)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public delegate int _IPDFConverterMonitorEvents_OnEndEventHandler([System.Runtime.InteropServices.InAttribute()] int Result);
    
    /// <summary>
    /// Managed sink that the provider advises on the connection point. Each instance holds the
    /// delegate for one event and the cookie of its own connection.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class _IPDFConverterMonitorEvents_SinkHelper : _IPDFConverterMonitorEvents {
        
        /// <summary>
        /// Public so that the provider's add and remove accessors can set and compare it. In any
        /// one helper only one of the three delegate fields is ever set, and the other two stay
        /// null.
        /// </summary>
        public _IPDFConverterMonitorEvents_OnEndEventHandler m_OnEndDelegate;
        
        public _IPDFConverterMonitorEvents_OnPageStartEventHandler m_OnPageStartDelegate;
        
        public _IPDFConverterMonitorEvents_OnInitEventHandler m_OnInitDelegate;
        
        /// <summary>
        /// Cookie that Advise returns; remove passes it to Unadvise to end this helper's
        /// connection. It stays 0 until Advise supplies one.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Each helper is advised as a whole _IPDFConverterMonitorEvents sink, so a helper created
        /// for OnInit or OnPageStart also receives this call. With no delegate it returns 0.
        /// </summary>
        public int OnEnd(int Result) {
            if ((m_OnEndDelegate != null)) {
                return m_OnEndDelegate(Result);
            }
            return 0;
        }

        /// <summary>
        /// Forwards to the delegate and returns its int as the reply to the COM caller; a helper
        /// with no OnPageStart delegate returns 0.
        /// </summary>
        public int OnPageStart(int PageNumber, int PageCount, string FileName) {
            if ((m_OnPageStartDelegate != null)) {
                return m_OnPageStartDelegate(PageNumber, PageCount, FileName);
            }
            return 0;
        }

        /// <summary>
        /// The same forwarding rule as OnEnd: the delegate's result if one is set, otherwise 0.
        /// </summary>
        public int OnInit() {
            if ((m_OnInitDelegate != null)) {
                return m_OnInitDelegate();
            }
            return 0;
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. The provider sets the cookie
        /// and exactly one delegate after Advise succeeds.
        /// </summary>
        internal _IPDFConverterMonitorEvents_SinkHelper() {
            m_dwCookie = 0;
            m_OnEndDelegate = null;
            m_OnPageStartDelegate = null;
            m_OnInitDelegate = null;
        }
    }
    
    /// <summary>Event interface provider class</summary>
    internal sealed partial class _IPDFConverterMonitorEvents_EventProvider : _IPDFConverterMonitorEvents_Event, System.IDisposable {
        
        /// <summary>
        /// COM object given to the constructor, cast to the container interface. A container that
        /// lacks this interface fails the cast at construction.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// One helper per successful add, across all three events. It is null before the first add
        /// and again after the last helper is removed.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs and again after the last helper is removed. The add accessors test
        /// this field to decide whether Init must run.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Runs lazily, only from an add accessor and under that accessor's lock, whenever no
        /// connection point is held.
        /// </summary>
        private void Init() {
            System.Runtime.InteropServices.UCOMIConnectionPoint tempConnectionPoint = null;
            System.Guid tempGuid;
            // Builds the requested interface id byte by byte with the Guid(byte[]) constructor.
            // Changing any of these sixteen bytes changes which connection point is looked up.
            byte[] tempGuidBytes = new byte[16];
            tempGuidBytes[0] = ((byte)(199));
            tempGuidBytes[1] = ((byte)(241));
            tempGuidBytes[2] = ((byte)(231));
            tempGuidBytes[3] = ((byte)(110));
            tempGuidBytes[4] = ((byte)(205));
            tempGuidBytes[5] = ((byte)(125));
            tempGuidBytes[6] = ((byte)(67));
            tempGuidBytes[7] = ((byte)(70));
            tempGuidBytes[8] = ((byte)(162));
            tempGuidBytes[9] = ((byte)(159));
            tempGuidBytes[10] = ((byte)(71));
            tempGuidBytes[11] = ((byte)(197));
            tempGuidBytes[12] = ((byte)(234));
            tempGuidBytes[13] = ((byte)(197));
            tempGuidBytes[14] = ((byte)(24));
            tempGuidBytes[15] = ((byte)(79));
            tempGuid = new System.Guid(tempGuidBytes);
            // A failing HRESULT here throws before the assignment below, so m_ConnectionPoint
            // stays null and the next add calls Init again.
            m_ConnectionPointContainer.FindConnectionPoint(ref tempGuid, out tempConnectionPoint);
            this.m_ConnectionPoint = ((System.Runtime.InteropServices.UCOMIConnectionPoint)(tempConnectionPoint));
            // Starts a new, empty helper list. This happens only together with a new connection
            // point, so the list and the connection point are always replaced as a pair.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        public event _IPDFConverterMonitorEvents_OnEndEventHandler OnEnd {
            add {
                // Locks the provider instance itself. All three events' accessors take the same
                // lock, because they share the connection point and the helper list.
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        Init();
                    }
                    // Each handler gets its own helper and its own Advise call, so adding the same
                    // delegate twice makes two separate connections with different cookies.
                    _IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
                    int cookie = 0;
                    // If Advise throws, the helper is never added to the list, but a connection
                    // point that Init just obtained is kept for the next add.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    // Set only after Advise returns, so an event that arrives in between finds no
                    // delegate and is answered with 0.
                    sinkHelper.m_OnEndDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            // Searches from the start for the first helper whose OnEnd delegate equals value and
            // removes only that one, so a handler added twice must be removed twice. Removing a
            // handler that was never added changes nothing.
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    int index = 0;
                    // Count is read before RemoveAt, so count > 1 means other helpers, for any of
                    // the three events, are still attached. Example: with an OnEnd and an
                    // OnPageStart handler attached, count is 2, so removing OnEnd only breaks;
                    // later, removing OnPageStart sees count 1 and releases the connection point.
                    int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    if ((index < count)) {
                        for (; (index < count); index = (index + 1)) {
                            _IPDFConverterMonitorEvents_SinkHelper sinkHelper = ((_IPDFConverterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnEndDelegate != null) 
                                        && sinkHelper.m_OnEndDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Runs only when the removed helper was the last one. It releases
                                // the runtime's hold on the connection point and clears both
                                // fields, so the next add calls Init to look it up again.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same add and remove rules as OnEnd, but stores and matches
        /// m_OnPageStartDelegate.
        /// </summary>
        public event _IPDFConverterMonitorEvents_OnPageStartEventHandler OnPageStart {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        Init();
                    }
                    _IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
                    int cookie = 0;
                    // The cookie from this Advise call is what the remove accessor later passes to
                    // Unadvise for this handler.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnPageStartDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    int index = 0;
                    // As in OnEnd, the count taken before removal decides whether this was the
                    // last helper attached for any event.
                    int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    if ((index < count)) {
                        for (; (index < count); index = (index + 1)) {
                            _IPDFConverterMonitorEvents_SinkHelper sinkHelper = ((_IPDFConverterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnPageStartDelegate != null) 
                                        && sinkHelper.m_OnPageStartDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // The last helper is gone, so the connection point is released and
                                // the helper list is cleared.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Follows the same add and remove rules as OnEnd, but stores and matches m_OnInitDelegate.
        /// </summary>
        public event _IPDFConverterMonitorEvents_OnInitEventHandler OnInit {
            add {
                System.Threading.Monitor.Enter(this);
                try {
                    if ((this.m_ConnectionPoint == null)) {
                        Init();
                    }
                    _IPDFConverterMonitorEvents_SinkHelper sinkHelper = new _IPDFConverterMonitorEvents_SinkHelper();
                    int cookie = 0;
                    // Advises a separate sink for this handler, which also receives OnPageStart
                    // and OnEnd calls and answers 0 to them.
                    this.m_ConnectionPoint.Advise(sinkHelper, out cookie);
                    sinkHelper.m_dwCookie = cookie;
                    sinkHelper.m_OnInitDelegate = value;
                    m_aEventSinkHelpers.Add(sinkHelper);
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
            remove {
                System.Threading.Monitor.Enter(this);
                try {
                    int index = 0;
                    // Count is read before RemoveAt for the same last-helper test used by the
                    // other two events.
                    int count = (m_aEventSinkHelpers == null) ? 0 : m_aEventSinkHelpers.Count;
                    if ((index < count)) {
                        for (; (index < count); index = (index + 1)) {
                            _IPDFConverterMonitorEvents_SinkHelper sinkHelper = ((_IPDFConverterMonitorEvents_SinkHelper)(m_aEventSinkHelpers[index]));
                            if (((sinkHelper.m_OnInitDelegate != null) 
                                        && sinkHelper.m_OnInitDelegate.Equals(value))) {
                                m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                                if ((count > 1)) {
                                    break;
                                }
                                // Runs only when count was 1: the connection point is released and
                                // both shared fields are reset to null.
                                System.Runtime.InteropServices.Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                m_aEventSinkHelpers = null;
                                break;
                            }
                        }
                    }
                }
                finally {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        
        /// <summary>
        /// Only stores the container. No connection point is looked up until the first handler is
        /// added.
        /// </summary>
        public _IPDFConverterMonitorEvents_EventProvider(object container) {
            m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }

        /// <summary>
        /// Calls the nonpublic instance Finalize method that reflection finds on this type, then
        /// tells the garbage collector not to finalize the object again.
        /// </summary>
        public void Dispose() {
            typeof(_IPDFConverterMonitorEvents_EventProvider).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
