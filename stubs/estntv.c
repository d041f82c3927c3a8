/*
 * Stand-in for estntv.dll, the Windows power-management wrapper (wake timer and
 * keep-awake state) that ClassWin32PwrTimer and ClassWin32SetThExe call. No device
 * is driven here: a timer handle keeps its due time, each call answers from it and
 * prints one line to stderr so that a run shows what the program asked for.
 * Built with gcc to estntv.dll beside the exe on a machine without the real library.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <time.h>

typedef struct { uint64_t due; } wait_timer;

intptr_t CreateWaitTimer(void)
{
    wait_timer *t = calloc(1, sizeof *t);
    fprintf(stderr, "estntv: CreateWaitTimer -> %p\n", (void *)t);
    return (intptr_t)t;
}

/* Arms the timer wt seconds from now; answers the due time (Unix seconds), 0 on failure. */
uint64_t SetWaitTimer(intptr_t handle, int32_t wt)
{
    wait_timer *t = (wait_timer *)handle;
    if (t == NULL || wt <= 0) {
        fprintf(stderr, "estntv: SetWaitTimer %d s refused\n", wt);
        return 0;
    }
    t->due = (uint64_t)time(NULL) + (uint64_t)wt;
    fprintf(stderr, "estntv: SetWaitTimer wake in %d s (due %llu)\n", wt, (unsigned long long)t->due);
    return t->due;
}

/* Cancels only the wait that SetWaitTimer answered with settimer. */
int CancelWaitTimer(intptr_t handle, uint64_t settimer)
{
    wait_timer *t = (wait_timer *)handle;
    int ok = t != NULL && t->due != 0 && t->due == settimer;
    if (ok)
        t->due = 0;
    fprintf(stderr, "estntv: CancelWaitTimer due %llu -> %s\n", (unsigned long long)settimer, ok ? "cancelled" : "not set");
    return ok;
}

int CloseTimerHandle(intptr_t handle)
{
    fprintf(stderr, "estntv: CloseTimerHandle %p\n", (void *)handle);
    if (handle == 0)
        return 0;
    free((wait_timer *)handle);
    return 1;
}

static int execute_state(const char *what)
{
    fprintf(stderr, "estntv: keep awake: %s\n", what);
    return 1;
}

int SetThreadExecuteState(void) { return execute_state("released"); }
int SetThreadExecuteStateDisp(void) { return execute_state("system and display"); }
int SetThreadExecuteStateSys(void) { return execute_state("system"); }
