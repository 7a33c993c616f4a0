/// <summary>
/// Raises each of the sink's events on one wrapper and checks, through the shared log, which
/// wrapper handlers ran and in what order. Check compares, then clears the log. Main returns the
/// failure count as the exit code.
/// </summary>
class Tests {
    static string log = "";
    static int failed;

    static void Check(string job, string wanted) {
        if (log != wanted) {
            failed++;
            System.Console.WriteLine("FAILED " + job + ": " + log);
        }
        // Clearing even after a failure keeps one step's output out of the next comparison.
        log = "";
    }

    static int Main() {
        var wrapper = new AxKWNetEditLib.AxDHTMLWrapper();
        var sink = new AxKWNetEditLib.AxDHTMLWrapperEventMulticaster(wrapper);
        // With no handlers attached, these calls are expected to leave the log empty.
        sink.Init(); sink.InitFailed(); sink.BeforeSave("a"); sink.AfterSave("a");
        sink.Quit(); sink.AfterSwitchToSource(); sink.AfterSwitchToDesign();
        Check("no handler attached", "");
        // A handler logs "?" instead of its name when the sender is not this wrapper.
        System.Func<string, System.EventHandler> note = name => (sender, e) => log += sender == wrapper ? name : "?";
        wrapper.OnInit += note("Init ");
        wrapper.OnInitFailed += note("InitFailed ");
        wrapper.OnQuit += note("Quit");
        sink.Init(); sink.InitFailed(); sink.Quit();
        Check("lifecycle", "Init InitFailed Quit");
        wrapper.OnBeforeSave += (sender, e) => log += e.fileName + " ";
        wrapper.OnAfterSave += (sender, e) => log += e.fileName;
        sink.BeforeSave(@"C:\My Pages\a b.htm"); sink.AfterSave("c.htm");
        Check("saving", @"C:\My Pages\a b.htm c.htm");
        wrapper.OnAfterSwitchToSource += note("Source ");
        wrapper.OnAfterSwitchToDesign += note("Design");
        sink.AfterSwitchToSource(); sink.AfterSwitchToDesign();
        Check("view switch", "Source Design");
        // 4 is the number of Check calls above.
        System.Console.WriteLine((4 - failed) + " passed, " + failed + " failed");
        return failed;
    }
}
