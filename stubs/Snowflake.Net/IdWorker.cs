// Stand-in of the Snowflake.Net package's IdWorker, which the registry here does not serve.
// It makes real snowflake ids: 41 bits of milliseconds since Epoch, 5 bits of datacenter id,
// 5 bits of worker id and a 12-bit sequence within one millisecond.
using System;

namespace Snowflake.Net
{
    public class IdWorker
    {
        public const long Epoch = 1288834974657L;
        const int WorkerIdBits = 5, DatacenterIdBits = 5, SequenceBits = 12;
        const long MaxWorkerId = -1L ^ (-1L << WorkerIdBits);
        const long MaxDatacenterId = -1L ^ (-1L << DatacenterIdBits);
        const long SequenceMask = -1L ^ (-1L << SequenceBits);

        readonly object _lock = new object();
        long _lastTimestamp = -1L;

        public IdWorker(long workerId, long datacenterId, long sequence = 0L)
        {
            if (workerId > MaxWorkerId || workerId < 0)
                throw new ArgumentOutOfRangeException(nameof(workerId));
            if (datacenterId > MaxDatacenterId || datacenterId < 0)
                throw new ArgumentOutOfRangeException(nameof(datacenterId));
            WorkerId = workerId;
            DatacenterId = datacenterId;
            Sequence = sequence;
        }

        public long WorkerId { get; }
        public long DatacenterId { get; }
        public long Sequence { get; private set; }

        public long NextId()
        {
            lock (_lock)
            {
                var timestamp = TimeGen();
                if (timestamp < _lastTimestamp)
                    throw new InvalidOperationException("the clock went back: no id before " + _lastTimestamp);
                if (timestamp == _lastTimestamp)
                {
                    Sequence = (Sequence + 1) & SequenceMask;
                    if (Sequence == 0)
                        while ((timestamp = TimeGen()) <= _lastTimestamp) { }
                }
                else
                    Sequence = 0;
                _lastTimestamp = timestamp;
                return ((timestamp - Epoch) << (SequenceBits + WorkerIdBits + DatacenterIdBits))
                       | (DatacenterId << (SequenceBits + WorkerIdBits))
                       | (WorkerId << SequenceBits)
                       | Sequence;
            }
        }

        static long TimeGen() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}
