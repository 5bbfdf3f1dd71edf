/*
 * Abstract base that implements ISwitch by leaving every member it declares abstract, so
 * subclasses supply open, close, disable, the channel list, lookup by name and the path.
 */
namespace Keysight.LORROVIK.mmWave.PathMgmt
{
    /// <summary>
    /// Represents a switch topology.
    /// </summary>
    public abstract class SwitchTopology : ISwitch
    {
        public abstract void Open(string resource, string systemType);
        public abstract void Close();
        public abstract ISwitchChannel[] Channels { get; }
        public abstract ISwitchPath Path { get; }
        public abstract void Disable();
        public abstract ISwitchChannel this[string name] { get; }
    }
}
