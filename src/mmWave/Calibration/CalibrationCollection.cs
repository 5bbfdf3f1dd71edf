/*
 * Process-wide singleton holding two calibration tables, cable offsets and port offsets, each
 * keyed by a client id and path pair. Adding an entry replaces any earlier one for the same pair,
 * and the TryGet methods return false when none is stored. Each table is guarded by a lock on its
 * own dictionary, so the two tables are not updated together atomically. The private key type
 * supplies value equality on id and path, which lets a freshly built key find a stored entry.
 */
using System.Collections.Generic;
using System.Linq;

namespace Keysight.LORROVIK.mmWave.Calibration
{
    /// <summary>
    /// Class CalibrationCollection.
    /// </summary>
    public sealed class CalibrationCollection : ICalibrationCollection
    {
        /// <summary>
        /// Calibration data for each calibration key
        /// </summary>
        private readonly Dictionary<CalibrationKey, IFCableOffset> calData =
            new Dictionary<CalibrationKey, IFCableOffset>();

        /// <summary>
        /// PortCal Data for each calibration key
        /// </summary>
        private readonly Dictionary<CalibrationKey, PortOffset> portCalData =
            new Dictionary<CalibrationKey, PortOffset>();

        private class CalibrationKey
        {
            public CalibrationKey(string id, string path)
            {
                Id = id;
                Path = path;
            }

            /// <summary>
            /// Gets the client identifier.
            /// </summary>
            /// <value>The identifier.</value>
            private string Id { get; }

            /// <summary>
            /// Gets the identifier of switching path.
            /// </summary>
            /// <value>The identifier of switching path.</value>
            private string Path { get; }

            public override bool Equals(object obj)
            {
                // Casting first means a non-key argument throws InvalidCastException, while null
                // casts and then returns false below.
                var key = (CalibrationKey)obj;

                if (ReferenceEquals(this, key)) return true;

                if (key == null) return false;

                return Id == key.Id &&
                       Path == key.Path;
            }


            public override int GetHashCode()
            {
                // Sums, over the concatenated id and path, each char times 31 XORed with its
                // distance from the end; for "ab" that is (3007 ^ 1) + (3038 ^ 0) = 3006 + 3038 =
                // 6044. Pairs such as "a","bc" and "ab","c" hash alike, and Equals tells them
                // apart.
                var caleKey = Id + Path;
                return caleKey.Select((t, i) => t * 31 ^ caleKey.Length - (i + 1)).Sum();
            }

            public override string ToString()
            {
                return "Calibration Key:[" + Id + "," + Path + "]";
            }
        }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static CalibrationCollection Instance { get; } = new CalibrationCollection();

        private CalibrationCollection()
        {
        }
        public bool TryGetCableOffset(string id, string path, out IFCableOffset cableOffsets)
        {
            lock (calData)
            {
                return calData.TryGetValue(new CalibrationKey(id, path), out cableOffsets);
            }
        }


        public bool TryGetPortOffset(string id, string path, out PortOffset portOffsets)
        {
            lock (portCalData)
            {
                return portCalData.TryGetValue(new CalibrationKey(id, path), out portOffsets);
            }
        }

        internal void AddCalData(string id, string path, IFCableOffset cableOffset)
        {
            lock (calData)
            {
                var key = new CalibrationKey(id, path);

                // Remove then Add replaces the entry, because Dictionary.Add alone throws
                // ArgumentException on an existing key.
                if (calData.ContainsKey(key))
                {
                    calData.Remove(key);
                }
                calData.Add(key, cableOffset);
            }

        }

        public void AddPortCalData(string id, string path, PortOffset portCal)
        {
            lock (portCalData)
            {
                var key = new CalibrationKey(id, path);

                if (portCalData.ContainsKey(key))
                {
                    portCalData.Remove(key);
                }
                portCalData.Add(key, portCal);
            }
        }
    }
}
