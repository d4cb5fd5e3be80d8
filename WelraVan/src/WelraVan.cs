namespace WelraVan
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Collections;
    using System.Threading;

    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __xnDialogs_SinkHelper : __xnDialogs
    {
        // Methods
        internal __xnDialogs_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_WMCommandDelegate = null;
            this.m_InitDialogDelegate = null;
            this.m_FileChangeDelegate = null;
            this.m_FolderChangeDelegate = null;
            this.m_DialogOKDelegate = null;
            this.m_TypeChangeDelegate = null;
            this.m_DialogCloseDelegate = null;
        }

        public void DialogClose()
        {
            if (this.m_DialogCloseDelegate != null)
            {
                this.m_DialogCloseDelegate();
            }
        }

        public void DialogOK(ref bool bCancel)
        {
            if (this.m_DialogOKDelegate != null)
            {
                this.m_DialogOKDelegate(ref bCancel);
            }
        }

        public void FileChange(int hDlg)
        {
            if (this.m_FileChangeDelegate != null)
            {
                this.m_FileChangeDelegate(hDlg);
            }
        }

        public void FolderChange(int hDlg)
        {
            if (this.m_FolderChangeDelegate != null)
            {
                this.m_FolderChangeDelegate(hDlg);
            }
        }

        public void InitDialog(int hDlg)
        {
            if (this.m_InitDialogDelegate != null)
            {
                this.m_InitDialogDelegate(hDlg);
            }
        }

        public void TypeChange(int hDlg)
        {
            if (this.m_TypeChangeDelegate != null)
            {
                this.m_TypeChangeDelegate(hDlg);
            }
        }

        public void WMCommand(int hDlg, ref int wParam, ref int lParam)
        {
            if (this.m_WMCommandDelegate != null)
            {
                this.m_WMCommandDelegate(hDlg, ref wParam, ref lParam);
            }
        }

        // Fields
        public int m_dwCookie;
        public __xnDialogs_DialogCloseEventHandler m_DialogCloseDelegate;
        public __xnDialogs_DialogOKEventHandler m_DialogOKDelegate;
        public __xnDialogs_FileChangeEventHandler m_FileChangeDelegate;
        public __xnDialogs_FolderChangeEventHandler m_FolderChangeDelegate;
        public __xnDialogs_InitDialogEventHandler m_InitDialogDelegate;
        public __xnDialogs_TypeChangeEventHandler m_TypeChangeDelegate;
        public __xnDialogs_WMCommandEventHandler m_WMCommandDelegate;
    }

    internal sealed partial class __xnDialogs_EventProvider : __xnDialogs_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        public __xnDialogs_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        private void Init()
        {
            Guid riid = new Guid("C7DD2F76-610E-4C11-B128-2DE2BA41A569");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogCloseDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_DialogOKDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FileChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_FolderChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_InitDialogDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_TypeChangeDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void add_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnDialogs_SinkHelper helper = new __xnDialogs_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_WMCommandDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_DialogClose(__xnDialogs_DialogCloseEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DialogCloseDelegate != null) && helper.m_DialogCloseDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_DialogOK(__xnDialogs_DialogOKEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_DialogOKDelegate != null) && helper.m_DialogOKDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_FileChange(__xnDialogs_FileChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_FileChangeDelegate != null) && helper.m_FileChangeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_FolderChange(__xnDialogs_FolderChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_FolderChangeDelegate != null) && helper.m_FolderChangeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_InitDialog(__xnDialogs_InitDialogEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_InitDialogDelegate != null) && helper.m_InitDialogDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_TypeChange(__xnDialogs_TypeChangeEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_TypeChangeDelegate != null) && helper.m_TypeChangeDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void remove_WMCommand(__xnDialogs_WMCommandEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_WMCommandDelegate != null) && helper.m_WMCommandDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }

    [Guid("AB3C50CF-4A24-4715-BDB6-FE683BBBEAE9")]
    public enum EShowHelpCommands
    {
        HELP_COMMAND = 0x102,
        HELP_CONTENTS = 3,
        HELP_CONTEXT = 1,
        HELP_CONTEXTPOPUP = 8,
        HELP_FINDER = 11,
        HELP_FORCEFILE = 9,
        HELP_HELPONHELP = 4,
        HELP_INDEX = 3,
        HELP_KEY = 0x101,
        HELP_MULTIKEY = 0x201,
        HELP_PARTIALKEY = 0x105,
        HELP_QUIT = 2,
        HELP_SETCONTENTS = 5,
        HELP_SETINDEX = 5,
        HELP_SETWINPOS = 0x203
    }

    [Guid("6ED3BF5E-6824-498E-97A2-ECC167BAF423")]
    public enum EShowHelpWindowPos
    {
        SW_HIDE = 0,
        SW_MAXIMIZE = 3,
        SW_MINIMIZE = 6,
        SW_SHOW = 5,
        SW_SHOWMAXIMIZED = 3,
        SW_SHOWMINIMIZED = 2,
        SW_SHOWMINNOACTIVE = 7,
        SW_SHOWNA = 8,
        SW_SHOWNOACTIVATE = 4,
        SW_SHOWNORMAL = 1
    }

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("C7DD2F76-610E-4C11-B128-2DE2BA41A569")]
    public interface __xnDialogs
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void WMCommand([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void InitDialog([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void FileChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void FolderChange([In] int hDlg);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void DialogOK([In, Out] ref bool bCancel);
        [DispId(6), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void TypeChange([In] int hDlg);
        [DispId(7), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DialogClose();
    }

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogCloseEventHandler();

    [ComVisible(false)]
    public delegate void __xnDialogs_DialogOKEventHandler([In, Out] ref bool bCancel);

    [ComVisible(false)]
    public delegate void __xnDialogs_FileChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_FolderChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_InitDialogEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_TypeChangeEventHandler([In] int hDlg);

    [ComVisible(false)]
    public delegate void __xnDialogs_WMCommandEventHandler([In] int hDlg, [In, Out] ref int wParam, [In, Out] ref int lParam);

    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FNonExtensible | TypeLibTypeFlags.FDispatchable), Guid("17AF1EF1-1020-4766-80AD-5D24DD012A82")]
    public interface __xnTimer
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnTimer();
    }

    [ComVisible(false)]
    public delegate void __xnTimer_OnTimerEventHandler();

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __xnTimer_SinkHelper : __xnTimer
    {
        // Methods
        internal __xnTimer_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnTimerDelegate = null;
        }

        public void OnTimer()
        {
            if (this.m_OnTimerDelegate != null)
            {
                this.m_OnTimerDelegate();
            }
        }

        // Fields
        public int m_dwCookie;
        public __xnTimer_OnTimerEventHandler m_OnTimerDelegate;
    }

    internal sealed partial class __xnTimer_EventProvider : __xnTimer_Event, IDisposable
    {
        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;

        // Methods
        public __xnTimer_EventProvider(object source)
        {
            this.m_ConnectionPointContainer = (IConnectionPointContainer) source;
        }

        private void Init()
        {
            Guid riid = new Guid("17AF1EF1-1020-4766-80AD-5D24DD012A82");
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                __xnTimer_SinkHelper helper = new __xnTimer_SinkHelper();
                this.m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_OnTimerDelegate = handler;
                this.m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                Monitor.Exit(this);
            }
        }

        public void Dispose()
        {
            this.Finalize();
            GC.SuppressFinalize(this);
        }

        public void remove_OnTimer(__xnTimer_OnTimerEventHandler handler)
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    if (0 < count)
                    {
                        while (true)
                        {
                            __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper) this.m_aEventSinkHelpers[index];
                            if ((helper.m_OnTimerDelegate != null) && helper.m_OnTimerDelegate.Equals(handler))
                            {
                                this.m_aEventSinkHelpers.RemoveAt(index);
                                this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                                if (count <= 1)
                                {
                                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                    this.m_ConnectionPoint = null;
                                    this.m_aEventSinkHelpers = null;
                                }
                            }
                            else
                            {
                                index++;
                                if (index < count)
                                {
                                    continue;
                                }
                            }
                            break;
                        }
                    }
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
