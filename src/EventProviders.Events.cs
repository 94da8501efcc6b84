using System;
using System.Runtime.InteropServices;
namespace RM.Interop.ReportMachine
{
    /// <summary>
    /// The other half of the provider: its finalizer, and the events of IRMDataSetXEvents_Event,
    /// each added and removed through the provider's own add_ and remove_ methods.
    /// </summary>
    internal sealed partial class IRMDataSetXEvents_EventProvider
    {
        // Finalizer
        /// <summary>
        /// The finalization cleanup that Dispose runs: every sink still in the list is unadvised
        /// and the connection point released. A finalizer must never throw, so a failure ends the
        /// cleanup quietly.
        /// </summary>
        ~IRMDataSetXEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        int num = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < num; i++)
                        {
                            IRMDataSetXEvents_SinkHelper helper = (IRMDataSetXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        // Events
        event IRMDataSetXEvents_OnInitEventHandler IRMDataSetXEvents_Event.OnInit
        {
            add
            {
                this.add_OnInit(value);
            }
            remove
            {
                this.remove_OnInit(value);
            }
        }

        event IRMDataSetXEvents_OnFirstEventHandler IRMDataSetXEvents_Event.OnFirst
        {
            add
            {
                this.add_OnFirst(value);
            }
            remove
            {
                this.remove_OnFirst(value);
            }
        }

        event IRMDataSetXEvents_OnPriorEventHandler IRMDataSetXEvents_Event.OnPrior
        {
            add
            {
                this.add_OnPrior(value);
            }
            remove
            {
                this.remove_OnPrior(value);
            }
        }

        event IRMDataSetXEvents_OnNextEventHandler IRMDataSetXEvents_Event.OnNext
        {
            add
            {
                this.add_OnNext(value);
            }
            remove
            {
                this.remove_OnNext(value);
            }
        }

        event IRMDataSetXEvents_OnCheckEofEventHandler IRMDataSetXEvents_Event.OnCheckEof
        {
            add
            {
                this.add_OnCheckEof(value);
            }
            remove
            {
                this.remove_OnCheckEof(value);
            }
        }

        event IRMDataSetXEvents_OnGetFieldListEventHandler IRMDataSetXEvents_Event.OnGetFieldList
        {
            add
            {
                this.add_OnGetFieldList(value);
            }
            remove
            {
                this.remove_OnGetFieldList(value);
            }
        }

        event IRMDataSetXEvents_OnGetFieldValueEventHandler IRMDataSetXEvents_Event.OnGetFieldValue
        {
            add
            {
                this.add_OnGetFieldValue(value);
            }
            remove
            {
                this.remove_OnGetFieldValue(value);
            }
        }

        event IRMDataSetXEvents_OnGetFieldDisplayTextEventHandler IRMDataSetXEvents_Event.OnGetFieldDisplayText
        {
            add
            {
                this.add_OnGetFieldDisplayText(value);
            }
            remove
            {
                this.remove_OnGetFieldDisplayText(value);
            }
        }
    }

    internal sealed partial class IRMReportPreviewXEvents_EventProvider
    {
        // Finalizer
        /// <summary>
        /// The finalization cleanup that Dispose runs: every sink still in the list is unadvised
        /// and the connection point released. A finalizer must never throw, so a failure ends the
        /// cleanup quietly.
        /// </summary>
        ~IRMReportPreviewXEvents_EventProvider()
        {
            lock (this)
            {
                try
                {
                    if (this.m_ConnectionPoint != null)
                    {
                        int num = this.m_aEventSinkHelpers.Count;
                        for (int i = 0; i < num; i++)
                        {
                            IRMReportPreviewXEvents_SinkHelper helper = (IRMReportPreviewXEvents_SinkHelper) this.m_aEventSinkHelpers[i];
                            this.m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                        }
                        Marshal.ReleaseComObject(this.m_ConnectionPoint);
                    }
                }
                catch (Exception)
                {
                }
            }
        }

        // Events
        event IRMReportPreviewXEvents_OnBtnExitClickEventHandler IRMReportPreviewXEvents_Event.OnBtnExitClick
        {
            add
            {
                this.add_OnBtnExitClick(value);
            }
            remove
            {
                this.remove_OnBtnExitClick(value);
            }
        }
    }
}
