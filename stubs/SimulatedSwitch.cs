// Stand-in for the hardware switch driver that SwitchConfiguration.xml names (a device these
// machines lack). It only keeps in memory the connections made; it models no real switch.
using System;
using System.Collections.Generic;
using Keysight.LORROVIK.mmWave;
using Keysight.LORROVIK.mmWave.PathMgmt;

namespace Stubs
{
    public sealed class SimulatedSwitch : SwitchTopology
    {
        private readonly Dictionary<string, ISwitchChannel> mChannels = new Dictionary<string, ISwitchChannel>();

        public override ISwitchPath Path { get; } = new SimulatedSwitchPath();

        public override void Open(string resource, string systemType)
        {
            // There is no device to open.
        }

        public override void Close() => throw new NotSupportedException();

        public override ISwitchChannel[] Channels => throw new NotSupportedException();

        public override void Disable() => throw new NotSupportedException();

        public override ISwitchChannel this[string name]
        {
            get
            {
                if (!mChannels.TryGetValue(name, out var channel))
                {
                    channel = new SimulatedChannel(name);
                    mChannels.Add(name, channel);
                }
                return channel;
            }
        }
    }

    public sealed class SimulatedSwitchPath : ISwitchPath
    {
        private readonly HashSet<(ISwitchChannel, ISwitchChannel)> mConnections = new HashSet<(ISwitchChannel, ISwitchChannel)>();

        public SwitchPathStatus CanConnect(ISwitchChannel channel1, ISwitchChannel channel2)
        {
            if (channel1 == channel2)
            {
                return SwitchPathStatus.Unsupported;
            }
            return mConnections.Contains((channel1, channel2)) ? SwitchPathStatus.Exists : SwitchPathStatus.Available;
        }

        public void Connect(ISwitchChannel channel1, ISwitchChannel channel2) => mConnections.Add((channel1, channel2));

        public void DisconnectAll() => mConnections.Clear();

        public void Disconnect(ISwitchChannel channel1, ISwitchChannel channel2) => throw new NotSupportedException();

        public ISwitchChannel[] GetPath(ISwitchChannel channel1, ISwitchChannel channel2) => throw new NotSupportedException();

        public void SetPath(ISwitchChannel[] path) => throw new NotSupportedException();

        public bool IsSettled => throw new NotSupportedException();

        public bool WaitForSettled(int maximumTime) => throw new NotSupportedException();

        public int SettlingTime(ISwitchChannel channel1, ISwitchChannel channel2) => throw new NotSupportedException();
    }

    public sealed class SimulatedChannel : ISwitchChannel
    {
        public SimulatedChannel(string name)
        {
            Name = name;
        }

        public string Name { get; }

        public double Frequency => throw new NotSupportedException();

        public double Bandwidth => throw new NotSupportedException();

        public double MaximumSwitchingAmplitude => throw new NotSupportedException();

        public double Impedence => throw new NotSupportedException();

        public bool IsConfigurationChannel { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public bool IsSourceChannel { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }

        public int SettlingTime => throw new NotSupportedException();
    }
}
