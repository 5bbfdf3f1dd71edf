/*
 * Collects switch connections through Insert and looks them up by direction and port, optionally
 * narrowed to the one whose first endpoint has a given name; Find throws KeyNotFoundException when
 * nothing matches.
 */
using System.Collections.Generic;

namespace Keysight.LORROVIK.mmWave.PathMgmt
{
    public class SwitchingPaths
    {
        private readonly List<SwitchConnection> mConnections = new List<SwitchConnection>();

        /// <summary>
        /// Duplicates are accepted here; List.Find returns the earliest inserted match, so a later
        /// duplicate is never found.
        /// </summary>
        public void Insert(Direction direction, string port, string headpath, ISwitchChannel endpointA, ISwitchChannel endpointB)
        {
            mConnections.Add(new SwitchConnection(direction, port, headpath, endpointA, endpointB));
        }

        public SwitchConnection Find(Direction direction, string port, string pathSelector = "")
        {
            // A null or empty selector ignores the endpoints entirely.
            var c = string.IsNullOrEmpty(pathSelector)
                ? mConnections.Find(x => x.Direction == direction && x.Port == port)
                : mConnections.Find(x => x.Direction == direction && x.Port == port && x.EndpointA.Name == pathSelector);
            if (c != null)
            {
                return c;
            }
            if (string.IsNullOrEmpty(pathSelector))
            {
                throw new KeyNotFoundException($"Undefined switch connection for [{direction},{port}]");
            }
            throw new KeyNotFoundException($"Undefined switch connection for [{direction},{port},{pathSelector}]");
        }
    }
}
