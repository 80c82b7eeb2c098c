/*
 * Supplies the event side of CommonClass. _ICommonEvents is an empty IDispatch source interface,
 * _ICommonEvents_SinkHelper is a hidden class that implements it, and _ICommonEvents_EventProvider
 * keeps the object's IConnectionPointContainer. Only Init fills m_ConnectionPoint and
 * m_aEventSinkHelpers, so it must run before either one is used.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ATL_PPTAutomation
{
    /// <summary>
    /// The event source interface. Its sink helper below has no sink method, so it has no members.
    /// </summary>
    [Guid("39EE216F-089A-480D-A45D-117B2A7A7D77"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _ICommonEvents { }
    [ComVisible(false)]
    public interface _ICommonEvents_Event { }
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _ICommonEvents_SinkHelper : _ICommonEvents
    {
        /// <summary>
        /// Zeroed by the constructor; it is sized for the int cookie that IConnectionPoint.Advise
        /// hands out and Unadvise takes back.
        /// </summary>
        public int m_dwCookie;
        internal _ICommonEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _ICommonEvents_EventProvider : _ICommonEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            Guid g;
            byte[] bytes = { 0x6f,0x21,0xee,0x39,0x9a,0x8,0xd,0x48,0xa4,0x5d,0x11,0x7b,0x2a,0x7a,0x7d,0x77 };
            g = new Guid(bytes);
            // Asks the container for the connection point matching the Guid made from the byte
            // array. If the container rejects it, the call throws and m_ConnectionPoint stays
            // unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _ICommonEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException when the object does not expose
            // IConnectionPointContainer.
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
