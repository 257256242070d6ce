/*
 * Exposes a native grid control to managed code and passes its two events, ItemSelected and
 * ItemDbClick, on to .NET delegates. Calls on SuperGridViewClass go to the native object by
 * DispId. When a handler is first added to one of its events, an
 * _DSuperGridViewEvents_EventProvider is built around the control. The provider finds the
 * control's connection point, and each handler gets its own _DSuperGridViewEvents_SinkHelper that
 * is advised there. The control then calls the sink, which hands the integer id on to the stored
 * delegate, and removing the last handler, or Dispose, unadvises and releases the connection
 * point.
 */
namespace SuperGridViewLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using stdole;

    /// <summary>
    /// Handler for ItemSelected; nObjID is the integer the native control passes with the event,
    /// forwarded unchanged by the sink helper.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSuperGridViewEvents_ItemSelectedEventHandler(int nObjID);

    /// <summary>
    /// Handler for ItemDbClick; nObjID reaches it unchanged from the sink helper's ItemDbClick
    /// method.
    /// </summary>
    [ComVisible(false)]
    public delegate void _DSuperGridViewEvents_ItemDbClickEventHandler(int nObjID);

    /// <summary>
    /// Event interface of the control. ComEventInterface joins it to the event provider: the
    /// runtime creates the provider with the control object when a handler is first added.
    /// </summary>
    [ComEventInterface(typeof(_DSuperGridViewEvents), typeof(_DSuperGridViewEvents_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    [ComVisible(false)]
    public interface _DSuperGridViewEvents_Event
    {
        /// <summary>
        /// Adding a handler here on the provider runs add_ItemSelected, which advises a new sink
        /// for that one handler.
        /// </summary>
        event _DSuperGridViewEvents_ItemSelectedEventHandler ItemSelected;
        event _DSuperGridViewEvents_ItemDbClickEventHandler ItemDbClick;
    }

    /// <summary>
    /// Callback object for the native control: it implements the dispatch event interface, so the
    /// control invokes its methods by DispId. Each instance serves one handler, and the provider
    /// sets only one of its two delegate fields.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _DSuperGridViewEvents_SinkHelper : _DSuperGridViewEvents
    {
        /// <summary>
        /// Cookie returned by Advise for this sink; the provider passes it to Unadvise to detach
        /// exactly this sink. It stays zero until Advise has returned.
        /// </summary>
        public int m_dwCookie;
        /// <summary>
        /// Set only by add_ItemDbClick; remove_ItemDbClick finds the sink by comparing this field
        /// with the handler.
        /// </summary>
        public _DSuperGridViewEvents_ItemDbClickEventHandler m_ItemDbClickDelegate;
        /// <summary>
        /// Set only by add_ItemSelected; null on sinks made for ItemDbClick, and
        /// remove_ItemSelected compares it with the handler.
        /// </summary>
        public _DSuperGridViewEvents_ItemSelectedEventHandler m_ItemSelectedDelegate;

        /// <summary>
        /// Internal, so only code in this assembly makes sinks; the fields start empty and the
        /// provider fills them after Advise.
        /// </summary>
        internal _DSuperGridViewEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ItemSelectedDelegate = null;
            this.m_ItemDbClickDelegate = null;
        }

        /// <summary>
        /// A sink made for ItemSelected has this delegate null, so if the control calls it here the
        /// call does nothing.
        /// </summary>
        public void ItemDbClick(int nObjID)
        {
            if (this.m_ItemDbClickDelegate != null)
            {
                this.m_ItemDbClickDelegate(nObjID);
            }
        }

        /// <summary>
        /// A sink made for ItemDbClick has this delegate null, so the null check turns this call
        /// into a no-op for it.
        /// </summary>
        public void ItemSelected(int nObjID)
        {
            if (this.m_ItemSelectedDelegate != null)
            {
                this.m_ItemSelectedDelegate(nObjID);
            }
        }
    }

    /// <summary>
    /// Keeps one sink per added handler, all advised on a single connection point. Init creates the
    /// point and the list on the first add, and both are dropped together when the last sink is
    /// removed or on Dispose. Every public member locks on the instance, so adds and removes from
    /// different threads do not interleave on the list or the connection point.
    /// </summary>
    internal sealed class _DSuperGridViewEvents_EventProvider : _DSuperGridViewEvents_Event, IDisposable
    {
        /// <summary>
        /// Sinks in the order they were added; null before Init and after release, which the remove
        /// methods test before looping.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// The control object, set once in the constructor and kept, so Init can run again after
        /// the connection point was released.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Null means no connection; the add methods test it to decide whether Init must run first.
        /// </summary>
        private System.Runtime.InteropServices.ComTypes.IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Advise runs before the cookie and delegate are stored, and the sink enters the list only
        /// after Advise returns, so if Advise throws nothing is recorded. Adding the same handler
        /// twice makes two sinks, so it is then called twice per event.
        /// </summary>
        public void add_ItemDbClick(_DSuperGridViewEvents_ItemDbClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    // First handler, or first since the last one was removed: look up the
                    // connection point and start a new, empty list.
                    this.Init();
                }
                
                _DSuperGridViewEvents_SinkHelper obj_sink_helper = new _DSuperGridViewEvents_SinkHelper();
                int pdw_cookie;
                // From here the control may call the sink, although its delegate is set only on
                // the next lines; until then the sink's null check drops the event.
                this.m_ConnectionPoint.Advise(obj_sink_helper, out pdw_cookie);
                obj_sink_helper.m_dwCookie = pdw_cookie;
                obj_sink_helper.m_ItemDbClickDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj_sink_helper);
            }

        }

        /// <summary>
        /// Same steps as add_ItemDbClick, but the handler goes into the sink's ItemSelected field.
        /// </summary>
        public void add_ItemSelected(_DSuperGridViewEvents_ItemSelectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }

                _DSuperGridViewEvents_SinkHelper obj_sink_helper = new _DSuperGridViewEvents_SinkHelper();
                int pdw_cookie;
                this.m_ConnectionPoint.Advise(obj_sink_helper, out pdw_cookie);
                obj_sink_helper.m_dwCookie = pdw_cookie;
                obj_sink_helper.m_ItemSelectedDelegate = handler;
                this.m_aEventSinkHelpers.Add(obj_sink_helper);
            }
        }

        /// <summary>
        /// Explicit implementation reached when a handler is added to or removed from the control's
        /// event; it forwards to the public methods, which do the locking.
        /// </summary>
        event _DSuperGridViewEvents_ItemSelectedEventHandler _DSuperGridViewEvents_Event.ItemSelected
        {
            add { this.add_ItemSelected(value); }
            remove { this.remove_ItemSelected(value); }
        }

        /// <summary>
        /// Same forwarding for ItemDbClick, so both events share one list and one connection point.
        /// </summary>
        event _DSuperGridViewEvents_ItemDbClickEventHandler _DSuperGridViewEvents_Event.ItemDbClick
        {
            add { this.add_ItemDbClick(value); }
            remove { this.remove_ItemDbClick(value); }
        }

        public void Dispose()
        {
            lock (this)
            {
                // Handlers still added are unadvised with their own cookies, and the connection
                // point is released, so the native control stops calling them.
                if (this.m_ConnectionPoint != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSuperGridViewEvents_SinkHelper helper = (_DSuperGridViewEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    // With the list also null, later remove calls do nothing, and a later add
                    // calls Init and connects afresh.
                    this.m_ConnectionPoint = null;
                    this.m_aEventSinkHelpers = null;
                }
            }
        }

        /// <summary>
        /// Asks the control for the connection point whose interface id is given by the bytes in
        /// riid, then starts a new empty sink list. Callers hold the lock and call it only while
        /// m_ConnectionPoint is null.
        /// </summary>
        private void Init()
        {

            System.Runtime.InteropServices.ComTypes.IConnectionPoint pCP = null;
            Guid riid = new Guid(new byte[] { 
                0xc7, 0x69, 0x34, 20, 80, 0x79, 0xb1, 0x47, 0x85, 0xdb, 0xe4, 0xeb, 0xf4, 0x37, 0x3e, 0x31
             });
            // The ComTypes FindConnectionPoint throws on a failing result, so the calling add
            // stops before any sink is made and m_ConnectionPoint stays null.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref riid, out pCP);
            this.m_ConnectionPoint = pCP;
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }

        /// <summary>
        /// Finds the first sink whose ItemDbClick delegate equals the handler, takes it out of the
        /// list and unadvises its cookie. A handler added twice needs two removes. A handler never
        /// added, or a removal after release or Dispose, does nothing.
        /// </summary>
        public void remove_ItemDbClick(_DSuperGridViewEvents_ItemDbClickEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSuperGridViewEvents_SinkHelper helper = (_DSuperGridViewEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        // Delegate Equals compares target and method, so a new delegate built for
                        // the same method and object still matches the stored one.
                        if ((helper.m_ItemDbClickDelegate != null) && helper.m_ItemDbClickDelegate.Equals(handler))
                        {
                            // The loop breaks right after this, so the indices shifted by RemoveAt
                            // are never read.
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // count was taken before RemoveAt, so 1 means the list is now empty.
                            // Example: with two handlers, the first remove sees count 2 and keeps
                            // the connection; the second sees count 1, releases the connection
                            // point and clears the list, so the next add runs Init again.
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same steps as remove_ItemDbClick, matching on the sink's ItemSelected field instead.
        /// </summary>
        public void remove_ItemSelected(_DSuperGridViewEvents_ItemSelectedEventHandler handler)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int count = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < count; i++)
                    {
                        _DSuperGridViewEvents_SinkHelper helper = (_DSuperGridViewEvents_SinkHelper)this.m_aEventSinkHelpers[i];
                        if ((helper.m_ItemSelectedDelegate != null) && helper.m_ItemSelectedDelegate.Equals(handler))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (count == 1)
                            {
                                Marshal.ReleaseComObject(this.m_ConnectionPoint);
                                this.m_ConnectionPoint = null;
                                this.m_aEventSinkHelpers = null;
                            }
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// container is the control object; if it does not implement IConnectionPointContainer the
        /// cast throws InvalidCastException. No connection is made until the first handler is
        /// added.
        /// </summary>
        public _DSuperGridViewEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = (System.Runtime.InteropServices.ComTypes.IConnectionPointContainer)container;
        }
    }

    /// <summary>
    /// View kinds from the control's type library; scvGridView is 0 and scvPropertyView is 1, as C#
    /// numbers enum members from zero.
    /// </summary>
    [Guid("FF960A7E-C2D8-4C55-A024-CE2174DCC493")]
    public enum seViewType
    {
        scvGridView,
        scvPropertyView
    }

    /// <summary>
    /// Wrapper class for the native control: ComImport with extern members sends each call to the
    /// native object. ComSourceInterfaces names _DSuperGridViewEvents as the interface its events
    /// arrive on, which is how handlers added to ItemSelected or ItemDbClick reach the provider.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), ClassInterface(ClassInterfaceType.None), Guid("1837E37B-A230-4206-B8FE-86DF605F3F5F"), ComSourceInterfaces("SuperGridViewLib._DSuperGridViewEvents\0\0")]
    public class SuperGridViewClass : _DSuperGridView, SuperGridView, _DSuperGridViewEvents_Event
    {
        /// <summary>
        /// The argument is marshalled as IDispatch, so it must be a COM object exposing that
        /// interface. The DispIds here must equal those in _DSuperGridView, because both call the
        /// same native members.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Connect([MarshalAs(UnmanagedType.IDispatch)] object objRecordset);
        [DispId(36), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool ConnectWorkspace([MarshalAs(UnmanagedType.IDispatch)] object objWorkspace);
        /// <summary>
        /// DispId -552 is the standard ActiveX id for showing a control's About box.
        /// </summary>
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void AboutBox();
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetCurRow();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(26)]
        public virtual extern int GetSelectedColMax();
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSelectedColMin();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(24)]
        public virtual extern int GetSelectedRowMax();
        /// <summary>
        /// The result is marshalled as a plain interface pointer to the native array type, not as
        /// IDispatch.
        /// </summary>
        [DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern SuperMapLib.soLongArray GetSelectedRowSMID();
        [DispId(23), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetSelectedRowMin();
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetItemValue(int nRow, int nCol);
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool MovePrev();
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool MoveFirst();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        public virtual extern bool MoveLast();
        [DispId(15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool MoveTo(int nPosition);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool MoveNext();
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PrintGrid([MarshalAs(UnmanagedType.BStr)] string strDocTitle);
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SeekID(int ID);
        [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int SortByColumn(int nCol, bool bASC);
        /// <summary>
        /// Takes the id array as IDispatch, so the object passed must expose that interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
        public virtual extern void SetSelectedRowSMID([MarshalAs(UnmanagedType.IDispatch)] object objArrIds);
        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Cut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        public virtual extern void Copy();
        [DispId(40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Paste();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        public virtual extern void SelectAll();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Update();
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Undo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(38)]
        public virtual extern void Redo();
        [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(29)]
        public virtual extern bool IsCellSelected(int nRow, int nCol);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Disconnect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        public virtual extern bool IsColSelected(int nCol);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        public virtual extern bool IsRowSelected(int nRow);
        [DispId(44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void InvertSelection();
        /// <summary>
        /// extern events: adding a handler is handled by the runtime through the provider's add
        /// methods, not by code in this class.
        /// </summary>
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DSuperGridViewEvents_ItemSelectedEventHandler ItemSelected;
        [method: MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern event _DSuperGridViewEvents_ItemDbClickEventHandler ItemDbClick;
    }

    /// <summary>
    /// Coclass interface of the control: callers create it with new SuperGridView(), which makes
    /// a SuperGridViewClass.
    /// </summary>
    [ComImport, Guid("5B524201-4F41-47FF-8623-70F98E324B26"), CoClass(typeof(SuperGridViewClass))]
    public interface SuperGridView : _DSuperGridView, _DSuperGridViewEvents_Event
    {
    }

    /// <summary>
    /// Dispatch-only interface, as InterfaceIsIDispatch declares. Member order here does not matter, but
    /// every DispId must match the native control.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("5B524201-4F41-47FF-8623-70F98E324B26")]
    [ComImport]
    public interface _DSuperGridView
    {
        /// <summary>
        /// Each DispId here must match the native member, because calls are made through IDispatch
        /// by number, not by name.
        /// </summary>
        [DispId(11), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Connect([MarshalAs(UnmanagedType.IDispatch)] object objRecordset);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(36)]
        bool ConnectWorkspace([MarshalAs(UnmanagedType.IDispatch)] object objWorkspace);
        [DispId(-552), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void AboutBox();
        [DispId(22), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetCurRow();
        [DispId(26), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSelectedColMax();
        [DispId(25), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSelectedColMin();
        [DispId(24), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int GetSelectedRowMax();
        [DispId(45), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        SuperMapLib.soLongArray GetSelectedRowSMID();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(23)]
        int GetSelectedRowMin();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(21)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetItemValue(int nRow, int nCol);
        [DispId(17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MovePrev();
        [DispId(19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MoveFirst();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(20)]
        bool MoveLast();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        bool MoveTo(int nPosition);
        [DispId(18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool MoveNext();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(27)]
        bool IsRowSelected(int nRow);
        [DispId(12), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool PrintGrid([MarshalAs(UnmanagedType.BStr)] string strDocTitle);
        [DispId(16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool SeekID(int ID);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(28)]
        bool IsColSelected(int nCol);
        [DispId(29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool IsCellSelected(int nRow, int nCol);
        [DispId(46), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        int SortByColumn(int nCol, bool bASC);
        [DispId(14), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Disconnect();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(47)]
        void SetSelectedRowSMID([MarshalAs(UnmanagedType.IDispatch)] object objArrIds);
        [DispId(37), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Undo();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(43)]
        void SelectAll();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(39)]
        void Copy();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(40)]
        void Paste();
        [DispId(13), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        bool Update();
        [DispId(38), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Redo();
        [DispId(41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Delete();
        [DispId(42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Cut();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(44)]
        void InvertSelection();
    }

    /// <summary>
    /// Outgoing interface the control calls on each advised sink; DispId 1 reaches ItemSelected and
    /// 2 reaches ItemDbClick, so these numbers must match what the control raises.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("143469C7-7950-47B1-85DB-E4EBF4373E31")]
    [ComImport]
    public interface _DSuperGridViewEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemSelected(int nObjID);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ItemDbClick(int nObjID);
    }
}
