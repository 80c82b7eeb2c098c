/*
 * Drives the three StartAutomation event providers against an in-memory connection point. Adding a
 * handler must advise a sink, firing through that sink must reach the handler, and removing the
 * handler or disposing the provider must unadvise its cookies. All providers share one Source, so
 * cookies run 1, 2, 3 across them in the order handlers are added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices.ComTypes;
using ATL_PPTXAutomation;
using Xunit;

namespace PowerFlashPoint.Tests
{
    public class EventProviderTests
    {
        /// <summary>
        /// Stands in for the native component: a connection-point container with one connection
        /// point that keeps the advised sinks by cookie.
        /// </summary>
        sealed class Source : IConnectionPointContainer, IConnectionPoint
        {
            /// <summary>
            /// Advised sinks by cookie; the tests read them to fire events and to check that
            /// nothing is left.
            /// </summary>
            public readonly Dictionary<int, object> Sinks = new Dictionary<int, object>();
            int lastCookie;

            /// <summary>
            /// Every interface id gets this same point, so cookies from all providers come from one
            /// counter.
            /// </summary>
            public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) { ppCP = this; }
            public void Advise(object pUnkSink, out int pdwCookie) { pdwCookie = ++lastCookie; Sinks.Add(pdwCookie, pUnkSink); }
            /// <summary>
            /// Fails the test on an unknown or already removed cookie, which catches a double
            /// unadvise.
            /// </summary>
            public void Unadvise(int dwCookie) { Assert.True(Sinks.Remove(dwCookie)); }
            public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) { throw new NotSupportedException(); }
            public void GetConnectionInterface(out Guid pIID) { throw new NotSupportedException(); }
            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) { throw new NotSupportedException(); }
            public void EnumConnections(out IEnumConnections ppEnum) { throw new NotSupportedException(); }
        }

        [Fact]
        public void StartAutomationReachesTheHandlerUntilItIsRemoved()
        {
            Source source = new Source();
            int shapeCalls = 0, slideCalls = 0, commonCalls = 0;
            _IShapeMgmtEvents_StartAutomationEventHandler onShape = () => shapeCalls++;
            _ISlideMgmtEvents_StartAutomationEventHandler onSlide = () => slideCalls++;
            _ICommonEvents_StartAutomationEventHandler onCommon = () => commonCalls++;
            _IShapeMgmtEvents_EventProvider shape = new _IShapeMgmtEvents_EventProvider(source);
            _ISlideMgmtEvents_EventProvider slide = new _ISlideMgmtEvents_EventProvider(source);
            _ICommonEvents_EventProvider common = new _ICommonEvents_EventProvider(source);

            shape.StartAutomation += onShape;
            slide.StartAutomation += onSlide;
            // Sinks 1, 2 and 3 are the helpers of shape, slide and common, added in that order;
            // calling them stands in for the native side raising the event.
            common.StartAutomation += onCommon;
            ((_IShapeMgmtEvents)source.Sinks[1]).StartAutomation();
            ((_ISlideMgmtEvents)source.Sinks[2]).StartAutomation();
            ((_ICommonEvents)source.Sinks[3]).StartAutomation();
            Assert.Equal(new[] { 1, 1, 1 }, new[] { shapeCalls, slideCalls, commonCalls });

            shape.StartAutomation -= onShape;
            slide.StartAutomation -= onSlide;
            common.StartAutomation -= onCommon;
            // Removal matches the helper holding the same delegate and unadvises its cookie, so
            // all three are gone.
            Assert.Empty(source.Sinks);
        }

        [Fact]
        public void DisposeUnadvisesTheSinksStillHeld()
        {
            Source source = new Source();
            _IShapeMgmtEvents_EventProvider shape = new _IShapeMgmtEvents_EventProvider(source);
            _ICommonEvents_EventProvider common = new _ICommonEvents_EventProvider(source);
            _ISlideMgmtEvents_EventProvider slide = new _ISlideMgmtEvents_EventProvider(source);
            shape.StartAutomation += () => { };
            // Two distinct lambdas get two helpers: shape holds cookies 1 and 2, common 3 and
            // slide 4.
            shape.StartAutomation += () => { };
            common.StartAutomation += () => { };
            slide.StartAutomation += () => { };

            shape.Dispose();
            // Disposing shape must drop exactly its two cookies and leave the other providers'
            // sinks.
            Assert.Equal(new[] { 3, 4 }, source.Sinks.Keys.ToArray());
            common.Dispose();
            slide.Dispose();
            Assert.Empty(source.Sinks);
        }
    }
}
