using System;
using System.Reflection;
using Xunit;

// Forms and Program's static state are shared, so the cases run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace estimer.Tests
{
    /// <summary>PwrCtrl's rules, through the estntv.dll stand-in beside the test assembly.</summary>
    public class PwrCtrlTests
    {
        private static ulong MemSetTime(PwrCtrl p)
        {
            return (ulong)typeof(PwrCtrl).GetField("memSetTime", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(p);
        }

        [Fact]
        public void SetTimerSkipsNearTheEndAndSetsTheGapOtherwise()
        {
            PwrCtrl p = new PwrCtrl();

            Assert.True(p.SetTimer(100, 80));
            Assert.Equal(0UL, MemSetTime(p));

            Assert.True(p.SetTimer(200, 80));
            ulong wait = MemSetTime(p) - (ulong)DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            Assert.InRange(wait, 119UL, 120UL);

            Assert.True(p.CancelTimer());
            Assert.Equal(0UL, MemSetTime(p));
        }

        [Fact]
        public void CancelTimerWithNothingSetAnswersTrue()
        {
            Assert.True(new PwrCtrl().CancelTimer());
        }
    }
}
