// Stand-in for the type library of Grid++Report 6 (gregn6Lib), a Windows-only COM reporting engine that
// can't be had here. It declares only what 002_BriveLin's start-up calls: the report object that it
// creates by its CLSID and registers with a serial number. There is no COM under Mono, so nothing
// implements it; the start-up ends where the CLSID is read.
namespace gregn6Lib {
    public interface GridppReport {
        bool Register(string serialNo);
    }
}
