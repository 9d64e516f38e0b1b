// Stand-in for the device camera behind ZXing.Net.Mobile.Forms (not served here): a test or host shows it frames.
using System;
using System.Collections.Generic;
using System.Threading;

namespace ZXing.Mobile
{
    public static class Camera
    {
        private static readonly object gate = new object();
        private static readonly Queue<Frame> frames = new Queue<Frame>();

        // Hands the camera the next frame it sees: 8-bit luminance, one byte per pixel, row by row.
        // Frames wait in order until a scanner takes them; each is taken once.
        public static void Show(byte[] grey, int width, int height)
        {
            if (grey == null)
            {
                throw new ArgumentNullException(nameof(grey));
            }
            if (width <= 0 || height <= 0 || grey.Length != width * height)
            {
                throw new ArgumentException("A frame needs width * height bytes.");
            }

            Console.WriteLine("Camera: frame " + width + "x" + height);
            lock (gate)
            {
                frames.Enqueue(new Frame(grey, width, height));
                Monitor.PulseAll(gate);
            }
        }

        // Takes the oldest frame, waiting up to the timeout for one; null if none came.
        internal static Frame Take(TimeSpan timeout)
        {
            lock (gate)
            {
                if (frames.Count == 0)
                {
                    Monitor.Wait(gate, timeout);
                }
                return frames.Count == 0 ? null : frames.Dequeue();
            }
        }

        internal class Frame
        {
            public Frame(byte[] grey, int width, int height)
            {
                Grey = grey;
                Width = width;
                Height = height;
            }

            public byte[] Grey { get; }

            public int Width { get; }

            public int Height { get; }
        }
    }
}
