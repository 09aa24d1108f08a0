// Stand-in, not part of the library: it plays the controls' COM server and the COM runtime's event
// wiring, which this machine lacks. It serves a control's connection points, and creates the event
// provider that the runtime would create when a caller casts the control to its event interface.
namespace obreMex.Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// One control of the given coclass, with one connection point for each source interface that
    /// the coclass's [ComSourceInterfaces] names.
    /// </summary>
    public sealed class StandInControl : IConnectionPointContainer
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int) 0x80040200);
        private readonly Dictionary<Guid, ConnectionPoint> m_ConnectionPoints = new Dictionary<Guid, ConnectionPoint>();
        private readonly Dictionary<Type, object> m_EventProviders = new Dictionary<Type, object>();

        public StandInControl(Type coclass)
        {
            string sourceInterfaces = coclass.GetCustomAttribute<ComSourceInterfacesAttribute>().Value;
            foreach (string name in sourceInterfaces.Split('\0', StringSplitOptions.RemoveEmptyEntries))
            {
                this.m_ConnectionPoints.Add(coclass.Assembly.GetType(name, true).GUID, new ConnectionPoint());
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (!this.m_ConnectionPoints.TryGetValue(riid, out ConnectionPoint point))
            {
                throw new COMException("The control has no connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = point;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// The sinks advised on the connection point for T's IID, in advise order. The control
        /// raises an event by calling it on each.
        /// </summary>
        public IEnumerable<T> Sinks<T>()
        {
            Guid iid = typeof(T).GUID;
            this.FindConnectionPoint(ref iid, out IConnectionPoint point);
            return ((ConnectionPoint) point).Sinks.Values.Cast<T>().ToList();
        }

        /// <summary>
        /// The runtime's part in a cast to the event interface T: the provider that T's
        /// [ComEventInterface] names, created once per control and T with this control as its
        /// container.
        /// </summary>
        public T Events<T>()
        {
            if (!this.m_EventProviders.TryGetValue(typeof(T), out object provider))
            {
                Type providerType = typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider;
                provider = Activator.CreateInstance(providerType, this);
                this.m_EventProviders.Add(typeof(T), provider);
            }
            return (T) provider;
        }

        private sealed class ConnectionPoint : IConnectionPoint
        {
            private int m_LastCookie;

            public readonly SortedDictionary<int, object> Sinks = new SortedDictionary<int, object>();

            public void Advise(object pUnkSink, out int pdwCookie)
            {
                pdwCookie = ++this.m_LastCookie;
                this.Sinks.Add(pdwCookie, pUnkSink);
            }

            public void Unadvise(int dwCookie)
            {
                this.Sinks.Remove(dwCookie);
            }

            public void GetConnectionInterface(out Guid pIID)
            {
                throw new NotSupportedException();
            }

            public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
            {
                throw new NotSupportedException();
            }

            public void EnumConnections(out IEnumConnections ppEnum)
            {
                throw new NotSupportedException();
            }
        }
    }
}
