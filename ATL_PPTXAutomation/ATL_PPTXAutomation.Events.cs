using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices.ComTypes;

[assembly: InternalsVisibleTo("PowerFlashPoint.Tests")]

namespace ATL_PPTXAutomation {
    public sealed partial class _IShapeMgmtEvents_SinkHelper {
        /// <summary>
        /// The handler that the provider stored on this helper when it advised it.
        /// </summary>
        public _IShapeMgmtEvents_StartAutomationEventHandler m_StartAutomationDelegate;
        public void StartAutomation() {
            if (m_StartAutomationDelegate != null) {
                m_StartAutomationDelegate();
            }
        }
    }

    internal sealed partial class _IShapeMgmtEvents_EventProvider {
        /// <summary>
        /// Each handler gets a sink helper of its own, advised on the connection point.
        /// </summary>
        public event _IShapeMgmtEvents_StartAutomationEventHandler StartAutomation {
            add {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _IShapeMgmtEvents_SinkHelper helper = new _IShapeMgmtEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_StartAutomationDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            remove {
                for (int i = 0; m_aEventSinkHelpers != null && i < m_aEventSinkHelpers.Count; i++) {
                    _IShapeMgmtEvents_SinkHelper helper = (_IShapeMgmtEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_StartAutomationDelegate == value) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        m_aEventSinkHelpers.RemoveAt(i);
                        return;
                    }
                }
            }
        }
        ~_IShapeMgmtEvents_EventProvider() {
            try {
                if (m_ConnectionPoint != null) {
                    foreach (_IShapeMgmtEvents_SinkHelper helper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                }
            } catch (System.Exception) {
                // A finalizer must not throw: the native source may be gone already.
            }
        }
    }

    public sealed partial class _ISlideMgmtEvents_SinkHelper {
        /// <summary>
        /// The handler that the provider stored on this helper when it advised it.
        /// </summary>
        public _ISlideMgmtEvents_StartAutomationEventHandler m_StartAutomationDelegate;
        public void StartAutomation() {
            if (m_StartAutomationDelegate != null) {
                m_StartAutomationDelegate();
            }
        }
    }

    internal sealed partial class _ISlideMgmtEvents_EventProvider {
        /// <summary>
        /// Each handler gets a sink helper of its own, advised on the connection point.
        /// </summary>
        public event _ISlideMgmtEvents_StartAutomationEventHandler StartAutomation {
            add {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _ISlideMgmtEvents_SinkHelper helper = new _ISlideMgmtEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_StartAutomationDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            remove {
                for (int i = 0; m_aEventSinkHelpers != null && i < m_aEventSinkHelpers.Count; i++) {
                    _ISlideMgmtEvents_SinkHelper helper = (_ISlideMgmtEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_StartAutomationDelegate == value) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        m_aEventSinkHelpers.RemoveAt(i);
                        return;
                    }
                }
            }
        }
        ~_ISlideMgmtEvents_EventProvider() {
            try {
                if (m_ConnectionPoint != null) {
                    foreach (_ISlideMgmtEvents_SinkHelper helper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                }
            } catch (System.Exception) {
                // A finalizer must not throw: the native source may be gone already.
            }
        }
    }

    public sealed partial class _ICommonEvents_SinkHelper {
        /// <summary>
        /// The handler that the provider stored on this helper when it advised it.
        /// </summary>
        public _ICommonEvents_StartAutomationEventHandler m_StartAutomationDelegate;
        public void StartAutomation() {
            if (m_StartAutomationDelegate != null) {
                m_StartAutomationDelegate();
            }
        }
    }

    internal sealed partial class _ICommonEvents_EventProvider {
        /// <summary>
        /// Each handler gets a sink helper of its own, advised on the connection point.
        /// </summary>
        public event _ICommonEvents_StartAutomationEventHandler StartAutomation {
            add {
                if (m_ConnectionPoint == null) {
                    Init();
                }
                _ICommonEvents_SinkHelper helper = new _ICommonEvents_SinkHelper();
                m_ConnectionPoint.Advise(helper, out helper.m_dwCookie);
                helper.m_StartAutomationDelegate = value;
                m_aEventSinkHelpers.Add(helper);
            }
            remove {
                for (int i = 0; m_aEventSinkHelpers != null && i < m_aEventSinkHelpers.Count; i++) {
                    _ICommonEvents_SinkHelper helper = (_ICommonEvents_SinkHelper) m_aEventSinkHelpers[i];
                    if (helper.m_StartAutomationDelegate == value) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        m_aEventSinkHelpers.RemoveAt(i);
                        return;
                    }
                }
            }
        }
        ~_ICommonEvents_EventProvider() {
            try {
                if (m_ConnectionPoint != null) {
                    foreach (_ICommonEvents_SinkHelper helper in m_aEventSinkHelpers) {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    m_ConnectionPoint = null;
                }
            } catch (System.Exception) {
                // A finalizer must not throw: the native source may be gone already.
            }
        }
    }
}
