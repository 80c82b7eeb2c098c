/*
 * Provides the event plumbing for _IShapeMgmtEvents: an empty dispatch-only interface, a hidden
 * sealed sink class that implements it, and a provider that holds an IConnectionPointContainer.
 * The provider's constructor stores only the container; m_ConnectionPoint and m_aEventSinkHelpers
 * are set by Init alone, so Init must come first.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
namespace ATL_PPTAutomation
{
    /// <summary>
    /// The event source interface. Its sink helper below has no sink method, so it has no members.
    /// </summary>
    [Guid("5A995DED-CBD5-4E10-A109-FC09C2FBCDFA"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _IShapeMgmtEvents { }
    [ComVisible(false)]
    public interface _IShapeMgmtEvents_Event { }
    /// <summary>
    /// ClassInterface None stops the runtime from exposing a class interface for the sink, and
    /// FHidden marks the type as hidden in the type library.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class _IShapeMgmtEvents_SinkHelper : _IShapeMgmtEvents
    {
        public int m_dwCookie;
        internal _IShapeMgmtEvents_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
    internal sealed partial class _IShapeMgmtEvents_EventProvider : _IShapeMgmtEvents_Event, IDisposable
    {
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        private System.Collections.ArrayList m_aEventSinkHelpers;
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;
        private void Init()
        {
            System.Runtime.InteropServices.ComTypes.IConnectionPoint tmp;
            Guid g;
            byte[] bytes = { 0xED,0x5D,0x99,0x5A,0xD5,0xCB,0x10,0x4E,0xA1,0x9,0xFC,0x9,0xC2,0xFB,0xCD,0xFA };
            g = new Guid(bytes);
            // The lookup key is the Guid built from the 16 bytes above. A failing lookup raises an
            // exception before either field is assigned.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out tmp);
            this.m_ConnectionPoint = tmp;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        public _IShapeMgmtEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
        public void Dispose()
        {
            // Object.Finalize called through reflection still runs any override on this type;
            // SuppressFinalize then stops the GC from running it again.
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this, null);
            GC.SuppressFinalize(this);
        }
    }
}
