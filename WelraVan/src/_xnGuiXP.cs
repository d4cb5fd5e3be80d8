/*
 * Declares a COM dual interface whose methods have no managed body. The runtime forwards each call
 * to the COM object behind it, marshalling strings as BSTRs and object arguments as IDispatch
 * pointers. Callers obtain it by casting a COM object to this type, and the GUID must match that
 * object's interface for the cast to succeed.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WelraVan
{
	[ComImport(), Guid("B6F75AEF-CC14-40CA-83E2-1E3C44C70580"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
	public interface _xnGuiXP
	{
		/// <summary>
		/// Each DispId identifies its member for late-bound IDispatch calls, so changing one breaks
		/// dispatch to the matching COM method.
		/// </summary>
		[DispId(1610809344)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string xnWhoCreatedMe();
		[DispId(1610809345)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool xnXPInterfaceActive();
		[DispId(1610809346)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		bool xnInitCommonControls();
		/// <summary>
		/// The device context handle is passed as a 32-bit integer, and the caller gets false for
		/// bVertical when it leaves that argument out.
		/// </summary>
		[DispId(1610809347)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void xnDrawGradient([In] Int32 hDC, [In] Int32 lLeft, [In] Int32 lTop, [In] Int32 lRight, [In] Int32 lBottom, [In] Int32 lEndColour, [In] Int32 lStartColour, [In] bool bVertical = false);
		[DispId(1610809348)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void xnMakeTransparentControl([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object fControls);
		/// <summary>
		/// The form reference is marshalled both in and out, so the COM side may replace the
		/// caller's variable. When omitted, lBckColor is -1 and bResize is false.
		/// </summary>
		[DispId(1610809349)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void xnPreparaTabs([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object objForm, [In] Int32 lBckColor = -1, [In] bool bResize = false);
		[DispId(1610809350)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void xnApplyXpTheme([In, Out, MarshalAs(UnmanagedType.IDispatch)] ref object obj, [In, MarshalAs(UnmanagedType.BStr)] string sClassTheme, [In] Int32 lPart);
		[DispId(1610809351)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		Int32 xnGetFontsDPI();
		[DispId(1610809352)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		double xnGetAspectRatio();
		[DispId(1610809353)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		Int32 xnGetSystemMetrics([In] xn_eSystemMetrics iMetric);
		[DispId(1610809354)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void xnGetAbsolutePosition([In, MarshalAs(UnmanagedType.IDispatch)] object objControl, [In, Out] ref double dLeft, [In, Out] ref double dTop);
	}

}
