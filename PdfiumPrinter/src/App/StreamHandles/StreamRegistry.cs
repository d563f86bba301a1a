/*
 * Hands out integer handles for streams and resolves them back; Register, Get and Unregister share
 * one lock over the handle counter and map.
 */
using System;
using System.Collections.Generic;
using System.IO;
namespace App.StreamHandles
{
    internal static class StreamRegistry
    {
        private static readonly object syncRoot = new object();
        /// <summary>
        /// Starts at 1, so 0 is never issued as a handle.
        /// </summary>
        private static int nextHandle = 0x001;
        private static readonly Dictionary<int, Stream> streams = new Dictionary<int, Stream>();
        public static int Register(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException(MessageSource.QxQRU6WiSQQxMAG6H8f.vHWWXj8FPV(0x633756F7 ^ 0x63375689));
            }
            lock (syncRoot)
            {
                int handle = nextHandle++;
                streams.Add(handle, stream);
                return handle;
            }
        }
        public static void Unregister(int handle)
        {
            lock (syncRoot)
            {
                // Unknown handles are ignored, and the stream itself is not closed.
                streams.Remove(handle);
            }
        }
        public static Stream Get(int handle)
        {
            lock (syncRoot)
            {
                Stream stream;
                // A missing handle leaves stream null, so callers get null rather than an
                // exception.
                streams.TryGetValue(handle, out stream);
                return stream;
            }
        }
    }
}
