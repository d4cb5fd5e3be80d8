/*
 * Wraps a COM class whose single extern member is dispatched by the runtime to native code.
 * Creating the class creates the COM object named by its Guid.
 */
namespace WelraVan
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComImport, TypeLibType(TypeLibTypeFlags.FAppObject | TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FPreDeclId), ClassInterface(ClassInterfaceType.None), Guid("DF696351-8365-48B3-9EF1-8EFF464E0C32")]
    public class xnMD5Class : _xnMD5, xnMD5
    {
        // Methods
        [DispId(0x60030010)]
        [return: MarshalAs(UnmanagedType.BStr)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern string xnMD5([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sValue);
    }
}
