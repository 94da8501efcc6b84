/*
 * Drives the data-set and preview event providers through StubEngine, raising each event on the
 * advised sinks the way the engine would. The first test walks two rows from OnFirst to end of
 * file and checks the values that come back. The second shows that in/out arguments return
 * unchanged when no handler is set for their event. The third counts exit clicks on the preview.
 */
using System.Collections.Generic;
using RM.Interop.ReportMachine;
using RM.Interop.ReportMachine.Stubs;
using Xunit;

public class DataSetAndPreviewEventsTests
{
    [Fact]
    public void TheEngineWalksTheCallersRowsToEof()
    {
        Dictionary<string, object>[] rows =
        {
            new Dictionary<string, object> { ["Name"] = "Ann", ["Age"] = 31 },
            new Dictionary<string, object> { ["Name"] = "Bob", ["Age"] = 42 },
        };
        // The cursor starts before the first row, and OnFirst sets it to 0.
        int row = -1;
        List<string> steps = new List<string>();
        StubEngine engine = new StubEngine(typeof(IRMDataSetXEvents));
        IRMDataSetXEvents_Event events = engine.Events<IRMDataSetXEvents_Event>();
        events.OnInit += () => steps.Add("init");
        events.OnGetFieldList += () => steps.Add("fields");
        events.OnFirst += () => row = 0;
        events.OnNext += () => row++;
        events.OnPrior += () => row--;
        // With two rows, eof turns true once row reaches 2.
        events.OnCheckEof += (ref bool eof) => eof = row >= rows.Length;
        events.OnGetFieldValue += (string field, ref object value) => value = rows[row][field];
        events.OnGetFieldDisplayText += (string field, ref object text) => text = field + " " + rows[row][field];

        engine.Raise<IRMDataSetXEvents>(sink => sink.OnInit());
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnGetFieldList());
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnFirst());
        List<object> seen = new List<object>();
        bool eof = false;
        // eof is checked before the first read, so an empty data set would never reach
        // OnGetFieldValue.
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnCheckEof(ref eof));
        while (!eof)
        {
            object value = null, text = null;
            engine.Raise<IRMDataSetXEvents>(sink => sink.OnGetFieldValue("Age", ref value));
            engine.Raise<IRMDataSetXEvents>(sink => sink.OnGetFieldDisplayText("Name", ref text));
            seen.Add(value);
            seen.Add(text);
            // Trace: row 0 gives 31 and "Name Ann", OnNext makes row 1 and gives 42 and "Name
            // Bob", and the next OnNext makes row 2, where OnCheckEof sets eof and ends the loop.
            engine.Raise<IRMDataSetXEvents>(sink => sink.OnNext());
            engine.Raise<IRMDataSetXEvents>(sink => sink.OnCheckEof(ref eof));
        }
        // OnPrior steps the cursor back from 2 to 1, so the read below returns "Bob".
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnPrior());
        object last = null;
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnGetFieldValue("Name", ref last));

        Assert.Equal(new[] { "init", "fields" }, steps);
        Assert.Equal(new object[] { 31, "Name Ann", 42, "Name Bob" }, seen);
        Assert.Equal("Bob", last);
    }

    [Fact]
    public void WithNoHandlerTheValuesPassedComeBackUnchanged()
    {
        StubEngine engine = new StubEngine(typeof(IRMDataSetXEvents));
        // Only OnInit gets a handler, so none of the events raised below has a handler of its own
        // to change their arguments.
        engine.Events<IRMDataSetXEvents_Event>().OnInit += () => { };
        object value = "passed", text = "passed text";
        bool eof = true;
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnGetFieldValue("Age", ref value));
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnGetFieldDisplayText("Age", ref text));
        engine.Raise<IRMDataSetXEvents>(sink => sink.OnCheckEof(ref eof));
        Assert.Equal("passed", value);
        Assert.Equal("passed text", text);
        Assert.True(eof);
    }

    [Fact]
    public void EachExitClickRunsTheHandlerOnce()
    {
        // A separate stub serves the preview's source interface. Each of the two raises runs the
        // handler once.
        StubEngine preview = new StubEngine(typeof(IRMReportPreviewXEvents));
        int clicks = 0;
        preview.Events<IRMReportPreviewXEvents_Event>().OnBtnExitClick += () => clicks++;
        preview.Raise<IRMReportPreviewXEvents>(sink => sink.OnBtnExitClick());
        preview.Raise<IRMReportPreviewXEvents>(sink => sink.OnBtnExitClick());
        Assert.Equal(2, clicks);
    }
}
