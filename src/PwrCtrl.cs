/*
 * Holds one wait-timer handle from ClassWin32PwrTimer for the object's lifetime. The constructor
 * creates it and the finalizer closes it. SetTimer arms the timer and keeps the value it returns,
 * and CancelTimer hands that value back to disarm it. CancelTimer does real work only after a
 * successful SetTimer.
 */
using System;
using System.Windows.Forms;

namespace estimer
{
    public class PwrCtrl
    {
        /// <summary>
        /// Nothing in this program increments it; this class only zeroes it at construction.
        /// </summary>
        public int exCounter;           //予約済みシャットダウンで「なにもしない」カウンタ

        private ulong memSetTime;       // CancelTimerに渡す必要がある保管用の値
        private bool timerSetFlg;       // 時間セットしたらtrue、コンストラクタではfalse、CancelTimerでfalse
        private IntPtr hTimer = IntPtr.Zero;            // 保管用ハンドル 初期値NULL

        public PwrCtrl()
        {
            hTimer = ClassWin32PwrTimer.CreateWaitTimer();
            exCounter = 0;
        }

        ~PwrCtrl()
        {
            ClassWin32PwrTimer.CloseTimerHandle(hTimer);
        }

        public bool SetTimer(int timeintvl, int settime)
        {
            // 終了間際はなにもしない
            if (timeintvl < settime + 30) return (true);

            // The timer gets the remaining gap: timeintvl 200 and settime 80 arm it for 120. With
            // timeintvl 100 and settime 80, the check above returns true without arming, since 100
            // < 110.
            memSetTime = ClassWin32PwrTimer.SetWaitTimer(hTimer, (timeintvl - settime));
            // A zero return means arming failed; the flag stays as it was and false is returned.
            if (memSetTime != 0)
            {
                timerSetFlg = true;
                return (true);
            }
            return (false);
        }

        public bool CancelTimer()
        {
            if (timerSetFlg && memSetTime != 0)
            {
                if (ClassWin32PwrTimer.CancelWaitTimer(hTimer, memSetTime))
                {
                    timerSetFlg = false;
                    // Clearing both values makes a repeated CancelTimer fall through to the
                    // success return below.
                    memSetTime = 0;
                    return (true);                
                }
                else return (false);
            }
            // Nothing armed is reported as success.
            return (true);
        }

    }
}
