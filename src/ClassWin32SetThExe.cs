using System.Runtime.InteropServices;

namespace estimer;

// Classe responsable de la communication avec l'API C pour empêcher la mise en veille de la machine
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
