// Stand-in for the host accounting program (no COM): the connection points of its event
// sources. A source keeps one connection point per source interface; Advise stores a sink
// that implements the interface, and Raise calls every advised sink in turn. A source also
// plays the runtime's part for its events: a handler added to one goes to the event provider
// that the event interface's ComEventInterface names, created over the source on first use.
namespace HostAccounting
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPoint : IConnectionPoint
    {
        // HRESULTs the connection point interfaces return.
        internal const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        internal const int CONNECT_E_CANNOTCONNECT = unchecked((int)0x80040202);

        private readonly Type m_SourceInterface;
        private readonly IConnectionPointContainer m_Container;
        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private int m_NextCookie = 1;

        internal ConnectionPoint(Type sourceInterface, IConnectionPointContainer container)
        {
            m_SourceInterface = sourceInterface;
            m_Container = container;
        }

        /// <summary>Number of sinks advised now.</summary>
        public int Count
        {
            get { lock (m_Sinks) { return m_Sinks.Count; } }
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            if (pUnkSink == null || !m_SourceInterface.IsInstanceOfType(pUnkSink))
                throw new COMException("The sink does not implement " + m_SourceInterface.Name + ".", CONNECT_E_CANNOTCONNECT);
            lock (m_Sinks)
            {
                pdwCookie = m_NextCookie++;
                m_Sinks.Add(pdwCookie, pUnkSink);
            }
        }

        public void Unadvise(int dwCookie)
        {
            lock (m_Sinks)
            {
                if (!m_Sinks.Remove(dwCookie))
                    throw new COMException("No connection for cookie " + dwCookie + ".", CONNECT_E_NOCONNECTION);
            }
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = m_SourceInterface.GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = m_Container;
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            throw new NotSupportedException("The stand-in host does not enumerate connections.");
        }

        /// <summary>Calls every sink advised now, in the order they were advised.</summary>
        internal void Raise<T>(Action<T> call)
        {
            List<object> sinks;
            lock (m_Sinks) { sinks = new List<object>(m_Sinks.Values); }
            foreach (object sink in sinks)
                call((T)sink);
        }
    }

    /// <summary>
    /// Base of every event source of the stand-in host: finds its connection points by the IID
    /// of the source interface, as a provider asks for them.
    /// </summary>
    public abstract class ConnectionPointContainer : IConnectionPointContainer
    {
        private readonly Dictionary<Guid, ConnectionPoint> m_Points = new Dictionary<Guid, ConnectionPoint>();
        private readonly Dictionary<Type, object> m_Providers = new Dictionary<Type, object>();

        protected ConnectionPointContainer(params Type[] sourceInterfaces)
        {
            foreach (Type t in sourceInterfaces)
                m_Points.Add(t.GUID, new ConnectionPoint(t, this));
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            ConnectionPoint cp;
            if (!m_Points.TryGetValue(riid, out cp))
                throw new COMException("No connection point for " + riid + ".", ConnectionPoint.CONNECT_E_NOCONNECTION);
            ppCP = cp;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotSupportedException("The stand-in host does not enumerate connection points.");
        }

        /// <summary>The connection point of a source interface.</summary>
        public ConnectionPoint ConnectionPointOf(Type sourceInterface)
        {
            return m_Points[sourceInterface.GUID];
        }

        /// <summary>
        /// The provider of an event interface over this source, made once as the runtime makes it
        /// for a COM object; it advises its sink helpers on this source's connection point.
        /// </summary>
        protected T Events<T>() where T : class
        {
            lock (m_Providers)
            {
                object provider;
                if (!m_Providers.TryGetValue(typeof(T), out provider))
                {
                    provider = Activator.CreateInstance(typeof(T).GetCustomAttribute<ComEventInterfaceAttribute>().EventProvider, this);
                    m_Providers.Add(typeof(T), provider);
                }
                return (T)provider;
            }
        }

        protected void Raise<T>(Action<T> call)
        {
            m_Points[typeof(T).GUID].Raise(call);
        }
    }
}
