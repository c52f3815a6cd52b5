/*
 * Receives COM event calls on behalf of the provider and forwards each one to a .NET delegate.
 * Each instance sets only the delegate for the event it was created for; its other two methods do
 * nothing.
 */
namespace StdFormat {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    internal sealed class  IStdDataFormatEvents_SinkHelper : IStdDataFormatEvents {
        public IStdDataFormatEvents_ChangedEventHandler m_ChangedDelegate;
        public IStdDataFormatEvents_UnFormatEventHandler m_UnFormatDelegate;
        public IStdDataFormatEvents_FormatEventHandler m_FormatDelegate;
        /// <summary>
        /// Cookie returned by Advise; the provider passes it to Unadvise to disconnect this sink.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// A null delegate makes the call a no-op, so events that reach this sink before its
        /// delegate is set are dropped.
        /// </summary>
        public void  Changed() {
            if ((this.m_ChangedDelegate != null)) {
                m_ChangedDelegate();
                return;
            }
        }

        public void  UnFormat(StdDataValue dataValue) {
            if ((this.m_UnFormatDelegate != null)) {
                m_UnFormatDelegate(dataValue);
                return;
            }
        }
        
        public void  Format(StdDataValue dataValue) {
            if ((this.m_FormatDelegate != null)) {
                m_FormatDelegate(dataValue);
                return;
            }
        }
        
        internal IStdDataFormatEvents_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
            this.m_UnFormatDelegate = null;
            this.m_FormatDelegate = null;
        }
    }

}
