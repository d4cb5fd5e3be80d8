namespace WelraVan
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    internal sealed partial class __xnTimer_EventProvider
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
                        __xnTimer_SinkHelper helper = (__xnTimer_SinkHelper) this.m_aEventSinkHelpers[index];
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
