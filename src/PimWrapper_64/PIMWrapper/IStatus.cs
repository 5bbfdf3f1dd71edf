/*
 * Declares read-only status interfaces for two system kinds, each exposing a version, per-client
 * statuses keyed by string, and lists of card status strings.
 */
using System;
using System.Collections.Generic;

namespace Keysight.LORROVIK.mmWave.Status
{
    public interface IE7770CiuSystemStatus
    {
        string Version { get; }

        Dictionary<string, ClientStatus> Clients { get; }

        string CiuStatus { get; }

        List<string> LoCardStatus { get; }

        List<string> ChannelCardStatus { get; }
    }

    public interface IS9100ASystemStatus
    {
        string Version { get; }
        Dictionary<string, ClientStatus> Clients { get; }
        List<string> LoCardStatus { get; }
        List<string> CiuCardStatus { get; }
    }

    public enum ConversionRole
    {
        /// <summary>
        /// As the first member, NotSet is the default value of any unassigned ConversionRole.
        /// </summary>
        NotSet,
        Up,
        Down
    }
}
