// Stand-in for the native SuperGridView ActiveX control, which needs Windows and COM. It is a plain
// object that lets the library's own event code run: it is its own single connection point for
// _DSuperGridViewEvents, and Click and DoubleClick stand for the user on the grid.
namespace SuperGridViewLib
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public class SuperGridViewControl : IConnectionPointContainer, IConnectionPoint, _DSuperGridViewEvents_Event
    {
        private const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);

        private readonly List<KeyValuePair<int, _DSuperGridViewEvents>> m_Sinks = new List<KeyValuePair<int, _DSuperGridViewEvents>>();
        private int m_LastCookie;
        private _DSuperGridViewEvents_Event m_EventProvider;

        public event _DSuperGridViewEvents_ItemSelectedEventHandler ItemSelected
        {
            add { this.EventProvider.ItemSelected += value; }
            remove { this.EventProvider.ItemSelected -= value; }
        }

        public event _DSuperGridViewEvents_ItemDbClickEventHandler ItemDbClick
        {
            add { this.EventProvider.ItemDbClick += value; }
            remove { this.EventProvider.ItemDbClick -= value; }
        }

        /// <summary>
        /// The provider that the ComEventInterface attribute names, made on first use with this
        /// control, as the runtime does for the native one.
        /// </summary>
        internal _DSuperGridViewEvents_Event EventProvider
        {
            get
            {
                if (this.m_EventProvider == null)
                {
                    ComEventInterfaceAttribute attribute = typeof(_DSuperGridViewEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
                    this.m_EventProvider = (_DSuperGridViewEvents_Event)Activator.CreateInstance(attribute.EventProvider, this);
                }
                return this.m_EventProvider;
            }
        }

        public void Click(int id)
        {
            foreach (KeyValuePair<int, _DSuperGridViewEvents> sink in this.m_Sinks)
            {
                sink.Value.ItemSelected(id);
            }
        }

        public void DoubleClick(int id)
        {
            foreach (KeyValuePair<int, _DSuperGridViewEvents> sink in this.m_Sinks)
            {
                sink.Value.ItemDbClick(id);
            }
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid != typeof(_DSuperGridViewEvents).GUID)
            {
                // A COM connection point container reports an unknown interface by returning
                // CONNECT_E_NOCONNECTION. Here it is thrown as a COMException with that code.
                throw new COMException("No connection point for this interface.", CONNECT_E_NOCONNECTION);
            }
            ppCP = this;
        }

        public void Advise(object pUnkSink, out int pdwCookie)
        {
            pdwCookie = ++this.m_LastCookie;
            // A COM connection point returns CONNECT_E_CANNOTCONNECT when the sink lacks the
            // interface. This stub's cast throws InvalidCastException instead.
            this.m_Sinks.Add(new KeyValuePair<int, _DSuperGridViewEvents>(pdwCookie, (_DSuperGridViewEvents)pUnkSink));
        }

        public void Unadvise(int dwCookie)
        {
            int index = this.m_Sinks.FindIndex(sink => sink.Key == dwCookie);
            if (index < 0)
            {
                throw new COMException("No sink is advised under this cookie.", CONNECT_E_NOCONNECTION);
            }
            this.m_Sinks.RemoveAt(index);
        }

        public void GetConnectionInterface(out Guid pIID)
        {
            pIID = typeof(_DSuperGridViewEvents).GUID;
        }

        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC)
        {
            ppCPC = this;
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            // A COM connection point container returns an enumerator of its connection points;
            // this stub throws.
            throw new NotImplementedException();
        }

        public void EnumConnections(out IEnumConnections ppEnum)
        {
            // A COM connection point returns an enumerator of its connections; this stub throws.
            throw new NotImplementedException();
        }
    }
}
