// Stand-in for the COM object that raises a source interface's events (a connectable object),
// which can't run here: one connection point for that interface, advising managed sinks and
// calling them by DispId as IDispatch.Invoke would. It knows nothing of the interop libraries.
namespace Stubs
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ComEventSource : IConnectionPointContainer, IConnectionPoint
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly Type m_SourceInterface;
        private readonly SortedDictionary<int, object> m_Sinks = new SortedDictionary<int, object>();
        private int m_LastCookie;

        public ComEventSource(Type sourceInterface)
        {
            this.m_SourceInterface = sourceInterface;
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != this.m_SourceInterface.GUID)
            {
                throw new COMException("No connection point for " + riid, CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            this.m_Sinks.Add(pdwCookie, pUnkSink);
        }

        public void Unadvise(int dwCookie)
        {
            if (!this.m_Sinks.Remove(dwCookie))
            {
                throw new COMException("No connection for cookie " + dwCookie, CONNECT_E_NOCONNECTION);
            }
        }

        public void Raise(int dispId, params object[] args)
        {
            MethodInfo method = this.m_SourceInterface.GetMethods().Single(m => m.GetCustomAttribute<DispIdAttribute>()?.Value == dispId);
            foreach (object sink in this.m_Sinks.Values.ToList())
            {
                method.Invoke(sink, args);
            }
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();

        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();

        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();
    }
}
