// Stand-in for the event side of a COM object: the connection points of a control or formatting
// object, which cannot be had without COM. It holds one connection point for each source interface
// it is made with, and its owner raises an event by calling every advised sink as that interface.
namespace Stubs {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;

#pragma warning disable 618
    public class ConnectionPointSource : UCOMIConnectionPointContainer {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();

        public ConnectionPointSource(params Type[] sourceInterfaces) {
            foreach (Type sourceInterface in sourceInterfaces) {
                points.Add(sourceInterface.GUID, new ConnectionPoint());
            }
        }

        /// <summary>
        /// Calls every sink advised on the source interface's connection point, in the order they
        /// were advised, as the COM object does when it raises an event.
        /// </summary>
        public void Raise<TSource>(Action<TSource> call) {
            foreach (object sink in new List<object>(points[typeof(TSource).GUID].Sinks.Values)) {
                call((TSource)sink);
            }
        }

        /// <summary>
        /// Calls every advised sink by DispId, as the COM object's IDispatch call does: the sink
        /// gets the call through the source interface's member with that id, and a by-reference
        /// argument comes back in args. No member with the id means no sink gets the call.
        /// </summary>
        public void Raise<TSource>(int dispId, object[] args) {
            foreach (MethodInfo method in typeof(TSource).GetMethods()) {
                DispIdAttribute id = (DispIdAttribute)Attribute.GetCustomAttribute(method, typeof(DispIdAttribute));
                if (id != null && id.Value == dispId) {
                    Raise<TSource>(sink => method.Invoke(sink, args));
                }
            }
        }

        public void FindConnectionPoint(ref Guid riid, out UCOMIConnectionPoint ppCP) {
            ConnectionPoint point;
            if (!points.TryGetValue(riid, out point)) {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out UCOMIEnumConnectionPoints ppEnum) {
            throw new NotSupportedException();
        }

        private class ConnectionPoint : UCOMIConnectionPoint {
            internal readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            private int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie) {
                pdwCookie = ++lastCookie;
                Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie) {
                if (!Sinks.Remove(dwCookie)) {
                    throw new COMException("No sink with cookie " + dwCookie, CONNECT_E_NOCONNECTION);
                }
            }

            public void GetConnectionInterface(out Guid pIID) {
                throw new NotSupportedException();
            }

            public void GetConnectionPointContainer(out UCOMIConnectionPointContainer ppCPC) {
                throw new NotSupportedException();
            }

            public void EnumConnections(out UCOMIEnumConnections ppEnum) {
                throw new NotSupportedException();
            }
        }
    }
#pragma warning restore 618
}
