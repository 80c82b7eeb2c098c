/*
 * Sets up events for _ISlideMgmtEvents: the source interface is empty and IDispatch-based, a
 * hidden sealed sink class implements it, and a provider wraps the connection point container. The
 * constructor only keeps the container; Init is the sole place that sets m_ConnectionPoint and
 * creates the sink list, so Init has to be called before those are read.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ATL_PPTAutomation
{
    /// <summary>
    /// The event source interface. Its sink helper below has no sink method, so it has no members.
    /// </summary>
    [Guid("E309DD3F-B938-4F5A-8EB6-D728D31C1BA3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ISlideMgmtEvents { }
    [ComVisible(false)]
    public interface _ISlideMgmtEvents_Event { }
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ISlideMgmtEvents_SinkHelper : _ISlideMgmtEvents
    {
        /// <summary>
        /// Initialised to zero. It matches the int cookie type that IConnectionPoint.Advise returns
        /// and Unadvise expects.
        /// </summary>
        public int m_dwCookie;
        internal _ISlideMgmtEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _ISlideMgmtEvents_EventProvider : _ISlideMgmtEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            Guid g;
            byte[] bytes = { 0x3f,0xdd,0x9,0xe3,0x38,0xb9,0x5a,0x4f,0x8e,0xb6,0xd7,0x28,0xd3,0x1c,0x1b,0xa3 };
            g = new Guid(bytes);
            // Uses the Guid built from the byte array as the key. If no connection point matches,
            // the call throws before m_ConnectionPoint is set.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _ISlideMgmtEvents_EventProvider(object container)
        {
            // Throws InvalidCastException if the given object does not implement
            // IConnectionPointContainer; no lookup happens at this point.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
