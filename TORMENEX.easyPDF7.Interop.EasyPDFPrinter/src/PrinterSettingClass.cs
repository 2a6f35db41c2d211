/*
 * Exposes a COM object to .NET code as an imported class whose members are extern InternalCall
 * stubs with no managed body, so each call is forwarded by COM interop to the object created for
 * the class GUID. Besides a handful of whole-object calls and the paper and digital-ID members,
 * most members come in get_/set_ pairs that read or write one entry of an indexed watermark or
 * stamp setting, with the entry picked by the Index argument. No argument is checked in managed
 * code, so each value reaches the COM object as given, and every DispId and MarshalAs attribute
 * has to keep matching that object's type library.
 */
namespace TORMENEX.easyPDF7.Interop.EasyPDFPrinter
{

    /// <summary>
    /// The strongly-typed class which has the same functionality as the <see cref="IPrinterSetting"/> interface.
    /// </summary>
    [global::System.Runtime.InteropServices.ComImport]
    [global::System.Runtime.InteropServices.GuidAttribute("4DF727EC-FF82-42D1-82C4-CA568D78B346")]
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    public partial class PrinterSettingClass : IPrinterSetting, PrinterSetting
    {
        /// <summary>
        ///  IPrinterSetting::Reset
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(1)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Reset();

        /// <summary>
        ///  IPrinterSetting::Update
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(2)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Update();

        /// <summary>
        ///  IPrinterSetting::Save
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(3)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void Save();

        /// <summary>
        ///  IPrinterSetting::ShowPropertiesDialog
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(4)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void ShowPropertiesDialog(
            [global::System.Runtime.InteropServices.Optional,
                global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
            object HwndParent);

        /// <summary>
        ///  IPrinterSetting::WatermarkText
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)
        ]
        public virtual extern  string get_WatermarkText([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the text of the watermark entry selected by Index. It carries DispId 21, the same
        /// number as get_WatermarkText, because a COM dispatch interface gives a property's read
        /// and write one DISPID and tells them apart by the kind of invoke; if the two numbers
        /// drift apart, a late-bound write would no longer reach this property. The value goes
        /// across marshaled as a BSTR.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(21)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkText([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkFontName
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)
        ]
        public virtual extern  string get_WatermarkFontName([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the font name for the watermark entry at Index, sharing DispId 22 with its
        /// getter. Neither Index nor the name is checked in managed code. When the COM object
        /// reports a failing HRESULT, the runtime turns it into an exception thrown from this call,
        /// since the method is not marked PreserveSig, so callers see failures as exceptions rather
        /// than as return codes.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(22)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkFontName([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkFontSize
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_WatermarkFontSize([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the watermark font size at Index as a plain 32-bit integer under DispId 23. No
        /// conversion or clamping happens on the managed side, so zero or a negative number is sent
        /// exactly as given and any limit is enforced, if at all, by the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(23)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkFontSize([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] int pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkColor
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")
        ]
        public virtual extern  uint get_WatermarkColor([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the watermark color at Index under DispId 24; the ComAliasName marks the uint as
        /// an OLE_COLOR, and its 32 bits pass through unchanged. With a zero high byte the layout
        /// is 0x00BBGGRR, so pure red is 0x000000FF and pure green 0x0000FF00. A
        /// System.Drawing.Color.ToArgb result is ordered differently: red gives 0xFFFF0000, with
        /// alpha in the high byte and red where blue belongs, so it must be rearranged before it is
        /// passed.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(24)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkColor([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In,
            global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkAngle
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_WatermarkAngle([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the watermark angle at Index under DispId 25, the DispId its getter also uses.
        /// The int is sent as is: values such as 370 or -10 are not reduced to a 0 to 359 range
        /// here, so whether they are accepted or wrapped depends on the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(25)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkAngle([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] int pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkFirstPageOnly
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_WatermarkFirstPageOnly([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the first-page-only flag of the watermark at Index, sharing DispId 26 with
        /// get_WatermarkFirstPageOnly. The interop marshaler converts the bool into the COM boolean
        /// form on the way in, so callers pass an ordinary true or false.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(26)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkFirstPageOnly([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] bool pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkZOrder
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnWmarkZOrder get_WatermarkZOrder([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the z-order of the watermark at Index under DispId 27. The prnWmarkZOrder enum
        /// crosses as its underlying integer, and C# lets any integer be cast to an enum, so a
        /// value such as (prnWmarkZOrder)99 compiles and is forwarded unchecked; only the COM
        /// object can refuse it.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(27)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkZOrder([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] prnWmarkZOrder pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkOutlineOnly
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_WatermarkOutlineOnly([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the outline-only flag of the watermark at Index, with DispId 28 shared with its
        /// getter. Like every extern stub in this class, the call has no managed body and no cache,
        /// so setting the same value twice still makes two calls into the COM object.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(28)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkOutlineOnly([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] bool pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkHPosition
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnWmarkHPosition get_WatermarkHPosition([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the horizontal placement of the watermark at Index as a prnWmarkHPosition value
        /// under DispId 29. This enum is distinct from prnStampHPosition, so a stamp position
        /// cannot be passed here without an explicit cast, which keeps watermark and stamp settings
        /// from being mixed by accident.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(29)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkHPosition([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] prnWmarkHPosition pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkVPosition
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnWmarkVPosition get_WatermarkVPosition([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the vertical placement of the watermark at Index as a prnWmarkVPosition value,
        /// sharing DispId 30 with get_WatermarkVPosition. As with the horizontal setter, the value
        /// is forwarded in its integer form, with no managed check against the enum's named
        /// members.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(30)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkVPosition([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] prnWmarkVPosition pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkTextAlignment
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnWmarkAlignment get_WatermarkTextAlignment([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the text alignment of the watermark at Index under DispId 31, using the
        /// prnWmarkAlignment enum. Because read and write share one DispId, a client calling
        /// through IDispatch by number reaches both halves of the property with 31 and selects the
        /// direction by the invoke kind alone.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(31)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkTextAlignment([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] prnWmarkAlignment pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkHOffset
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  double get_WatermarkHOffset([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the horizontal offset of the watermark at Index under DispId 32 as an 8-byte IEEE
        /// double. No validation happens here, so NaN, infinity or a negative offset is passed to
        /// the COM object exactly as given.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(32)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkHOffset([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] double pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkVOffset
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  double get_WatermarkVOffset([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the vertical offset of the watermark at Index, with DispId 33 shared with its
        /// getter. The double is passed by value, so a value read from get_WatermarkVOffset and
        /// written back unchanged arrives as the same 64-bit number.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(33)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkVOffset([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] double pVal);

        /// <summary>
        ///  IPrinterSetting::WatermarkOpacity
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_WatermarkOpacity([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the opacity of the watermark at Index under DispId 34 as a 32-bit integer. The
        /// managed side imposes no range, so a value like 150 or -1 is forwarded unchanged, and the
        /// COM object alone decides what it means.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(34)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_WatermarkOpacity([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] int pVal);

        /// <summary>
        ///  IPrinterSetting::Stamp
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_Stamp([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the on or off flag of the stamp entry at Index, sharing DispId 36 with get_Stamp.
        /// Stamp members take their own Index, passed as an int just like the watermark ones;
        /// nothing in this class ties the stamp and watermark index ranges together.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(36)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_Stamp([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] bool pVal);

        /// <summary>
        ///  IPrinterSetting::StampFileName
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)
        ]
        public virtual extern  string get_StampFileName([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the file name used by the stamp at Index under DispId 37, marshaled as a BSTR.
        /// The string is only handed over; nothing here checks that the path exists or is well
        /// formed, so a bad path surfaces, if at all, as an exception raised from a failing
        /// HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(37)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampFileName([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string pVal);

        /// <summary>
        ///  IPrinterSetting::StampHPosition
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnStampHPosition get_StampHPosition([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the horizontal placement of the stamp at Index as a prnStampHPosition value under
        /// DispId 38, the number its getter also carries. Any integer cast to the enum reaches the
        /// COM object unchanged.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(38)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampHPosition([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] prnStampHPosition pVal);

        /// <summary>
        ///  IPrinterSetting::StampVPosition
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnStampVPosition get_StampVPosition([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the vertical placement of the stamp at Index as a prnStampVPosition value under
        /// DispId 39. A failure reported by the COM object comes back as a .NET exception from this
        /// call rather than as a return value, because the signature returns void and is not marked
        /// PreserveSig.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(39)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampVPosition([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] prnStampVPosition pVal);

        /// <summary>
        ///  IPrinterSetting::StampZOrder
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  prnStampZOrder get_StampZOrder([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the z-order of the stamp at Index under DispId 40. It takes prnStampZOrder, an
        /// enum separate from prnWmarkZOrder, so a watermark z-order value compiles here only with
        /// an explicit cast.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(40)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampZOrder([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] prnStampZOrder pVal);

        /// <summary>
        ///  IPrinterSetting::StampFirstPageOnly
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool get_StampFirstPageOnly([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the first-page-only flag of the stamp at Index, sharing DispId 41 with
        /// get_StampFirstPageOnly so that both directions of the property resolve to one dispatch
        /// member.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(41)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampFirstPageOnly([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] bool pVal);

        /// <summary>
        ///  IPrinterSetting::StampHOffset
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  double get_StampHOffset([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the horizontal offset of the stamp at Index under DispId 42 as a double. Offsets
        /// and positions are separate members, and each write is an independent call, so nothing in
        /// this class constrains the order in which they are set.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(42)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampHOffset([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] double pVal);

        /// <summary>
        ///  IPrinterSetting::StampVOffset
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  double get_StampVOffset([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the vertical offset of the stamp at Index, with DispId 43 shared with its getter.
        /// The value is an 8-byte double forwarded without rounding or range checks, so a
        /// fractional value such as 12.5 reaches the COM object intact.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(43)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampVOffset([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] double pVal);

        /// <summary>
        ///  IPrinterSetting::StampTransparentColor
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [return:
            global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")
        ]
        public virtual extern  uint get_StampTransparentColor([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the transparent color of the stamp at Index under DispId 44, typed as an
        /// OLE_COLOR held in a uint. The same 0x00BBGGRR layout applies as for the watermark color:
        /// white is 0x00FFFFFF and pure blue is 0x00FF0000. A color built with Color.ToArgb needs
        /// its red and blue bytes swapped and its alpha byte cleared first.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(44)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampTransparentColor([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In,
            global::System.Runtime.InteropServices.ComAliasNameAttribute("stdole.OLE_COLOR")] uint pVal);

        /// <summary>
        ///  IPrinterSetting::StampZoom
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int get_StampZoom([global::System.Runtime.InteropServices.In] int Index);

        /// <summary>
        /// Writes the zoom of the stamp at Index under DispId 45 as a 32-bit integer. Zero and
        /// negative values are not filtered here; as with the other setters in this class, a
        /// rejected value shows up only as an exception from a failing HRESULT.
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(45)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void set_StampZoom([global::System.Runtime.InteropServices.In] int Index, [global::System.Runtime.InteropServices.In] int pVal);

        /// <summary>
        ///  IPrinterSetting::SignatureCreateDigitalID
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(68)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void SignatureCreateDigitalID([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IDFileName, [global::System.Runtime.InteropServices.In,
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IDPassword, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Name, [global::System.Runtime.InteropServices.In,
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Country, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OrganizationName, [global::System.Runtime.InteropServices.In,
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string OrganizationUnit, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string Email, [global::System.Runtime.InteropServices.In] prnSigKeyLength KeyLength);

        /// <summary>
        ///  IPrinterSetting::SignatureExportCertificate
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(69)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void SignatureExportCertificate([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string CertificateFileName, [global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IDFileName, [global::System.Runtime.InteropServices.In,
            global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string IDPassword);

        /// <summary>
        ///  IPrinterSetting::CreatePaper
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(205)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void CreatePaper([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PaperName, [global::System.Runtime.InteropServices.In] double Width, [global::System.Runtime.InteropServices.In] double Height);

        /// <summary>
        ///  IPrinterSetting::DeletePaper
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(206)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  void DeletePaper([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PaperName);

        /// <summary>
        ///  IPrinterSetting::GetPaperSize
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(207)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  int GetPaperSize([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PaperName);

        /// <summary>
        ///  IPrinterSetting::IsPaperAvailable
        /// </summary>
        [global::System.Runtime.InteropServices.DispIdAttribute(208)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        public virtual extern  bool IsPaperAvailable([global::System.Runtime.InteropServices.In, global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.BStr)] string PaperName);
    }
}
