/*
 * Connects .NET delegates to events raised by COM report objects through the connection-point
 * protocol. Each EventProvider wraps an object's IConnectionPointContainer and does nothing until
 * the first add_ call, which looks up the connection point for one fixed event interface ID. Each
 * add_ then creates a new SinkHelper, advises it to that connection point, keeps the returned
 * cookie on the helper and stores the handler in the helper's matching delegate field. When the
 * COM object fires an event it calls the helper's interface method, which passes the arguments,
 * ref ones included, to the stored delegate if one is set. A remove_ unadvises and drops the first
 * helper holding an equal delegate, and removing the last helper releases the connection point so
 * that a later add_ looks it up again.
 */
using System.Runtime.InteropServices.ComTypes;
using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Reflection;
namespace RM.Interop.ReportMachine
{
    /// <summary>
    /// ClassInterfaceType.None stops COM from generating a class interface, so the object handed to
    /// Advise exposes only the event interface it implements; FHidden hides the type in
    /// type-library browsers. Each instance stands for one advised connection, and every add_
    /// method shown sets only one of its delegate fields.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRMDataSetXEvents_SinkHelper : IRMDataSetXEvents
    {
        // Methods
        public void OnInit()
        {
            // A helper holds only the delegate for the event it was subscribed for, so callbacks
            // for the other events reach it with a null field and return here without doing
            // anything.
            if (this.m_OnInitDelegate != null)
            {
                this.m_OnInitDelegate();
            }
        }

        public void OnFirst()
        {
            if (this.m_OnFirstDelegate != null)
            {
                this.m_OnFirstDelegate();
            }
        }

        public void OnPrior()
        {
            if (this.m_OnPriorDelegate != null)
            {
                this.m_OnPriorDelegate();
            }
        }

        public void OnNext()
        {
            if (this.m_OnNextDelegate != null)
            {
                this.m_OnNextDelegate();
            }
        }

        /// <summary>
        /// eof is passed by reference, so a handler can assign it and the new value goes back to
        /// the COM caller when the call returns; with no handler stored, eof keeps the value the
        /// caller sent in.
        /// </summary>
        public void OnCheckEof(ref bool eof)
        {
            if (this.m_OnCheckEofDelegate != null)
            {
                this.m_OnCheckEofDelegate(ref eof);
            }
        }

        public void OnGetFieldList()
        {
            if (this.m_OnGetFieldListDelegate != null)
            {
                this.m_OnGetFieldListDelegate();
            }
        }

        /// <summary>
        /// A handler answers by assigning value for the requested fieldName, and the COM caller
        /// reads that assignment after the call. Without a handler the caller gets its own value
        /// back unchanged.
        /// </summary>
        public void OnGetFieldValue(string fieldName, ref object value)
        {
            if (this.m_OnGetFieldValueDelegate != null)
            {
                this.m_OnGetFieldValueDelegate(fieldName, ref value);
            }
        }

        /// <summary>
        /// Works like OnGetFieldValue: text is ref, so whatever the handler assigns is what the
        /// caller receives for fieldName.
        /// </summary>
        public void OnGetFieldDisplayText(string fieldName, ref object text)
        {
            if (this.m_OnGetFieldDisplayTextDelegate != null)
            {
                this.m_OnGetFieldDisplayTextDelegate(fieldName, ref text);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly creates helpers. The assignments restate the
        /// field defaults, leaving every delegate null and the cookie at zero until a provider
        /// advises the helper and fills in one delegate and the cookie.
        /// </summary>
        internal IRMDataSetXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnInitDelegate = null;
            this.m_OnFirstDelegate = null;
            this.m_OnPriorDelegate = null;
            this.m_OnNextDelegate = null;
            this.m_OnCheckEofDelegate = null;
            this.m_OnGetFieldListDelegate = null;
            this.m_OnGetFieldValueDelegate = null;
            this.m_OnGetFieldDisplayTextDelegate = null;
        }


        // Fields
        public IRMDataSetXEvents_OnInitEventHandler m_OnInitDelegate;
        /// <summary>
        /// Public so that the provider can set them directly after Advise; in a helper made for one
        /// event, all the others stay null.
        /// </summary>
        public IRMDataSetXEvents_OnFirstEventHandler m_OnFirstDelegate;
        public IRMDataSetXEvents_OnPriorEventHandler m_OnPriorDelegate;
        public IRMDataSetXEvents_OnNextEventHandler m_OnNextDelegate;
        public IRMDataSetXEvents_OnCheckEofEventHandler m_OnCheckEofDelegate;
        public IRMDataSetXEvents_OnGetFieldListEventHandler m_OnGetFieldListDelegate;
        public IRMDataSetXEvents_OnGetFieldValueEventHandler m_OnGetFieldValueDelegate;
        public IRMDataSetXEvents_OnGetFieldDisplayTextEventHandler m_OnGetFieldDisplayTextDelegate;
        /// <summary>
        /// Cookie returned by IConnectionPoint.Advise for this helper. Unadvise needs exactly this
        /// value to disconnect the helper, which is why it is stored before the helper goes into
        /// the provider's list.
        /// </summary>
        public int m_dwCookie;
    }

    internal sealed partial class IRMDataSetXEvents_EventProvider : IRMDataSetXEvents_Event, IDisposable
    {
        // Methods
        public void Dispose()
        {
            // Finds the Finalize method of the runtime type by reflection and runs it now, on the
            // calling thread.
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Tells the garbage collector that Finalize has already run, so it is not run a second
            // time when the object is collected.
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint point = null;
            // Interface ID of the event interface whose connection point is requested from the
            // container.
            Guid iID = new Guid(new byte[] { 0xb7, 30, 0x8e, 0x2f, 0x23, 0x84, 0x21, 0x42, 0x8d, 0x79, 0xd1, 0xd3, 0x7b, 0x35, 150, 0xf9 });
            // FindConnectionPoint turns a failing HRESULT into an exception, so execution only
            // goes on to store point when the container supports this event interface.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out point);
            this.m_ConnectionPoint = point;
            // A new list each time Init runs, because removing the last handler sets the list to
            // null together with the connection point.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnCheckEof(IRMDataSetXEvents_OnCheckEofEventHandler value)
        {
            // Locking the provider keeps an add from interleaving with a remove that is releasing
            // the connection point or clearing the list.
            lock (this)
            {
                // Lazy lookup: the connection point is found on the first subscription, and found
                // again on the first subscription after the last handler was removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                // Each handler gets its own helper and its own Advise call, so three subscribed
                // handlers mean three live connections and three cookies.
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                // If Advise throws, the helper never reaches the list and the exception leaves the
                // lock, so the provider's state is as before the call.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnCheckEofDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same steps as add_OnCheckEof; the handler goes into the helper's OnFirst field, so this
        /// helper reacts only to OnFirst.
        /// </summary>
        public void add_OnFirst(IRMDataSetXEvents_OnFirstEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnFirstDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The helper created here forwards only OnGetFieldDisplayText, passing fieldName and the
        /// ref text on to value.
        /// </summary>
        public void add_OnGetFieldDisplayText(IRMDataSetXEvents_OnGetFieldDisplayTextEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnGetFieldDisplayTextDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Same lazy Init, Advise and store steps, for the parameterless OnGetFieldList event.
        /// </summary>
        public void add_OnGetFieldList(IRMDataSetXEvents_OnGetFieldListEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnGetFieldListDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// The helper created here forwards only OnGetFieldValue; the handler fills the ref value
        /// the COM caller then reads.
        /// </summary>
        public void add_OnGetFieldValue(IRMDataSetXEvents_OnGetFieldValueEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnGetFieldValueDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes value to OnInit through a new, separately advised helper.
        /// </summary>
        public void add_OnInit(IRMDataSetXEvents_OnInitEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnInitDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes value to OnNext through a new, separately advised helper.
        /// </summary>
        public void add_OnNext(IRMDataSetXEvents_OnNextEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnNextDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        /// <summary>
        /// Subscribes value to OnPrior through a new, separately advised helper.
        /// </summary>
        public void add_OnPrior(IRMDataSetXEvents_OnPriorEventHandler value)
        {
            lock (this)
            {
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMDataSetXEvents_SinkHelper helper = new IRMDataSetXEvents_SinkHelper();
                int dwCookie = 0;
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnPriorDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnCheckEof(IRMDataSetXEvents_OnCheckEofEventHandler value)
        {
            lock (this)
            {
                // A null list means nothing was subscribed since creation or since the last
                // handler was removed, so the call does nothing.
                if (this.m_aEventSinkHelpers != null)
                {
                    // num is the count before any removal, and the loop stops at the first match,
                    // so RemoveAt never shifts an element the loop still has to visit.
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Delegate.Equals compares target and method, so an equivalent delegate
                        // finds the handler even if it is not the same instance. Only the first
                        // match is removed: a handler added twice needs two removes, and a handler
                        // never added leaves everything unchanged.
                        if ((helper.m_OnCheckEofDelegate != null) && (helper.m_OnCheckEofDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            // Unadvise with the stored cookie disconnects just this helper from
                            // the COM object.
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Tests the count taken before RemoveAt. With one helper, num is 1 and
                            // the list is now empty, so the connection point is released; with
                            // two, num is 2 and the connection stays. Helpers for other events
                            // share this list, so they keep the point alive as well.
                            if (num <= 1)
                            {
                                // Releases the runtime wrapper's reference to the connection
                                // point; setting both fields to null lets the next add_ call Init
                                // again.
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

        public void remove_OnFirst(IRMDataSetXEvents_OnFirstEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Matches only helpers whose OnFirst field is set, so an equal delegate
                        // subscribed to another event is not removed by this call.
                        if ((helper.m_OnFirstDelegate != null) && (helper.m_OnFirstDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num <= 1)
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

        public void remove_OnGetFieldDisplayText(IRMDataSetXEvents_OnGetFieldDisplayTextEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same matching rule, on the OnGetFieldDisplayText field.
                        if ((helper.m_OnGetFieldDisplayTextDelegate != null) && (helper.m_OnGetFieldDisplayTextDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // Count before removal again: release only happens when this helper
                            // was the provider's only one.
                            if (num <= 1)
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

        public void remove_OnGetFieldList(IRMDataSetXEvents_OnGetFieldListEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same matching rule, on the OnGetFieldList field.
                        if ((helper.m_OnGetFieldListDelegate != null) && (helper.m_OnGetFieldListDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num <= 1)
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

        public void remove_OnGetFieldValue(IRMDataSetXEvents_OnGetFieldValueEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same matching rule, on the OnGetFieldValue field.
                        if ((helper.m_OnGetFieldValueDelegate != null) && (helper.m_OnGetFieldValueDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num <= 1)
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

        public void remove_OnInit(IRMDataSetXEvents_OnInitEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same matching rule, on the OnInit field.
                        if ((helper.m_OnInitDelegate != null) && (helper.m_OnInitDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num <= 1)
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

        public void remove_OnNext(IRMDataSetXEvents_OnNextEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same matching rule, on the OnNext field.
                        if ((helper.m_OnNextDelegate != null) && (helper.m_OnNextDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num <= 1)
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

        public void remove_OnPrior(IRMDataSetXEvents_OnPriorEventHandler value)
        {
            lock (this)
            {
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // Same matching rule, on the OnPrior field.
                        if ((helper.m_OnPriorDelegate != null) && (helper.m_OnPriorDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            if (num <= 1)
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


        // Constructors
        public IRMDataSetXEvents_EventProvider(object container)
        {
            // The cast throws InvalidCastException here if container does not implement
            // IConnectionPointContainer; the connection point itself is not looked up until the
            // first add_.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }


        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per advised helper, across all events; null before the first add_ and after
        /// the last helper is removed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Non-null exactly while the list is non-null; add_ tests this field and remove_ tests the
        /// list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }

    /// <summary>
    /// Same COM exposure as the data-set helper: only the engine event interface is visible to the
    /// caller, and the type is hidden in type-library browsers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRMReportEngineEvents_SinkHelper : IRMReportEngineEvents
    {
        // Methods
        public void OnAfterExportReport(string fileName)
        {
            // Each engine callback forwards to its delegate only when one is set; otherwise it
            // returns with every argument as received.
            if (this.m_OnAfterExportReportDelegate != null)
            {
                this.m_OnAfterExportReportDelegate(fileName);
            }
        }

        public void OnAfterPrint(IRMView view)
        {
            if (this.m_OnAfterPrintDelegate != null)
            {
                this.m_OnAfterPrintDelegate(view);
            }
        }

        /// <summary>
        /// text is ref, so a handler can replace it and the COM caller reads the replacement after
        /// the call.
        /// </summary>
        public void OnBeforePrint(IRMView view, ref string text)
        {
            if (this.m_OnBeforePrintDelegate != null)
            {
                this.m_OnBeforePrintDelegate(view, ref text);
            }
        }

        /// <summary>
        /// print is ref; the handler's assignment is returned to the caller for this band.
        /// </summary>
        public void OnBeforePrintBand(IRMBand band, ref bool print)
        {
            if (this.m_OnBeforePrintBandDelegate != null)
            {
                this.m_OnBeforePrintBandDelegate(band, ref print);
            }
        }

        public void OnDesignerAfterLoadReport()
        {
            if (this.m_OnDesignerAfterLoadReportDelegate != null)
            {
                this.m_OnDesignerAfterLoadReportDelegate();
            }
        }

        /// <summary>
        /// Both fileName and handled are ref, so a handler can change the file name and report back
        /// through handled.
        /// </summary>
        public void OnDesignerLoadReport(ref string fileName, ref bool handled)
        {
            if (this.m_OnDesignerLoadReportDelegate != null)
            {
                this.m_OnDesignerLoadReportDelegate(ref fileName, ref handled);
            }
        }

        public void OnDesignerNewReport(ref string fileName)
        {
            if (this.m_OnDesignerNewReportDelegate != null)
            {
                this.m_OnDesignerNewReportDelegate(ref fileName);
            }
        }

        /// <summary>
        /// saveAs is passed by value and only informs the handler; fileName, saved and handled are
        /// ref and carry the handler's answers back.
        /// </summary>
        public void OnDesignerSaveReport(ref string fileName, bool saveAs, ref bool saved, ref bool handled)
        {
            if (this.m_OnDesignerSaveReportDelegate != null)
            {
                this.m_OnDesignerSaveReportDelegate(ref fileName, saveAs, ref saved, ref handled);
            }
        }

        /// <summary>
        /// value is ref, so the handler supplies the result for name by assigning it.
        /// </summary>
        public void OnGetValue(string name, ref object value)
        {
            if (this.m_OnGetValueDelegate != null)
            {
                this.m_OnGetValueDelegate(name, ref value);
            }
        }

        /// <summary>
        /// button is passed by value; only handled returns to the caller.
        /// </summary>
        public void OnObjectClick(IRMView view, TxMouseButton button, ref bool handled)
        {
            if (this.m_OnObjectClickDelegate != null)
            {
                this.m_OnObjectClickDelegate(view, button, ref handled);
            }
        }

        /// <summary>
        /// args is passed to the handler as received; result and handled are ref, so the handler
        /// returns a value and a flag.
        /// </summary>
        public void OnUserFunction(string name, object args, ref object result, ref bool handled)
        {
            if (this.m_OnUserFunctionDelegate != null)
            {
                this.m_OnUserFunctionDelegate(name, args, ref result, ref handled);
            }
        }

        /// <summary>
        /// Internal constructor: every delegate starts null and the cookie zero, ready to be filled
        /// after advising.
        /// </summary>
        internal IRMReportEngineEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnDesignerSaveReportDelegate = null;
            this.m_OnUserFunctionDelegate = null;
            this.m_OnGetValueDelegate = null;
            this.m_OnObjectClickDelegate = null;
            this.m_OnBeforePrintDelegate = null;
            this.m_OnAfterPrintDelegate = null;
            this.m_OnBeforePrintBandDelegate = null;
            this.m_OnDesignerNewReportDelegate = null;
            this.m_OnDesignerLoadReportDelegate = null;
            this.m_OnDesignerAfterLoadReportDelegate = null;
            this.m_OnAfterExportReportDelegate = null;
        }


        // Fields
        public IRMReportEngineEvents_OnDesignerSaveReportEventHandler m_OnDesignerSaveReportDelegate;
        public IRMReportEngineEvents_OnUserFunctionEventHandler m_OnUserFunctionDelegate;
        public IRMReportEngineEvents_OnGetValueEventHandler m_OnGetValueDelegate;
        public IRMReportEngineEvents_OnObjectClickEventHandler m_OnObjectClickDelegate;
        public IRMReportEngineEvents_OnBeforePrintEventHandler m_OnBeforePrintDelegate;
        public IRMReportEngineEvents_OnAfterPrintEventHandler m_OnAfterPrintDelegate;
        public IRMReportEngineEvents_OnBeforePrintBandEventHandler m_OnBeforePrintBandDelegate;
        public IRMReportEngineEvents_OnDesignerNewReportEventHandler m_OnDesignerNewReportDelegate;
        public IRMReportEngineEvents_OnDesignerLoadReportEventHandler m_OnDesignerLoadReportDelegate;
        public IRMReportEngineEvents_OnDesignerAfterLoadReportEventHandler m_OnDesignerAfterLoadReportDelegate;
        public IRMReportEngineEvents_OnAfterExportReportEventHandler m_OnAfterExportReportDelegate;
        /// <summary>
        /// Cookie from Advise for this helper, needed by Unadvise to disconnect it.
        /// </summary>
        public int m_dwCookie;
    }

    /// <summary>
    /// Helper for the preview's event interface, exposed to COM the same way as the other helpers.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class IRMReportPreviewXEvents_SinkHelper : IRMReportPreviewXEvents
    {
        // Methods
        public void OnBtnExitClick()
        {
            // Forwards only when a handler is stored; with none set the call is a no-op.
            if (this.m_OnBtnExitClickDelegate != null)
            {
                this.m_OnBtnExitClickDelegate();
            }
        }

        /// <summary>
        /// Internal, so only the provider in this assembly creates these helpers.
        /// </summary>
        internal IRMReportPreviewXEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_OnBtnExitClickDelegate = null;
        }


        // Fields
        public IRMReportPreviewXEvents_OnBtnExitClickEventHandler m_OnBtnExitClickDelegate;
        /// <summary>
        /// Cookie from Advise, passed to Unadvise when the handler is removed.
        /// </summary>
        public int m_dwCookie;
    }

    internal sealed partial class IRMReportPreviewXEvents_EventProvider : IRMReportPreviewXEvents_Event, IDisposable
    {
        // Methods
        public void Dispose()
        {
            // Runs the runtime type's Finalize method at once through reflection, as the data-set
            // provider does.
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            // Prevents the garbage collector from running Finalize again later.
            GC.SuppressFinalize(this);
        }

        private void Init()
        {
            IConnectionPoint point = null;
            // Interface ID of the preview event interface whose connection point is requested.
            Guid iID = new Guid(new byte[] { 0x23, 0x6d, 10, 0xdb, 0x9f, 0x85, 0xec, 0x42, 0x8d, 0xfc, 0x4e, 0x9d, 0x33, 40, 0xa9, 0xba });
            this.m_ConnectionPointContainer.FindConnectionPoint(ref iID, out point);
            this.m_ConnectionPoint = point;
            // New list, since the last removal sets the list to null.
            this.m_aEventSinkHelpers = new ArrayList();
        }

        public void add_OnBtnExitClick(IRMReportPreviewXEvents_OnBtnExitClickEventHandler value)
        {
            // Lock on the provider so add and remove cannot interleave.
            lock (this)
            {
                // Looks up the connection point on first use, and again after the last handler was
                // removed.
                if (this.m_ConnectionPoint == null)
                {
                    this.Init();
                }
                IRMReportPreviewXEvents_SinkHelper helper = new IRMReportPreviewXEvents_SinkHelper();
                int dwCookie = 0;
                // One Advise per subscribed handler; if it throws, nothing is added to the list.
                this.m_ConnectionPoint.Advise(helper, out dwCookie);
                helper.m_dwCookie = dwCookie;
                helper.m_OnBtnExitClickDelegate = value;
                this.m_aEventSinkHelpers.Add(helper);
            }
        }

        public void remove_OnBtnExitClick(IRMReportPreviewXEvents_OnBtnExitClickEventHandler value)
        {
            lock (this)
            {
                // Nothing to do when no handler is subscribed.
                if (this.m_aEventSinkHelpers != null)
                {
                    int num = this.m_aEventSinkHelpers.Count;
                    for (int i = 0; i < num; i++)
                    {
                        IRMReportPreviewXEvents_SinkHelper helper = (IRMReportPreviewXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                        // First helper with an equal delegate (same target and method) is removed;
                        // others stay subscribed.
                        if ((helper.m_OnBtnExitClickDelegate != null) && (helper.m_OnBtnExitClickDelegate.Equals(value) != false))
                        {
                            this.m_aEventSinkHelpers.RemoveAt(i);
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                            // num was taken before RemoveAt, so a value of 1 means the list is now
                            // empty and the connection point can be released.
                            if (num <= 1)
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


        // Constructors
        public IRMReportPreviewXEvents_EventProvider(object container)
        {
            // Throws InvalidCastException here if container lacks IConnectionPointContainer;
            // lookup of the connection point waits for the first add_.
            this.m_ConnectionPointContainer = (IConnectionPointContainer) container;
        }


        // Fields
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// One entry per advised helper; null while no handler is subscribed.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Set by Init and cleared when the last helper is removed, so it is non-null only while
        /// handlers exist.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
    }
}
