/*
 * Completes the engine's event provider with its finalizer and with explicit implementations of
 * the eleven events of IRMReportEngineEvents_Event. Each event accessor forwards its delegate to
 * the provider's matching add_ or remove_ method, which maintain m_aEventSinkHelpers and
 * m_ConnectionPoint. The finalizer walks that list and unadvises each helper's cookie on the
 * connection point. Because the events are implemented explicitly, callers can reach them only
 * through the interface type, as StubEngine.Events returns it.
 */
namespace RM.Interop.ReportMachine
{
    using System;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// The other half of the provider: its finalizer, and the events of
    /// IRMReportEngineEvents_Event, each added and removed through the provider's own add_ and
    /// remove_ methods.
    /// </summary>
    internal sealed partial class IRMReportEngineEvents_EventProvider
    {
        
        /// <summary>
        /// The finalization cleanup that Dispose runs: under the shared lock, every sink still in
        /// the list is unadvised and the connection point released. A finalizer must never throw,
        /// so a failure ends the cleanup quietly.
        /// </summary>
        ~IRMReportEngineEvents_EventProvider()
        {
            // Enter is called outside the try, so the finally's Exit only runs after the lock is
            // really held.
            System.Threading.Monitor.Enter(this);
            try
            {
                if ((m_ConnectionPoint != null))
                {
                    // The count is read once, under the lock, before any cookie is unadvised.
                    int tmpCount = m_aEventSinkHelpers.Count;
                    for (int tmpCookieIndex = 0; (tmpCookieIndex < tmpCount); tmpCookieIndex = (tmpCookieIndex + 1))
                    {
                        IRMReportEngineEvents_SinkHelper tmpEventSinkHelper = ((IRMReportEngineEvents_SinkHelper)(m_aEventSinkHelpers[tmpCookieIndex]));
                        // Each helper holds the cookie its Advise returned. StubEngine's Unadvise
                        // throws COMException for a cookie it does not hold, and the catch then
                        // skips the rest of the loop and the release.
                        m_ConnectionPoint.Unadvise(tmpEventSinkHelper.m_dwCookie);
                    }
                    // Under StubEngine the connection point is a managed object, which
                    // ReleaseComObject rejects with ArgumentException. The empty catch absorbs
                    // that as well.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                // The lock is released whatever happened above, including an exception the catch
                // absorbed.
                System.Threading.Monitor.Exit(this);
            }
        }
        
        /// <summary>
        /// The event is implemented explicitly, so the add and remove here run only when the
        /// provider is used through IRMReportEngineEvents_Event.
        /// </summary>
        event IRMReportEngineEvents_OnDesignerSaveReportEventHandler IRMReportEngineEvents_Event.OnDesignerSaveReport
        {
            add
            {
                add_OnDesignerSaveReport(value);
            }
            remove
            {
                remove_OnDesignerSaveReport(value);
            }
        }
        
        event IRMReportEngineEvents_OnUserFunctionEventHandler IRMReportEngineEvents_Event.OnUserFunction
        {
            add
            {
                add_OnUserFunction(value);
            }
            remove
            {
                remove_OnUserFunction(value);
            }
        }
        
        /// <summary>
        /// Adding a handler here, as Program.cs does, calls add_OnGetValue with that handler.
        /// Removing it calls remove_OnGetValue with the same delegate.
        /// </summary>
        event IRMReportEngineEvents_OnGetValueEventHandler IRMReportEngineEvents_Event.OnGetValue
        {
            add
            {
                add_OnGetValue(value);
            }
            remove
            {
                remove_OnGetValue(value);
            }
        }
        
        event IRMReportEngineEvents_OnObjectClickEventHandler IRMReportEngineEvents_Event.OnObjectClick
        {
            add
            {
                add_OnObjectClick(value);
            }
            remove
            {
                remove_OnObjectClick(value);
            }
        }
        
        event IRMReportEngineEvents_OnBeforePrintEventHandler IRMReportEngineEvents_Event.OnBeforePrint
        {
            add
            {
                add_OnBeforePrint(value);
            }
            remove
            {
                remove_OnBeforePrint(value);
            }
        }
        
        event IRMReportEngineEvents_OnAfterPrintEventHandler IRMReportEngineEvents_Event.OnAfterPrint
        {
            add
            {
                add_OnAfterPrint(value);
            }
            remove
            {
                remove_OnAfterPrint(value);
            }
        }
        
        event IRMReportEngineEvents_OnBeforePrintBandEventHandler IRMReportEngineEvents_Event.OnBeforePrintBand
        {
            add
            {
                add_OnBeforePrintBand(value);
            }
            remove
            {
                remove_OnBeforePrintBand(value);
            }
        }
        
        event IRMReportEngineEvents_OnDesignerNewReportEventHandler IRMReportEngineEvents_Event.OnDesignerNewReport
        {
            add
            {
                add_OnDesignerNewReport(value);
            }
            remove
            {
                remove_OnDesignerNewReport(value);
            }
        }
        
        event IRMReportEngineEvents_OnDesignerLoadReportEventHandler IRMReportEngineEvents_Event.OnDesignerLoadReport
        {
            add
            {
                add_OnDesignerLoadReport(value);
            }
            remove
            {
                remove_OnDesignerLoadReport(value);
            }
        }
        
        event IRMReportEngineEvents_OnDesignerAfterLoadReportEventHandler IRMReportEngineEvents_Event.OnDesignerAfterLoadReport
        {
            add
            {
                add_OnDesignerAfterLoadReport(value);
            }
            remove
            {
                remove_OnDesignerAfterLoadReport(value);
            }
        }
        
        /// <summary>
        /// The last of the eleven events; its handler takes only the exported file's name, so it
        /// has nothing to answer back to the engine.
        /// </summary>
        event IRMReportEngineEvents_OnAfterExportReportEventHandler IRMReportEngineEvents_Event.OnAfterExportReport
        {
            add
            {
                add_OnAfterExportReport(value);
            }
            remove
            {
                remove_OnAfterExportReport(value);
            }
        }
    }
}
