namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class __xnDialogs_EventProvider
    {
        // Methods
        public void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    int index = 0;
                    while (index < count)
                    {
                        __xnDialogs_SinkHelper helper = (__xnDialogs_SinkHelper) this.m_aEventSinkHelpers[index];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        index++;
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
