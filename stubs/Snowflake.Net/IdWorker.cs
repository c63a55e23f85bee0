// Stand-in of the Snowflake.Net package's IdWorker, which the registry here does not serve.
// It makes real snowflake ids: 41 bits of milliseconds since Epoch, 5 bits of datacenter id,
// 5 bits of worker id and a 12-bit sequence within one millisecond.
using System;

namespace Snowflake.Net
{
    public class IdWorker
    {
        const long Epoch = 1288834974657L;
        const int WorkerIdBits = 5, DatacenterIdBits = 5, SequenceBits = 12;
        const long SequenceMask = -1L ^ (-1L << SequenceBits);

        readonly object _lock = new object();
        readonly long WorkerId, DatacenterId;
        long Sequence;
        long _lastTimestamp = -1L;

        public IdWorker(long workerId, long datacenterId)
        {
            WorkerId = workerId;
            DatacenterId = datacenterId;
        }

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
