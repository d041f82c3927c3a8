/*
 * Declares entry points in estntv.dll for a native timer handle: CreateWaitTimer returns an nint
 * handle, which the set, cancel and close calls take as their first argument.
 */
namespace estimer;

using System;
using System.Runtime.InteropServices;

// Calls into estntv.dll to create, set, cancel and close the wait timer
[System.Security.Permissions.SecurityPermission(System.Security.Permissions.SecurityAction.LinkDemand, Flags = System.Security.Permissions.SecurityPermissionFlag.UnmanagedCode)]
class ClassWin32PwrTimer
{
    [DllImport("estntv.dll")]
    public static extern nint CreateWaitTimer();

    [DllImport("estntv.dll")]
    public static extern ulong SetWaitTimer(nint handle, Int32 wt);

    /// <summary>
    /// settimer is a ulong, the same type SetWaitTimer returns.
    /// </summary>
    [DllImport("estntv.dll")]
    public static extern bool CancelWaitTimer(nint handle, ulong settimer);

    [DllImport("estntv.dll")]
    public static extern bool CloseTimerHandle(nint handle);

    /// <summary>
    /// Takes no handle, so it needs no timer from CreateWaitTimer.
    /// </summary>
    [DllImport("estntv.dll")]
    public static extern bool IsSysResumeAuto();
}
