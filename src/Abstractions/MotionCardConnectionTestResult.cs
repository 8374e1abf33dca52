/*
 * Init-only outcome of a card connection test: success, optional error code, elapsed milliseconds
 * and the axis and I/O counts reported.
 */
namespace BRAVANIA.Motion.Abstractions
{
    public sealed class MotionCardConnectionTestResult
    {
        public bool Success { get; init; }

        public int? ErrorCode { get; init; }

        public long ElapsedMilliseconds { get; init; }

        public int AxisCount { get; init; }

        public int DiCount { get; init; }

        public int DoCount { get; init; }

        public int AdCount { get; init; }

        public int DaCount { get; init; }
    }
}
