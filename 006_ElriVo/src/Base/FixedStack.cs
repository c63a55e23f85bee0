using System.Collections.Generic;
using System.Linq;

namespace ElriVo.Base
{
    /// <summary>
    /// Stack whose newest item sits at the head of the linked list.
    /// </summary>
    public class FixedStack<T>
    {
        LinkedList<T> lst = new LinkedList<T>();
        int maxLength;
        /// <summary>
        /// Keeps at most ten items.
        /// </summary>
        public FixedStack() : this(10)
        {
        }

        public FixedStack(int maxLength)
        {
            // The limit is stored without checks; zero or negative values are accepted.
            this.maxLength = maxLength;
        }

        public int Count()
        {
            return this.lst.Count;
        }


        public T Pop()
        {
            // Peek runs first so an empty list throws before RemoveFirst; the list is unchanged on
            // failure.
            T ss = this.Peek();
            this.lst.RemoveFirst();
            return ss;
        }

        public T Peek()
        {
            // LINQ First throws InvalidOperationException when the list is empty.
            T s = this.lst.First();
            return s;
        }

        /// <summary>
        /// 入栈；超过最大长度时丢弃最早的项
        /// </summary>
        public void Push(T m)
        {
            this.lst.AddFirst(m);
            while (this.lst.Count > this.maxLength && this.lst.Count > 0)
            {
                this.lst.RemoveLast();
            }
        }

        public void Clear()
        {
            this.lst.Clear();
        }
    }
}
