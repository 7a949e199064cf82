/*
 * Fixed-size ring buffer keeping the most recent capacity items and overwriting the oldest once
 * full. Put writes at tail and, when already full, moves head past the overwritten slot. ToArray
 * copies from head to tail, wrapping at the array's end, so items come out oldest first.
 */
using System;

namespace System.IO
{
    public class CircularBuffer<T>
    {
        #region ints

        int capacity;
        int size;
        int head;
        int tail;

        #endregion

        #region array

        T[] buffer;

        #endregion

        /// <summary>
        /// Initializes a new instance of CircularBuffer.
        /// </summary>
        /// <param name="capacity">Buffer capacity. Must not be negative.</param>
        public CircularBuffer(int capacity)
        {
            if (capacity < 0)
                throw new System.ArgumentException("capacity must be greater than or equal to zero.",
                                                   "capacity");

            this.capacity = capacity;
            size = 0;
            head = 0;
            tail = 0;
            buffer = new T[capacity];
        }

        /// <summary>
        /// Number of items in the buffer.
        /// </summary>
        public int Size
        {
            get { return size; }
        }

        /// <summary>
        /// Only resets the counters; old items stay in the array until overwritten.
        /// </summary>
        public void Clear()
        {
            size = 0;
            head = 0;
            tail = 0;
        }

        /// <summary>
        /// Puts a new item into the buffer.
        /// </summary>
        /// <param name="item">Item to put in the buffer.</param>
        public void Put(T item)
        {
            buffer[tail] = item;
            tail++;
            if (tail == capacity) tail = 0;
            // With capacity 3 after a, b, c, tail has wrapped to 0 and equals head; putting d
            // overwrites a, tail becomes 1, head moves to 1, and ToArray yields b, c, d.
            if (size == capacity)
            {
                head++;
                if (head == capacity) head = 0;
            }
            size++;
            if (size > capacity) size = capacity;
        }

        public T[] ToArray()
        {
            T[] tabla = new T[size];
            int i = 0;
            int x = 0;

            // A full buffer also has head equal to tail, so size tells it apart from an empty one;
            // wrapped cases copy head to the end, then 0 up to tail.
            if (head > tail || (size > 0 && head == tail))
            {
                i = head;
                for (; i < capacity; i++)
                {
                    tabla[x] = buffer[i];
                    x++;
                }
                i = 0;
                for (; i < tail; i++)
                {
                    tabla[x] = buffer[i];
                    x++;
                }
            }
            else
            {
                i = head;
                for (; i < tail; i++)
                {
                    tabla[x] = buffer[i];
                    x++;
                }
            }
            return tabla;
        }
    }
}
