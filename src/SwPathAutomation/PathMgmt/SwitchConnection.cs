/*
 * Immutable record of one switch connection, with a direction and port that identify it, a head
 * path, and two channel endpoints, all fixed at construction.
 */
namespace Keysight.LORROVIK.mmWave.PathMgmt
{
    public class SwitchConnection
    {
        public SwitchConnection(Direction direction, string port, string headPath, ISwitchChannel endpointA, ISwitchChannel endpointB)
        {
            Direction = direction;
            Port = port;
            HeadPath = headPath;
            EndpointA = endpointA;
            EndpointB = endpointB;
        }

        public string Port { get; }

        public string HeadPath { get; }

        public Direction Direction { get; }

        /// <summary>
        /// SwitchingPaths.Find matches a path selector against this endpoint's Name.
        /// </summary>
        public ISwitchChannel EndpointA { get; }

        public ISwitchChannel EndpointB { get; }
    }
}
