using System;
using System.Collections.Generic;
using System.Linq;

namespace Plugin.ActiveTracking
{
    /* Forground scan can get triggered while the background scan is also in progress. Background scan has to 
     * be volatile in nature, since it does not have a mechanism to display suppressed scan results. Foreground 
     * scans are user initiated while on the app, and the user expects all tags to be displayed on the screen.
     * To achieve this, foreground scans, while suppressed, will buffer the discovered results, and whenever 
     * background scan completes, this class will be polled for the additional tags that must be displayed 
     * on the screen.
     */
    public class FGScanBuffer
    {
        static FGScanBuffer instance;
        /// <summary>
        /// Private constructor; the single instance is created lazily by Instance without a lock,
        /// so two threads racing on first use could each create one.
        /// </summary>
        private FGScanBuffer()
        {
            Initialize();
        }

        public static FGScanBuffer Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FGScanBuffer();
                }
                return instance;
            }
        }

        /// <summary>
        /// Gets or sets the buffer where the unique discovered tags are stored while foreground scan is suppressed.
        /// Key is the SerialNumber of each scanned tag.
        /// </summary>
        /// <value>The buffer.</value>
        Dictionary<string, BLETag> Buffer { get; set; }

        /// <summary>
        /// Pushes a scanned tag into Buffer.
        /// </summary>
        /// <param name="tag">Tag.</param>
        public void Push(BLETag tag)
        {
            lock (this)
            {
                // Removing first makes a later scan of the same serial replace the earlier one
                // rather than throw on a duplicate key.
                Buffer.Remove(tag.SerialNumber);
                Buffer.Add(tag.SerialNumber, tag);
            }
        }

        /// <summary>
        /// Pops all the tags from the Buffer and clears it.
        /// </summary>
        /// <returns>The buffered tags.</returns>
        public List<BLETag> Pop()
        {
            // The old dictionary is read before the lock and then swapped out, so a Push that runs
            // between the read and the swap can be lost from both.
            Dictionary<string, BLETag> oldBuffer = Buffer;

            lock (this)
            {
                Buffer = new Dictionary<string, BLETag>();
            }

            return oldBuffer.Values.ToList();
        }

        void Initialize()
        {
            Buffer = new Dictionary<string, BLETag>();
        }
    }
}
