/*
 * Bridges a COM connection point to .NET events. Each add_ accessor wraps one delegate in a new
 * IRMReportEngineEvents_SinkHelper, advises that sink on the connection point and records it. Each
 * remove_ accessor finds the first recorded sink holding an equal delegate for its event,
 * unadvises it by its cookie and drops it. The constructor only keeps the container; Init looks up
 * the connection point on the first add, and again after the last sink has been removed.
 * m_ConnectionPoint and m_aEventSinkHelpers are set together and cleared together, and every
 * accessor holds the instance's monitor for its whole body.
 */
namespace RM.Interop.ReportMachine
{
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    
    
    internal sealed partial class IRMReportEngineEvents_EventProvider : IRMReportEngineEvents_Event, IDisposable
    {
        
        /// <summary>
        /// Source object given to the constructor. Init asks it for the connection point whenever
        /// the provider has none, so it is kept for the provider's whole life, across every release
        /// of that point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Holds one IRMReportEngineEvents_SinkHelper per successful add, in add order, shared by
        /// all events. Each sink carries one delegate and the cookie it was advised under. The list
        /// is null before the first add and after the last sink is removed. Removal scans from
        /// index 0, so if one handler was added twice, the earlier registration goes first.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Connection point for the events interface, or null while no sink is registered. The add
        /// accessors test this field and the remove accessors test the list. Both tests agree
        /// because the two fields are always assigned and cleared together.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Looks up the connection point for the events interface on the stored container and
        /// starts an empty sink list. It is called only from the add accessors, under the monitor,
        /// and only while m_ConnectionPoint is null. A provider that released its point after its
        /// last removal therefore fetches a fresh one on the next add.
        /// </summary>
        private void Init()
        {
            IConnectionPoint pCP = null;
            // Identifier of the outgoing events interface, built from its 16-byte form;
            // FindConnectionPoint takes it by ref, as its COM signature requires.
            Guid tmpGuid = new Guid(new byte[] {
                        81,
                        168,
                        114,
                        254,
                        147,
                        80,
                        166,
                        66,
                        156,
                        114,
                        26,
                        32,
                        159,
                        46,
                        121,
                        11});
            // If this call throws, the exception leaves Init before either field is assigned, so
            // the provider stays with no connection point and no list.
            m_ConnectionPointContainer.FindConnectionPoint(ref tmpGuid, out pCP);
            m_ConnectionPoint = ((IConnectionPoint)(pCP));
            // New empty list: any sinks from before the last full release were already unadvised
            // and dropped.
            m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Registers h by creating a sink used only for it, advising that sink and storing it.
        /// Adding the same handler twice creates two sinks with separate cookies, and each needs
        /// its own remove call.
        /// </summary>
        public void add_OnDesignerSaveReport(IRMReportEngineEvents_OnDesignerSaveReportEventHandler h)
        {
            // Locks on the provider instance itself. The matching Exit in finally releases it even
            // when Init or Advise throws.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // This is the first handler, or the first since the last one was removed, so
                    // the connection point and list must exist before Advise.
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                // Hands the new sink to the source and gets back the cookie for this subscription.
                // If Advise throws, the sink is never stored and the list stays unchanged.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                // The cookie is kept on the sink so that a later remove can unadvise exactly this
                // subscription.
                tmpSinkHelper.m_dwCookie = tmp;
                // Only this event's delegate slot is filled. The sink's other slots stay null,
                // which lets the remove accessors of other events pass over it.
                tmpSinkHelper.m_OnDesignerSaveReportDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the first sink whose OnDesignerSaveReport delegate equals h. Delegate
        /// equality compares method and target, so a handler built again from the same method and
        /// object still matches. An h that was never added, or a call made while no sinks exist,
        /// changes nothing.
        /// </summary>
        public void remove_OnDesignerSaveReport(IRMReportEngineEvents_OnDesignerSaveReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // The list is null when nothing was added or the last sink was already removed, so
                // there is nothing to search.
                if ((m_aEventSinkHelpers != null))
                {
                    // Count taken before removal; it decides below whether this sink was the only
                    // one left.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        // The null test skips sinks registered for other events, whose slot for
                        // this event is null.
                        if (((tmpEventSinkHelper.m_OnDesignerSaveReportDelegate != null) 
                                    && tmpEventSinkHelper.m_OnDesignerSaveReportDelegate.Equals(h)))
                        {
                            // The sink leaves the list before Unadvise. Both branches below end
                            // the loop, so the indices that shift after RemoveAt are never read.
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            // With three sinks registered, tmpCount is 3, so the break keeps the
                            // connection point for the two that remain. With one sink, tmpCount is
                            // 1 and control falls through to the release.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Last sink gone: releases the wrapper's reference on the connection
                            // point and clears both fields, returning the provider to its state
                            // before the first add.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Same registration steps as the other add accessors, but the delegate goes into the
        /// OnUserFunction slot. All events share one connection point and one list, so whichever
        /// event is added first performs the Init.
        /// </summary>
        public void add_OnUserFunction(IRMReportEngineEvents_OnUserFunctionEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    // Skipped when a sink for any other event is already registered, since the
                    // point and list are shared.
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                // Each handler gets its own cookie even when the same sink type serves several
                // events.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnUserFunctionDelegate = h;
                // Stored only after Advise succeeds, so every listed sink has a valid cookie.
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Searches the shared list for a sink whose OnUserFunction slot equals h; sinks of other
        /// events are passed over.
        /// </summary>
        public void remove_OnUserFunction(IRMReportEngineEvents_OnUserFunctionEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    // tmpCount counts sinks of every event. With one OnUserFunction sink and one
                    // OnGetValue sink it is 2, so removing the first keeps the point for the
                    // second.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnUserFunctionDelegate != null) 
                                    && tmpEventSinkHelper.m_OnUserFunctionDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            // Ends the source's callbacks to this sink, using the cookie stored
                            // when it was added.
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Reached only when the removed sink was the last subscription of any
                            // event.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnGetValue handler; the sink, cookie and list handling match the other add
        /// accessors.
        /// </summary>
        public void add_OnGetValue(IRMReportEngineEvents_OnGetValueEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                // m_ConnectionPoint is null here exactly when the list is null too.
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                // The sink keeps the delegate for OnGetValue only.
                tmpSinkHelper.m_OnGetValueDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes at most one OnGetValue subscription per call, the earliest added with an equal
        /// delegate.
        /// </summary>
        public void remove_OnGetValue(IRMReportEngineEvents_OnGetValueEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        // A sink added for a null handler has a null slot and is never matched
                        // here.
                        if (((tmpEventSinkHelper.m_OnGetValueDelegate != null) 
                                    && tmpEventSinkHelper.m_OnGetValueDelegate.Equals(h)))
                        {
                            // Removing before Unadvise is safe because the loop stops right after,
                            // whichever branch runs.
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // The connection point reference is dropped here and fetched again by
                            // Init on the next add.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnObjectClick handler on the shared connection point, creating it first if
        /// no sink exists.
        /// </summary>
        public void add_OnObjectClick(IRMReportEngineEvents_OnObjectClickEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                // The out value is the cookie the source assigns to this subscription.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnObjectClickDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Unsubscribes the earliest OnObjectClick sink whose delegate equals h; others stay
        /// advised.
        /// </summary>
        public void remove_OnObjectClick(IRMReportEngineEvents_OnObjectClickEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        // Each list entry is an IRMReportEngineEvents_SinkHelper, since only the
                        // add accessors put items in the list.
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnObjectClickDelegate != null) 
                                    && tmpEventSinkHelper.m_OnObjectClickDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // At this point tmpCount was 1, so the list just became empty and the
                            // shared point is no longer needed.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnBeforePrint handler, one sink and one advisory per call.
        /// </summary>
        public void add_OnBeforePrint(IRMReportEngineEvents_OnBeforePrintEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                // The monitor is still held here, so no remove can clear m_ConnectionPoint between
                // the Init check and this call.
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnBeforePrintDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnBeforePrint subscription matching h. Other handlers for the same event,
        /// and sinks of other events, are untouched.
        /// </summary>
        public void remove_OnBeforePrint(IRMReportEngineEvents_OnBeforePrintEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnBeforePrintDelegate != null) 
                                    && tmpEventSinkHelper.m_OnBeforePrintDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            // Breaks while other sinks remain, so the shared point stays advised
                            // for them.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Both fields are cleared together so that the add and remove null
                            // checks stay consistent.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnAfterPrint handler; if Advise throws, the lock is still released by the
        /// finally block.
        /// </summary>
        public void add_OnAfterPrint(IRMReportEngineEvents_OnAfterPrintEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                // The delegate is stored after the cookie; both are set before the sink joins the
                // list.
                tmpSinkHelper.m_OnAfterPrintDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the first OnAfterPrint sink whose delegate equals h, then releases the point if
        /// that sink was the last overall.
        /// </summary>
        public void remove_OnAfterPrint(IRMReportEngineEvents_OnAfterPrintEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnAfterPrintDelegate != null) 
                                    && tmpEventSinkHelper.m_OnAfterPrintDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            // Unadvise uses the cookie saved at add time on this same sink.
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnBeforePrintBand handler through the shared connection point.
        /// </summary>
        public void add_OnBeforePrintBand(IRMReportEngineEvents_OnBeforePrintBandEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                // Fills the OnBeforePrintBand slot only.
                tmpSinkHelper.m_OnBeforePrintBandDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnBeforePrintBand subscription whose delegate equals h.
        /// </summary>
        public void remove_OnBeforePrintBand(IRMReportEngineEvents_OnBeforePrintBandEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnBeforePrintBandDelegate != null) 
                                    && tmpEventSinkHelper.m_OnBeforePrintBandDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            // Two sinks of any events give tmpCount 2, so the point is kept for
                            // the one left.
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnDesignerNewReport handler with its own sink and cookie.
        /// </summary>
        public void add_OnDesignerNewReport(IRMReportEngineEvents_OnDesignerNewReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnDesignerNewReportDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnDesignerNewReport subscription whose delegate equals h; nothing
        /// happens if none is found.
        /// </summary>
        public void remove_OnDesignerNewReport(IRMReportEngineEvents_OnDesignerNewReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnDesignerNewReportDelegate != null) 
                                    && tmpEventSinkHelper.m_OnDesignerNewReportDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // Last subscription of any kind removed, so the shared point is
                            // released.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnDesignerLoadReport handler; this slot is separate from the
        /// OnDesignerAfterLoadReport slot.
        /// </summary>
        public void add_OnDesignerLoadReport(IRMReportEngineEvents_OnDesignerLoadReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnDesignerLoadReportDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Matches only on the OnDesignerLoadReport slot. A handler added through
        /// OnDesignerAfterLoadReport is not removed here, even if it is the same delegate.
        /// </summary>
        public void remove_OnDesignerLoadReport(IRMReportEngineEvents_OnDesignerLoadReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnDesignerLoadReportDelegate != null) 
                                    && tmpEventSinkHelper.m_OnDesignerLoadReportDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnDesignerAfterLoadReport handler in its own sink.
        /// </summary>
        public void add_OnDesignerAfterLoadReport(IRMReportEngineEvents_OnDesignerAfterLoadReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnDesignerAfterLoadReportDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes one OnDesignerAfterLoadReport subscription whose delegate equals h, releasing
        /// the point if it was the last sink of any event.
        /// </summary>
        public void remove_OnDesignerAfterLoadReport(IRMReportEngineEvents_OnDesignerAfterLoadReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnDesignerAfterLoadReportDelegate != null) 
                                    && tmpEventSinkHelper.m_OnDesignerAfterLoadReportDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Registers an OnAfterExportReport handler, following the same Init, Advise and store
        /// order as the other add accessors.
        /// </summary>
        public void add_OnAfterExportReport(IRMReportEngineEvents_OnAfterExportReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint == null))
                {
                    Init();
                }
                IRMReportEngineEvents_SinkHelper tmpSinkHelper = new IRMReportEngineEvents_SinkHelper();
                int tmp = 0;
                m_ConnectionPoint.Advise(tmpSinkHelper, out tmp);
                tmpSinkHelper.m_dwCookie = tmp;
                tmpSinkHelper.m_OnAfterExportReportDelegate = h;
                m_aEventSinkHelpers.Add(tmpSinkHelper);
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Removes the earliest OnAfterExportReport subscription whose delegate equals h.
        /// </summary>
        public void remove_OnAfterExportReport(IRMReportEngineEvents_OnAfterExportReportEventHandler h)
        {
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_aEventSinkHelpers != null))
                {
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        if (((tmpEventSinkHelper.m_OnAfterExportReportDelegate != null) 
                                    && tmpEventSinkHelper.m_OnAfterExportReportDelegate.Equals(h)))
                        {
                            m_aEventSinkHelpers.RemoveAt(tmpCookieIndex);
                            m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                            if ((tmpCount > 1))
                            {
                                break;
                            }
                            // From here the provider holds no COM reference to the connection
                            // point until the next add.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;
                        }
                    }
                }
            }
            finally
            {
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// Keeps the event source as a connection point container. The cast runs at once, so an
        /// object lacking that interface fails here with InvalidCastException, while the connection
        /// point lookup waits for the first add.
        /// </summary>
        public IRMReportEngineEvents_EventProvider(object container)
        {
            m_ConnectionPointContainer = ((IConnectionPointContainer)(container));
        }
        
        /// <summary>
        /// Invokes the instance's non-public Finalize, found by reflection, then tells the runtime
        /// to skip finalization at collection time so it does not run again after Dispose.
        /// </summary>
        public void Dispose()
        {
            this.GetType().GetMethod("Finalize", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this, null);
            System.GC.SuppressFinalize(this);
        }
    }
}
