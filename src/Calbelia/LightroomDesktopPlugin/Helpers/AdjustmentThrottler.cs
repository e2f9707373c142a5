using System;
using Timer = System.Timers.Timer;


namespace Calbelia.LightroomDesktopPlugin.Helpers
{
    public class AdjustmentThrottler : IDisposable
    {
        private int _maxDelay;
        private Timer _timer;

        public AdjustmentThrottler(int maxDelay)
        {
            _maxDelay = maxDelay;
            InitializeTimer();
        }

        public bool ExecutionIsThrottled(int adjustmentTicks)
        {
            // While the one-shot timer runs, every call is throttled; the first call after it
            // elapses starts a new pause sized by that call's tick count.
            var isThrottled = _timer.Enabled;
            if (!isThrottled)
            {
                var delay = CalculateDelay(adjustmentTicks);
                UpdateTimerInterval(delay);
                _timer.Start();
            }
            return isThrottled;
        }

        private int CalculateDelay(int adjustmentTicks)
        {
            // Zero ticks is treated as one, so the delay never exceeds the maximum and division by
            // zero can't occur.
            adjustmentTicks = Math.Max(Math.Abs(adjustmentTicks), 1);
            // Integer division happens before the double conversion, so the fraction is lost: max
            // 100 with 3 ticks gives 33. More ticks than the maximum would give 0, which the timer
            // refuses as an interval, so the delay is at least 1 ms.
            double delay = _maxDelay / adjustmentTicks;
            return (int)Math.Max(Math.Min(delay, _maxDelay), 1);
        }

        private void UpdateTimerInterval(int delay)
        {
            _timer.Interval = delay;
        }

        private void InitializeTimer()
        {
            _timer = new Timer
            {
                AutoReset = false
            };
        }

        private void StopTimer()
        {
            if (_timer != null)
            {
                _timer.Dispose();
                _timer = null;
            }
        }

        public void Dispose()
        {
            StopTimer();
        }
    }
}
