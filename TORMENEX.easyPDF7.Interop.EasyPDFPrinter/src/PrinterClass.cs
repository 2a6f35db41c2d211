namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{

    /// <summary>
    /// The strongly-typed class which has the same functionality as the <see cref="IPrinter"/> interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("4DD81177-5544-4900-9019-7E1FB2B7299B")]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute((short)2)]    
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class PrinterClass : IPrinter, Printer
    {
        /// <summary>
        ///  IPrinter::Initialize
        /// </summary>
        [global::System.Runtime.InteropServices.TypeLibFuncAttribute((short)0x40)]
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Initialize(
            [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            object Init);

        /// <summary>
        ///  IPrinter::GetFileExtensionOf
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)
        ]
        public virtual extern  string GetFileExtensionOf([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);

        /// <summary>
        ///  IPrinter::GetPrintJobTypeOf
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnPrintJobType GetPrintJobTypeOf([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName);
    }
}
