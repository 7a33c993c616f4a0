// Plays the editor control's part: saves each file named on the command line.
class Example {
    static void Main(string[] args) {
        var editor = new AxKWNetEditLib.AxDHTMLWrapper();
        editor.OnBeforeSave += (sender, e) => System.Console.WriteLine("Saving " + e.fileName);
        editor.OnAfterSave += (sender, e) => System.Console.WriteLine("Saved " + e.fileName);
        var control = new AxKWNetEditLib.AxDHTMLWrapperEventMulticaster(editor);
        foreach (string file in args) {
            control.BeforeSave(file);
            control.AfterSave(file);
        }
    }
}
