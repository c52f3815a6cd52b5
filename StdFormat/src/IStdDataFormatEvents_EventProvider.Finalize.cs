namespace StdFormat {
    using System.Threading;

    internal sealed partial class IStdDataFormatEvents_EventProvider {

        /// <summary>
        /// Unadvises every sink still connected and drops the connection point and the sink list,
        /// under the same lock as add and remove.
        /// </summary>
        public void Finalize() {
            Monitor.Enter(this);
            try {
                if ((m_ConnectionPoint != null)) {
                    foreach (IStdDataFormatEvents_SinkHelper sinkHelper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(sinkHelper.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            finally {
                Monitor.Exit(this);
            }
        }
    }
}
