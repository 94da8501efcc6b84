/*
 * Tests report engine events against a stub engine: handlers are added to or removed from the view
 * that Events returns, the stub raises sink calls through Raise, and a shared counter records how
 * often handlers run. The tests cover ref results, duplicate adds and removals, equality-based
 * removal, and the COM error thrown when no connection point exists.
 */
using System.Runtime.InteropServices;
using RM.Interop.ReportMachine;
using RM.Interop.ReportMachine.Stubs;
using Xunit;

public class ReportEngineEventsTests
{
    /// <summary>
    /// xUnit creates a new class instance for each test, so every test starts with a fresh engine
    /// and a zero counter.
    /// </summary>
    readonly StubEngine engine = new StubEngine(typeof(IRMReportEngineEvents));
    int calls;

    void CountCall(string name, ref object value) => calls++;

    void RaiseGetValue()
    {
        object value = null;
        engine.Raise<IRMReportEngineEvents>(sink => sink.OnGetValue("Total", ref value));
    }

    [Fact]
    public void HandlersAnswerTheEngineThroughTheirRefParameters()
    {
        IRMReportEngineEvents_Event events = engine.Events<IRMReportEngineEvents_Event>();
        events.OnGetValue += (string name, ref object value) => { calls++; if (name == "Total") value = 42; };
        events.OnUserFunction += (string name, object args, ref object result, ref bool handled) =>
        {
            result = name + ":" + args;
            handled = true;
        };

        object total = "unset", other = "unset";
        engine.Raise<IRMReportEngineEvents>(sink => sink.OnGetValue("Total", ref total));
        engine.Raise<IRMReportEngineEvents>(sink => sink.OnGetValue("Other", ref other));
        Assert.Equal(42, total);
        // The handler writes only for the name Total, so the Other call leaves its ref value as
        // sent.
        Assert.Equal("unset", other);

        object result = null;
        bool handled = false;
        engine.Raise<IRMReportEngineEvents>(sink => sink.OnUserFunction("Twice", 21, ref result, ref handled));
        Assert.Equal("Twice:21", result);
        Assert.True(handled);
        // Only the OnGetValue handler counts, once per raise; the user function handler does not
        // touch the counter.
        Assert.Equal(2, calls);

        bool print = true;
        string text = "as sent";
        engine.Raise<IRMReportEngineEvents>(sink => sink.OnBeforePrintBand(null, ref print));
        engine.Raise<IRMReportEngineEvents>(sink => sink.OnBeforePrint(null, ref text));
        // No handler is attached to these events, so raising them leaves the ref arguments
        // unchanged.
        Assert.True(print);
        Assert.Equal("as sent", text);
    }

    [Fact]
    public void EachAddRunsTheHandlerOnceAndEachRemovalDropsOne()
    {
        IRMReportEngineEvents_Event events = engine.Events<IRMReportEngineEvents_Event>();
        events.OnGetValue += CountCall;
        events.OnGetValue += CountCall;
        RaiseGetValue();
        Assert.Equal(2, calls);

        events.OnGetValue -= CountCall;
        RaiseGetValue();
        // Removing one of the two copies leaves one attached, so the next raise adds exactly one
        // call.
        Assert.Equal(3, calls);
    }

    [Fact]
    public void RemovingAnEqualDelegateUnsubscribes()
    {
        IRMReportEngineEvents_Event events = engine.Events<IRMReportEngineEvents_Event>();
        events.OnAfterPrint += view => { };
        events.OnGetValue += new IRMReportEngineEvents_OnGetValueEventHandler(CountCall);
        // Two delegates over the same method and target are equal, so this removal detaches the
        // first one, while the OnAfterPrint handler stays attached.
        events.OnGetValue -= new IRMReportEngineEvents_OnGetValueEventHandler(CountCall);
        RaiseGetValue();
        Assert.Equal(0, calls);
    }

    [Fact]
    public void RemovingAHandlerNeverAddedChangesNothing()
    {
        IRMReportEngineEvents_Event events = engine.Events<IRMReportEngineEvents_Event>();
        events.OnGetValue -= CountCall;
        events.OnGetValue += CountCall;
        // These lambdas are not equal to CountCall, so removing them leaves CountCall attached.
        events.OnGetValue -= (string name, ref object value) => { };
        events.OnAfterPrint -= view => { };
        RaiseGetValue();
        Assert.Equal(1, calls);
    }

    [Fact]
    public void AddingAHandlerWithoutAConnectionPointThrowsTheEnginesError()
    {
        StubEngine other = new StubEngine(typeof(IRMDataSetXEvents));
        COMException error = Assert.Throws<COMException>(() =>
            other.Events<IRMReportEngineEvents_Event>().OnGetValue += CountCall);
        Assert.Equal(unchecked((int)0x80040200), error.HResult);
    }
}
