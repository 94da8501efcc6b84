/*
 * Checks that releasing a stub engine disconnects every event handler. Handlers are attached
 * through three event interfaces, and each event is raised once before and once after Release; the
 * call count must not grow the second time.
 */
using RM.Interop.ReportMachine;
using RM.Interop.ReportMachine.Stubs;
using Xunit;

public class ReleaseTests
{
    [Fact]
    public void ReleasingTheEngineObjectClosesEveryConnection()
    {
        StubEngine engine = new StubEngine(typeof(IRMReportEngineEvents), typeof(IRMDataSetXEvents), typeof(IRMReportPreviewXEvents));
        int calls = 0;
        IRMReportEngineEvents_Event report = engine.Events<IRMReportEngineEvents_Event>();
        report.OnAfterExportReport += fileName => calls++;
        report.OnDesignerAfterLoadReport += () => calls++;
        IRMDataSetXEvents_Event dataSet = engine.Events<IRMDataSetXEvents_Event>();
        dataSet.OnNext += () => calls++;
        dataSet.OnFirst += () => calls++;
        IRMReportPreviewXEvents_Event preview = engine.Events<IRMReportPreviewXEvents_Event>();
        preview.OnBtnExitClick += () => calls++;
        // The same exit handler is added twice, so one raise counts two calls.
        preview.OnBtnExitClick += () => calls++;

        void RaiseAll()
        {
            engine.Raise<IRMReportEngineEvents>(sink => sink.OnAfterExportReport("out.pdf"));
            engine.Raise<IRMReportEngineEvents>(sink => sink.OnDesignerAfterLoadReport());
            engine.Raise<IRMDataSetXEvents>(sink => sink.OnNext());
            engine.Raise<IRMDataSetXEvents>(sink => sink.OnFirst());
            engine.Raise<IRMReportPreviewXEvents>(sink => sink.OnBtnExitClick());
        }
        RaiseAll();
        // Two report events, two data set events and the doubled preview event make six calls.
        Assert.Equal(6, calls);

        engine.Release();
        RaiseAll();
        // The count stays at six because no handler runs after Release.
        Assert.Equal(6, calls);
    }
}
