// Stand-in for the editor control's COM interop assembly.
namespace KWNetEditLib {
    public interface _IDHTMLWrapperEvents {
        void Init();
        void InitFailed();
        void BeforeSave(string fileName);
        void AfterSave(string fileName);
        void Quit();
        void AfterSwitchToSource();
        void AfterSwitchToDesign();
    }
}
