namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{

    /// <summary>
    /// The strongly-typed class which has the same functionality as the <see cref="IPrinterMonitor"/> interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("55974542-127E-46C0-9794-7A32D927B3B9")]
    [global::System.Runtime.InteropServices.ComSourceInterfacesAttribute("TORMENEX.easyPDF7.Interop.EasyPDFPrinter._IPrinterMonitorEvents\0\0")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class PrinterMonitorClass : IPrinterMonitor, PrinterMonitor, _IPrinterMonitorEvents_Event
    {
        /// <summary>
        ///  IPrinterMonitor::GetConversionResultMessage
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)
        ]
        public virtual extern  string GetConversionResultMessage([global::System.Runtime.InteropServices.In] prnConversionResult Result);

        /// <summary>
        ///  IPrinterMonitor::GetPrinterResultMessage
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)
        ]
        public virtual extern  string GetPrinterResultMessage([global::System.Runtime.InteropServices.In] prnPrinterResult Result);
    }
}
