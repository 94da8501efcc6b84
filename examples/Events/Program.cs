// Subscribes an OnGetValue handler on the engine's stand-in, has the engine ask for each name on
// the command line, and prints what came back.
using System;
using System.Collections.Generic;
using RM.Interop.ReportMachine;
using RM.Interop.ReportMachine.Stubs;

Dictionary<string, object> table = new Dictionary<string, object>
{
    ["Total"] = 1250,
    ["Customer"] = "Northwind",
    ["Pages"] = 3,
};

StubEngine engine = new StubEngine(typeof(IRMReportEngineEvents));
engine.Events<IRMReportEngineEvents_Event>().OnGetValue += (string name, ref object value) =>
{
    if (table.TryGetValue(name, out object known))
        value = known;
};

foreach (string name in args.Length > 0 ? args : new[] { "Total", "Customer" })
{
    object value = "(unset)";
    engine.Raise<IRMReportEngineEvents>(sink => sink.OnGetValue(name, ref value));
    Console.WriteLine($"{name} = {value}");
}
