namespace WelraVan
{
    using System.Runtime.InteropServices;

    public enum xn_eSystemMetrics
    {
    }

    [ComImport, Guid("B6F75AEF-CC14-40CA-83E2-1E3C44C70580"), CoClass(typeof(xnGuiXPClass))]
    public interface xnGuiXP : _xnGuiXP
    {
    }

    [ComImport, Guid("3B70EAF3-393B-433A-A44A-BAABA7CE075E"), CoClass(typeof(xnMD5Class))]
    public interface xnMD5 : _xnMD5
    {
    }

    [ComEventInterface(typeof(__xnDialogs), typeof(__xnDialogs_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __xnDialogs_Event
    {
        // Methods
        void add_WMCommand(__xnDialogs_WMCommandEventHandler handler);
        void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler);
        void add_InitDialog(__xnDialogs_InitDialogEventHandler handler);
        void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler);
        void add_FileChange(__xnDialogs_FileChangeEventHandler handler);
        void remove_FileChange(__xnDialogs_FileChangeEventHandler handler);
        void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler);
        void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler);
        void add_DialogOK(__xnDialogs_DialogOKEventHandler handler);
        void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler);
        void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler);
        void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler);
        void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler);
        void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler);
    }

    [ComEventInterface(typeof(__xnTimer), typeof(__xnTimer_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden), ComVisible(false)]
    public interface __xnTimer_Event
    {
        // Methods
        void add_OnTimer(__xnTimer_OnTimerEventHandler handler);
        void remove_OnTimer(__xnTimer_OnTimerEventHandler handler);
    }
}
