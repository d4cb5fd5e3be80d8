namespace ConceptComTimeSurvey
{
    using System;
    using System.Runtime.InteropServices;

    internal sealed partial class __cptTimeSurveyQty_EventProvider
    {
        public void Finalize()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        int count = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < count; i++)
                        {
                            __cptTimeSurveyQty_SinkHelper sinkHelper = (__cptTimeSurveyQty_SinkHelper)this.m_aEventSinkHelpers[i];
                            this.m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
