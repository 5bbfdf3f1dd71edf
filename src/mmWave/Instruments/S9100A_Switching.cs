using System.Xml.Serialization;

namespace Keysight.LORROVIK.mmWave.Instruments
{
    /// <summary>
    /// The switching definition of a remote head, as read from its SwitchConfiguration.xml.
    /// </summary>
    public class S9100A_Switching
    {
        /// <summary>
        /// Gets or sets the switch driver to load.
        /// </summary>
        public AssemblyRef AssemblyRef { get; set; }

        /// <summary>
        /// Gets or sets the receive ports and their switch paths.
        /// </summary>
        public Port[] RxPorts { get; set; }

        /// <summary>
        /// Gets or sets the transmit ports and their switch paths.
        /// </summary>
        public Port[] TxPorts { get; set; }
    }

    /// <summary>
    /// Names the switch driver: its type as "Namespace.Type, Assembly", and what it opens.
    /// </summary>
    public class AssemblyRef
    {
        [XmlAttribute]
        public string urn { get; set; }

        [XmlAttribute]
        public string resource { get; set; }

        [XmlAttribute]
        public string systemtype { get; set; }
    }

    /// <summary>
    /// A client port and the switch channels that connect it to its head path.
    /// </summary>
    public class Port
    {
        [XmlAttribute]
        public PortClientPort ClientPort { get; set; }

        [XmlAttribute]
        public string HeadPath { get; set; }

        [XmlAttribute]
        public string SwitchIn { get; set; }

        [XmlAttribute]
        public string SwitchOut { get; set; }
    }
}
