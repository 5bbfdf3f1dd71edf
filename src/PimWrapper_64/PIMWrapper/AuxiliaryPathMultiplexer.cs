using System;

/// <summary>
/// Note this method is a new approach to describing Auxiliary LO's and has been introduced
//  to support custom LO implementations.
//  The existing methods to support the use of AuxiliaryLo on a per path basis may need to be replaced as this 
//  has implications for IF switch paths and front end routing. For now left in so as not to break existing behaviour
/// </summary>
[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
[System.Xml.Serialization.XmlType(AnonymousType = true)]
public enum PortClientPort
{
    [System.Xml.Serialization.XmlEnumAttribute("MW IO 1")]
    MWIO1,

    [System.Xml.Serialization.XmlEnumAttribute("MW IO 2")]
    MWIO2,

    [System.Xml.Serialization.XmlEnumAttribute("MW IO 3")]
    MWIO3,

    [System.Xml.Serialization.XmlEnumAttribute("MW IO 4")]
    MWIO4,

    [System.Xml.Serialization.XmlEnumAttribute("MW IO 5")]
    MWIO5,

    [System.Xml.Serialization.XmlEnumAttribute("MW IO 6")]
    MWIO6,

    [System.Xml.Serialization.XmlEnumAttribute("MW IO 7")]
    MWIO7,

    [System.Xml.Serialization.XmlEnumAttribute("MW IO 8")]
    MWIO8,

    [System.Xml.Serialization.XmlEnumAttribute("RF Input")]
    RFInput,

    [System.Xml.Serialization.XmlEnumAttribute("RF Output")]
    RFOutput,

    [System.Xml.Serialization.XmlEnumAttribute("DUT IF IN 1")]
    DUTIFIN1,

    [System.Xml.Serialization.XmlEnumAttribute("DUT IF IN 2")]
    DUTIFIN2,

    [System.Xml.Serialization.XmlEnumAttribute("DUT IF OUT 1")]
    DUTIFOUT1,

    [System.Xml.Serialization.XmlEnumAttribute("DUT IF OUT 2")]
    DUTIFOUT2,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO1")]
    RFIO1,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO2")]
    RFIO2,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO3")]
    RFIO3,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO4")]
    RFIO4,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO5")]
    RFIO5,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO6")]
    RFIO6,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO7")]
    RFIO7,

    [System.Xml.Serialization.XmlEnumAttribute("RFIO8")]
    RFIO8,

}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
[System.Xml.Serialization.XmlType(AnonymousType = true)]
public enum PortSwitchIn
{
    COM1,
    COM2,
    NORMAL,
    BYPASS
}

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("xsd", "4.6.1055.0")]
[System.Xml.Serialization.XmlType(AnonymousType = true)]
public enum PortSwitchOut
{
    [System.Xml.Serialization.XmlEnumAttribute("C1-SW1-CH1")]
    C1SW1CH1,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW1-CH2")]
    C1SW1CH2,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW1-CH3")]
    C1SW1CH3,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW1-CH4")]
    C1SW1CH4,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW1-CH5")]
    C1SW1CH5,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW1-CH6")]
    C1SW1CH6,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW1-CH1")]
    C2SW1CH1,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW1-CH2")]
    C2SW1CH2,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW1-CH3")]
    C2SW1CH3,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW1-CH4")]
    C2SW1CH4,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW1-CH5")]
    C2SW1CH5,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW1-CH6")]
    C2SW1CH6,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW2-CH1")]
    C1SW2CH1,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW2-CH2")]
    C1SW2CH2,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW2-CH3")]
    C1SW2CH3,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW2-CH4")]
    C1SW2CH4,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW2-CH5")]
    C1SW2CH5,

    [System.Xml.Serialization.XmlEnumAttribute("C1-SW2-CH6")]
    C1SW2CH6,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW2-CH1")]
    C2SW2CH1,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW2-CH2")]
    C2SW2CH2,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW2-CH3")]
    C2SW2CH3,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW2-CH4")]
    C2SW2CH4,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW2-CH5")]
    C2SW2CH5,

    [System.Xml.Serialization.XmlEnumAttribute("C2-SW2-CH6")]
    C2SW2CH6
}

namespace Keysight.LORROVIK.mmWave
{
    public interface IAuxiliaryPathMultiplexer
    {
        /// <summary>
        /// Select a path in the auxiliary path using the path selector.
        /// </summary>
        /// <param name="id">The client ID</param>
        /// <param name="path">The path whose it is.</param>
        /// <param name="pathselector">The selector for the Client Port in the Auxiliary Multiplexer</param>
        void SelectPath(string id, string path, string pathselector);
    }
}
