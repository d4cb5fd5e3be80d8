/*
 * Declares a one-method COM dual interface that forwards a string by reference as a BSTR, so the
 * callee may overwrite the caller's variable, and returns a BSTR.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace WelraVan
{
    [ComImport, Guid("3B70EAF3-393B-433A-A44A-BAABA7CE075E"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable)]
    public interface _xnMD5
    {
        [DispId(1610809360)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
