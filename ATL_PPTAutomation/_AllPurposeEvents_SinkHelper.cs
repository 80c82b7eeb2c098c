/*
 * Gives the AllPurpose COM class its event plumbing: an empty dispatch source interface, a hidden
 * sink class, and a provider that holds the object's IConnectionPointContainer. The constructor
 * only stores the container, so Init must run before m_ConnectionPoint or m_aEventSinkHelpers is
 * read, because nothing else assigns them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ATL_PPTAutomation
{
    /// <summary>
    /// The event source interface. Its sink helper below has no sink method, so it has no members.
    /// </summary>
    [Guid("DF47188F-B1DF-4A78-8F3B-174F8AFC0517"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IAllPurposeEvents { }
    [ComVisible(false)]
    public interface _IAllPurposeEvents_Event { }
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IAllPurposeEvents_SinkHelper : _IAllPurposeEvents
    {
        /// <summary>
        /// Starts at zero. IConnectionPoint.Advise returns an int cookie of this kind, and Unadvise
        /// needs the same value back.
        /// </summary>
        public int m_dwCookie;
        internal _IAllPurposeEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IAllPurposeEvents_EventProvider : _IAllPurposeEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            Guid g;
            byte[] bytes = { 0x8f,0x18,0x47,0xdf,0xdf,0xb1,0x78,0x4a,0x8f,0x3b,0x17,0x4f,0x8a,0xfc,0x5,0x17 };
            g = new Guid(bytes);
            // Looks up the connection point for the interface ID built from the byte array. A
            // failed lookup throws, which leaves both fields below unset.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IAllPurposeEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // Invoking Object.Finalize by reflection dispatches virtually, so any finalizer of
            // this type runs now; SuppressFinalize then keeps the GC from running it a second
            // time.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
