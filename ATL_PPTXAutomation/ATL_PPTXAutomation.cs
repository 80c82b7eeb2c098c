/*
 * Declares the managed interop types for a COM server that exposes three objects: Common,
 * ShapeMgmt and SlideMgmt. Each object has three pieces: an IUnknown-based method interface, a
 * coclass interface that lets `new` create the matching ...Class, and a source interface whose
 * single StartAutomation callback appears as a parameterless .NET event. Subscribing to that event
 * goes through the ComEventInterface attribute to the matching EventProvider. The provider keeps
 * the object's IConnectionPointContainer from its constructor, and its Init looks up the
 * connection point and sets up a sink list. Method calls go straight through the runtime callable
 * wrapper, and path arguments travel as BSTR strings.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace ATL_PPTXAutomation {
    /// <summary>
    /// Takes no arguments because the StartAutomation callback carries no data from the server.
    /// </summary>
    public delegate void _IShapeMgmtEvents_StartAutomationEventHandler();
    /// <summary>
    /// Outgoing interface the ShapeMgmt object calls. ComVisible(false) keeps it out of what this
    /// assembly exposes to COM.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType((short) 1)]
    [ComConversionLoss]
    [Guid("6EABF5AF-655E-41F5-8B00-5FFAEB26C815")]
    public interface _IShapeMgmtEvents {
        /// <summary>
        /// DispId 1 is the dispatch id that matches the callback. Changing it would stop incoming
        /// calls from reaching this method.
        /// </summary>
        [DispId(1)]
        void StartAutomation();
    }

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed partial class _IShapeMgmtEvents_SinkHelper: _IShapeMgmtEvents {
        public int m_dwCookie;
        /// <summary>
        /// The constructor is internal, so only this assembly can create sinks; the cookie starts
        /// at zero.
        /// </summary>
        internal _IShapeMgmtEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }

    /// <summary>
    /// Event view of the shape source interface, merged into the ShapeMgmt coclass interface so
    /// callers subscribe with += and -=.
    /// </summary>
    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface _IShapeMgmtEvents_Event {
        event _IShapeMgmtEvents_StartAutomationEventHandler StartAutomation;
    }

    internal sealed partial class _IShapeMgmtEvents_EventProvider: _IShapeMgmtEvents_Event, IDisposable {
        /// <summary>
        /// Set by casting the RCW in the constructor. That cast queries the COM object and throws
        /// InvalidCastException if the object lacks IConnectionPointContainer.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null until Init runs, which creates it empty.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Also null until Init has run.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Needs the container set by the constructor; otherwise the first call below throws
        /// NullReferenceException.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp_ConnectionPoint = null;
            // The 16 bytes form the IID of the outgoing interface requested from the container.
            Guid tmp_uuid = new Guid(new Byte[] {160, 170, 188, 235, 82, 97, 25, 64, 177, 252, 180, 55, 33, 93, 41, 59});
            // The ComTypes FindConnectionPoint is not PreserveSig. A server without this
            // connection point therefore raises a COMException here instead of returning null.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            // Replaces any earlier list, so running Init again drops previously stored sinks.
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Only the container is stored here; the connection point and sink list come from Init.
        /// </summary>
        public _IShapeMgmtEvents_EventProvider(Object RCWofIShapeMgmt) {
            m_ConnectionPointContainer = ((IConnectionPointContainer) RCWofIShapeMgmt);
        }
        public void Dispose() {
            // Invokes Finalize on this instance through reflection, which dispatches virtually to
            // any override.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Stops the collector from running the finalizer a second time after the explicit call
            // above.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Parameterless, like the shape delegate, since the slide callback carries no data.
    /// </summary>
    public delegate void _ISlideMgmtEvents_StartAutomationEventHandler();
    [ComVisible(false)]
    [TypeLibType((short) 1)]
    [ComConversionLoss]
    [Guid("9B557723-610E-4387-81F8-00C323CFA056")]
    public interface _ISlideMgmtEvents {
        /// <summary>
        /// Dispatch id 1 ties this method to the slide object's callback.
        /// </summary>
        [DispId(1)]
        void StartAutomation();
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _ISlideMgmtEvents_SinkHelper: _ISlideMgmtEvents {
        public int m_dwCookie;
        /// <summary>
        /// Internal constructor: sinks are created only inside this assembly, with the cookie at
        /// zero.
        /// </summary>
        internal _ISlideMgmtEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }

    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface _ISlideMgmtEvents_Event {
        event _ISlideMgmtEvents_StartAutomationEventHandler StartAutomation;
    }

    internal sealed partial class _ISlideMgmtEvents_EventProvider: _ISlideMgmtEvents_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        /// <summary>
        /// Same sequence as the shape provider, but the 16 IID bytes select the slide source
        /// interface.
        /// </summary>
        private void Init() {
            IConnectionPoint tmp_ConnectionPoint = null;
            Guid tmp_uuid = new Guid(new Byte[] {163, 121, 80, 14, 156, 71, 132, 75, 178, 143, 95, 165, 82, 128, 118, 218});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        public _ISlideMgmtEvents_EventProvider(Object RCWofISlideMgmt) {
            // Throws InvalidCastException if the wrapped object does not support
            // IConnectionPointContainer.
            m_ConnectionPointContainer = ((IConnectionPointContainer) RCWofISlideMgmt);
        }
        public void Dispose() {
            // Reflection call to Finalize followed by SuppressFinalize, as in the shape provider.
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    public delegate void _ICommonEvents_StartAutomationEventHandler();
    [ComVisible(false)]
    [TypeLibType((short) 1)]
    [ComConversionLoss]
    [Guid("20038412-6FD0-42C9-B3F5-F91298166F82")]
    public interface _ICommonEvents {
        /// <summary>
        /// Dispatch id 1 ties this method to the Common object's callback.
        /// </summary>
        [DispId(1)]
        void StartAutomation();
    }

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed partial class _ICommonEvents_SinkHelper: _ICommonEvents {
        public int m_dwCookie;
        internal _ICommonEvents_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }

    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface _ICommonEvents_Event {
        event _ICommonEvents_StartAutomationEventHandler StartAutomation;
    }

    internal sealed partial class _ICommonEvents_EventProvider: _ICommonEvents_Event, IDisposable {
        private IConnectionPointContainer m_ConnectionPointContainer;
        private ArrayList m_aEventSinkHelpers;
        private IConnectionPoint m_ConnectionPoint;
        private void Init() {
            IConnectionPoint tmp_ConnectionPoint = null;
            // IID bytes for the Common source interface; the container must be set before this
            // lookup.
            Guid tmp_uuid = new Guid(new Byte[] {237, 228, 128, 224, 105, 177, 37, 78, 145, 233, 112, 74, 17, 221, 46, 54});
            m_ConnectionPointContainer.FindConnectionPoint(ref tmp_uuid, out tmp_ConnectionPoint);
            m_ConnectionPoint = tmp_ConnectionPoint;
            m_aEventSinkHelpers = new ArrayList();
        }
        /// <summary>
        /// Stores only the container; Init must run before the connection point or sink list exist.
        /// </summary>
        public _ICommonEvents_EventProvider(Object RCWofICommon) {
            m_ConnectionPointContainer = ((IConnectionPointContainer) RCWofICommon);
        }
        public void Dispose() {
            typeof(object).GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// Methods map to vtable slots in declared order, so reordering or inserting members would call
    /// the wrong native method. Each returns void, so a failing HRESULT surfaces as an exception.
    /// </summary>
    [ComImport]
    [Guid("CDEF29A3-4D69-44BA-B737-B226B990D866")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICommon {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAutomation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCopyAsPPTX([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationFileNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveCopyAsPPT([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add3DRotationForAllShapes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachPresentation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PublishPresentationToThePath([MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ChangeDelayTimeOfMainsequenceItems();
    }

    /// <summary>
    /// Shares its GUID with CommonClass. CoClass makes `new Common()` create a CommonClass, and
    /// ComEventInterface routes event += and -= to _ICommonEvents_EventProvider.
    /// </summary>
    [ComImport]
    [Guid("2D977AA6-D9CE-4B1C-8779-9BB38F3BFDCC")]
    [TypeLibType((short) 18)]
    [CoClass(typeof(CommonClass))]
    [ComEventInterface(typeof(_ICommonEvents), typeof(_ICommonEvents_EventProvider))]
    public interface Common : ICommon, _ICommonEvents_Event {
    }

    /// <summary>
    /// ComSourceInterfaces names the outgoing interface in full; entries are separated by, and the
    /// list ends with, null characters.
    /// </summary>
    [ComImport]
    [Guid("2D977AA6-D9CE-4B1C-8779-9BB38F3BFDCC")]
    [ComSourceInterfaces("ATL_PPTXAutomation._ICommonEvents\0\0")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((short) 2)]
    public class CommonClass: ICommon, Common, _ICommonEvents_Event {
        /// <summary>
        /// Implemented explicitly because the event with the same name takes the public member
        /// name; call the method through ICommon.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ICommon.StartAutomation();
        /// <summary>
        /// The runtime supplies add and remove for this extern event on the COM class.
        /// </summary>
        public virtual extern event _ICommonEvents_StartAutomationEventHandler StartAutomation;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCopyAsPPTX([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationFileNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveCopyAsPPT([MarshalAs(UnmanagedType.BStr)] string bstrPresentationNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add3DRotationForAllShapes();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DetachPresentation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Save();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void PublishPresentationToThePath([MarshalAs(UnmanagedType.BStr)] string newVal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ChangeDelayTimeOfMainsequenceItems();
    }

    /// <summary>
    /// Its first three slots have the same signatures as ISlideMgmt's, but the interfaces have
    /// different GUIDs and must each be reached through their own type.
    /// </summary>
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("7E90CCDB-6E3A-4188-AF57-EC3B46E12366")]
    public interface IShapeMgmt {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAutomation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationFileNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachPresentation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SaveTextAsPNG(int iWidth_in, int iHeight_in, int iSaveType);
    }

    /// <summary>
    /// Coclass interface: `new ShapeMgmt()` creates ShapeMgmtClass, and its event goes through
    /// _IShapeMgmtEvents_EventProvider.
    /// </summary>
    [ComImport]
    [Guid("3EB13F55-6A4D-42FB-AF49-C104BC6B8E45")]
    [CoClass(typeof(ShapeMgmtClass))]
    [TypeLibType((short) 18)]
    [ComEventInterface(typeof(_IShapeMgmtEvents), typeof(_IShapeMgmtEvents_EventProvider))]
    public interface ShapeMgmt: IShapeMgmt, _IShapeMgmtEvents_Event {
    }

    [ComImport]
    [Guid("3EB13F55-6A4D-42FB-AF49-C104BC6B8E45")]
    [TypeLibType((short) 2)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces("ATL_PPTXAutomation._IShapeMgmtEvents\0\0")]
    public class ShapeMgmtClass: IShapeMgmt, ShapeMgmt, _IShapeMgmtEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IShapeMgmt.StartAutomation();
        public virtual extern event _IShapeMgmtEvents_StartAutomationEventHandler StartAutomation;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationFileNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DetachPresentation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void SaveTextAsPNG(int iWidth_in, int iHeight_in, int iSaveType);
    }

    /// <summary>
    /// Same vtable-order rule as the other method interfaces: the declared order must match the
    /// native interface.
    /// </summary>
    [ComImport]
    [Guid("AB0B8C7E-50D2-4D32-BE78-6E587BEC6FA9")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISlideMgmt {
        [MethodImpl(MethodImplOptions.InternalCall)]
        void StartAutomation();
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationFileNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DetachPresentation();
    }

    /// <summary>
    /// `new SlideMgmt()` creates SlideMgmtClass through CoClass, and subscriptions go to
    /// _ISlideMgmtEvents_EventProvider.
    /// </summary>
    [ComImport]
    [CoClass(typeof(SlideMgmtClass))]
    [Guid("D9B7D8F9-FE9A-4E1F-8083-E3FCA63D745A")]
    [ComEventInterface(typeof(_ISlideMgmtEvents), typeof(_ISlideMgmtEvents_EventProvider))]
    [TypeLibType((short) 18)]
    public interface SlideMgmt: ISlideMgmt, _ISlideMgmtEvents_Event {
    }

    [ComImport]
    [Guid("D9B7D8F9-FE9A-4E1F-8083-E3FCA63D745A")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType((short) 2)]
    [ComSourceInterfaces("ATL_PPTXAutomation._ISlideMgmtEvents\0\0")]
    public class SlideMgmtClass: ISlideMgmt, SlideMgmt, _ISlideMgmtEvents_Event {
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void ISlideMgmt.StartAutomation();
        public virtual extern event _ISlideMgmtEvents_StartAutomationEventHandler StartAutomation;
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AttachPresentation([MarshalAs(UnmanagedType.BStr)] string bstrPresentationFileNameWithFullPath_in);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void DetachPresentation();
    }
}
