using System.Runtime.InteropServices;

namespace estimer;

// Calls into estntv.dll to keep the system or display awake, and to let it sleep again
class ClassWin32SetThExe
{
    /// <summary>
    /// These entry points resolve in estntv.dll on first call, and each bool return is marshalled
    /// as a four-byte Win32 BOOL.
    /// </summary>
    [DllImport("estntv.dll")]
    public static extern bool SetThreadExecuteState();

    [DllImport("estntv.dll")]
    public static extern bool SetThreadExecuteStateDisp();

    [DllImport("estntv.dll")]
    public static extern bool SetThreadExecuteStateSys();
}
