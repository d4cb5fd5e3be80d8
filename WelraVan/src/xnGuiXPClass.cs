/*
 * Declares a managed wrapper for a COM class. Constructing xnGuiXPClass creates the registered COM
 * object, and the runtime routes each extern call through the class's interfaces to native code,
 * so no member has a managed body. The marshalling attributes on each parameter control how
 * arguments and results cross that boundary.
 */
namespace WelraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The runtime uses this Guid as the class identifier when it creates the COM object. Because
    /// ClassInterface is None, no class interface is generated, so members are reached through the
    /// implemented interfaces.
    /// </summary>
    [Guid("4EFA61DF-ADC0-41CF-8D0F-D41AF7144B21")]
    [TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport]
    public class xnGuiXPClass : _xnGuiXP, xnGuiXP
    {
        // Methods
        [MethodImpl(MethodImplOptions.InternalCall)]
        [DispId(0x60030000)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string xnWhoCreatedMe();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030001)]
        public virtual extern bool xnXPInterfaceActive();

        [DispId(0x60030002), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern bool xnInitCommonControls();

        /// <summary>
        /// If a caller omits bVertical, the compiler inserts false at each call site. Colours and
        /// the device context handle cross as plain 32-bit integers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030003)]
        public virtual extern void xnDrawGradient([In] int hDC, [In] int lLeft, [In] int lTop, [In] int lRight, [In] int lBottom, [In] int lEndColour, [In] int lStartColour, [In] bool bVertical = false);

        /// <summary>
        /// The control object travels as an IDispatch reference in both directions, so the native
        /// side can replace the caller's variable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030004)]
        public virtual extern void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);

        /// <summary>
        /// If a caller omits them, lBckColor is passed as -1 and bResize as false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030005)]
        public virtual extern void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] int lBckColor = -1, [In] bool bResize = false);

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030006)]
        public virtual extern void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [MarshalAs(UnmanagedType.BStr), In] string sClassTheme, [In] int lPart);

        [DispId(0x60030007), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int xnGetFontsDPI();

        [DispId(0x60030008), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double xnGetAspectRatio();

        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x60030009)]
        public virtual extern int xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);

        /// <summary>
        /// dLeft and dTop go in and out: the caller's values reach the native call, and the values
        /// written there come back into the caller's variables.
        /// </summary>
        [DispId(0x6003000a), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
    }
}
