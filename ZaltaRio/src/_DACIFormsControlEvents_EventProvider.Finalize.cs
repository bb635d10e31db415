using System.Runtime.InteropServices;
using System.Threading;

namespace ZaltaRio
{
    internal sealed partial class _DACIFormsControlEvents_EventProvider
    {
        /// <summary>
        /// Called by Dispose: unadvises every sink still connected and releases the connection
        /// point, so no handler is called after the provider is gone.
        /// </summary>
        private void Finalize()
        {
            Monitor.Enter(this);
            try
            {
                if (m_ConnectionPoint != null)
                {
                    foreach (_DACIFormsControlEvents_SinkHelper sinkHelper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
