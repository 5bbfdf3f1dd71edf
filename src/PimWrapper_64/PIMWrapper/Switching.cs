using System.Collections.Generic;
using System.ComponentModel;

namespace Keysight.LORROVIK.mmWave
{
    /// <summary>
    /// Describes a switch available in the mmWave test set hardware.
    /// </summary>
    public interface ISwitch
    {
        /// <summary>
        /// Gets an array of
        /// <see cref="ISwitchChannel"/>
        /// objects that represent the available channels in the switch module.
        /// </summary>
        ISwitchChannel[] Channels { get; }

        /// <summary>
        /// Gets the current paths supported in the switch module.
        /// </summary>
        ISwitchPath Path { get; }

        /// <summary>
        /// Opens all switches to breakdown all paths in the switch module.
        /// </summary>
        void Disable();

        /// <summary>
        /// Gets a specific channel.
        /// </summary>
        /// <param name="name">Specifies the name of the channel that you wish to access.</param>
        /// <returns>
        /// The
        /// <see cref="ISwitchChannel"/>
        /// object for a particular channel.
        /// </returns>
        ISwitchChannel this[string name] {get;}
    }

    /// <summary>
    /// Describes a switch channel available soley for the mmWave test set
    /// </summary>
    public interface ISwitchChannel
    {
        /// <summary>
        /// Name of the channel
        /// </summary>
        string Name { get; }

        /// <summary>
        /// The operating frequency of the channel
        /// </summary>
        double Frequency { get; }

        /// <summary>
        /// The operating bandwidth of the channel
        /// </summary>
        double Bandwidth { get; }

        /// <summary>
        /// The maximum allowable signal level on the channel
        /// </summary>
        double MaximumSwitchingAmplitude { get; }

        /// <summary>
        /// The operating impedance of the channel
        /// </summary>
        double Impedence { get; }

        /// <summary>
        /// Indicates the channel is used only to configure the switch module
        /// </summary>
        bool IsConfigurationChannel { get; set; }

        /// <summary>
        /// Indicates the channel is a source channel
        /// </summary>
        bool IsSourceChannel { get; set; }

        /// <summary>
        /// Gets the settling time require after performing an action on the channel
        /// </summary>
        int SettlingTime { get; }
    }

    /// <summary>
    /// Represents a switch path.
    /// </summary>
    public interface ISwitchPath
    {
        /// <summary>
        /// Indicates whether input and output channels are able to create a path.
        /// </summary>
        /// <param name="channel1">
        /// Channel designated as input.
        /// </param>
        /// <param name="channel2">
        /// Channel designated as output.
        /// </param>
        /// <returns>
        /// A <see cref="SwitchPathStatus"/> instance
        /// </returns>
        SwitchPathStatus CanConnect(ISwitchChannel channel1, ISwitchChannel channel2);

        /// <summary>
        /// Creates a connection between input and output channels.
        /// </summary>
        /// <param name="channel1">Channel designated as input.</param>
        /// <param name="channel2">Channel designated as output.</param>
        void Connect(ISwitchChannel channel1, ISwitchChannel channel2);

        /// <summary>
        /// Destroys the path between input and output channels.
        /// </summary>
        /// <param name="channel1">Channel designated as input.</param>
        /// <param name="channel2">Channel designated as output.</param>
        void Disconnect(ISwitchChannel channel1, ISwitchChannel channel2);

        /// <summary>
        /// Destroys all paths in the switch module.
        /// </summary>
        void DisconnectAll();

        /// <summary>
        /// Gets an array of interconnected channels.
        /// </summary>
        /// <param name="channel1">Channel designated as input.</param>
        /// <param name="channel2">
        /// Channel designated as output.
        /// </param>
        /// <returns>An array of channels representing the path between channel1 and channel2.</returns>
        ISwitchChannel[] GetPath(ISwitchChannel channel1, ISwitchChannel channel2);

        /// <summary>
        /// Constructs a path in the switch module.
        /// </summary>
        /// <param name="path">
        /// List of channels to connect in this path.
        /// </param>
        void SetPath(ISwitchChannel[] path);

        /// <summary>
        /// Indicates the switch has settled.
        /// </summary>
        bool IsSettled { get; }

        /// <summary>
        /// Blocking operation to wait for the switches to settle.
        /// </summary>
        /// <param name="maximumTime">
        /// Maximum time in milliseconds before the driver returns a timeout return value.
        /// </param>
        bool WaitForSettled(int maximumTime);

        /// <summary>
        /// Returns the time required for the switch to settle after creating the path.
        /// </summary>
        /// <param name="channel1">Channel designated as input.</param>
        /// <param name="channel2">
        /// Channel designated as output.
        /// </param>
        /// <returns>
        /// Amount of time required for the switch to settle after creating the path.
        /// </returns>
        int SettlingTime(ISwitchChannel channel1, ISwitchChannel channel2);
    }

    /// <summary>
    /// An enumeration of switch path status codes
    /// </summary>
    public enum SwitchPathStatus
    {
        /// <summary>
        /// The driver can create a path at this time.
        /// </summary>
        [Description("The driver can create a path at this time.")]
        Available,

        /// <summary>
        /// The explicit path between the channels already exists.
        /// </summary>
        [Description("The explicit path between the channels already exists.")]
        Exists,

        /// <summary>
        /// The instrument is not capable of creating a path between the two channels.
        /// </summary>
        [Description("The instrument is not capable of creating a path between the two channels.")]
        Unsupported,

        /// <summary>
        /// Although the path is valid, the driver cannot create the path at this moment because the switch module
        /// is currently using one or more of the required channels to create another path. You must destroy the
        /// other path before creating this one.
        /// </summary>
        [Description("Although the path is valid, the driver cannot create the path at this moment because the switch module is currently using one or more of the required channels to create another path. You must destroy the other path before creating this one.")]
        ResourceInUse,

        /// <summary>
        /// The instrument cannot create a path between the channels because one channel must be a source.
        /// </summary>
        [Description("The instrument cannot create a path between the channels because one channel must be a source.")]
        NoSourceChannel,

        /// <summary>
        /// The driver cannot create a path between the two channels because one of the channels is a configuration channel and thus unavailable for external connections.
        /// </summary>
        [Description("The driver cannot create a path between the two channels because one of the channels is a configuration channel and thus unavailable for external connections.")]
        ChannelNotAvailable
    }
}
