// Stand-in for the COM report engine object, and for the runtime's COM event support, which this
// machine lacks. It is not the engine: it serves connection points for the event source
// interfaces it is given, creates the event providers as the runtime would, and raises events on
// the advised sinks. Calls through the page, band and view interfaces reach the real engine only.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace RM.Interop.ReportMachine.Stubs
{
    public sealed class StubEngine : IConnectionPointContainer
    {
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        readonly Dictionary<Guid, ConnectionPoint> points = new Dictionary<Guid, ConnectionPoint>();
        readonly Dictionary<Type, object> providers = new Dictionary<Type, object>();

        /// <summary>Serves one connection point for each of the given event source interfaces.</summary>
        public StubEngine(params Type[] sourceInterfaces)
        {
            foreach (Type source in sourceInterfaces)
                points[source.GUID] = new ConnectionPoint();
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) => ppCP = Point(riid);

        /// <summary>
        /// What the runtime does when a caller uses the event interface T of a COM object: it
        /// creates, once, the provider that T's ComEventInterface attribute names, with this
        /// object as container.
        /// </summary>
        public T Events<T>()
        {
            if (!providers.TryGetValue(typeof(T), out object provider))
            {
                Type providerType = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                provider = Activator.CreateInstance(providerType, this);
                providers[typeof(T)] = provider;
            }
            return (T)provider;
        }

        /// <summary>The engine raising an event: the call is made on each advised sink, in advise order.</summary>
        public void Raise<TSource>(Action<TSource> call)
        {
            foreach (object sink in new List<object>(Point(typeof(TSource).GUID).Sinks.Values))
                call((TSource)sink);
        }

        /// <summary>
        /// What the runtime does when the caller releases the COM object: it disposes each
        /// provider that Events created.
        /// </summary>
        public void Release()
        {
            foreach (object provider in providers.Values)
                ((IDisposable)provider).Dispose();
        }

        ConnectionPoint Point(Guid iid)
        {
            if (!points.TryGetValue(iid, out ConnectionPoint point))
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            return point;
        }

        sealed class ConnectionPoint : IConnectionPoint
        {
            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();
            int lastCookie;

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++lastCookie;
                Sinks[pdwCookie] = pUnkSink;
            }

            public void Unadvise(int dwCookie)
            {
                if (!Sinks.Remove(dwCookie))
                    throw new COMException("No connection under this cookie.", CONNECT_E_NOCONNECTION);
            }

            public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

            public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
        }
    }
}
