/*
 * Loads a per-id XML switch definition, creates the switch driver it names by reflection, and
 * fills a route table keyed by direction, client port and head path with pairs of switch
 * endpoints; ChangePath later looks routes up in that table and drives the topology. The two
 * private fields are the only state shared between the two public methods. ChangePath does nothing
 * until LoadSwitchConfiguration has built both of them. Messages reports progress with false and
 * errors with true.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;
using Keysight.LORROVIK.mmWave.Instruments;

namespace Keysight.LORROVIK.mmWave.PathMgmt
{
    public sealed class SwitchFabric
    {
        /// <summary>
        /// Occurs when [messages].
        /// </summary>
        public event Action<bool, string> Messages;

        private SwitchingPaths mSwitchingPaths;
        private SwitchTopology mSwitchTopology;

        public void LoadSwitchConfiguration(string id)
        {            
            // The path is CommonApplicationData\Keysight\S9100A\<id>\SwitchConfiguration.xml, and
            // id is inserted as given.
            var swFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Keysight\\S9100A\\" + id + "\\" + @"SwitchConfiguration.xml";

            if (!File.Exists(swFile))
            {
                Messages?.Invoke(false, $"No switching is defined in {swFile} for the remote head configuration.");
                return;
            }

            // The table is replaced before parsing, so a load that stops early leaves ChangePath
            // with no routes.
            mSwitchingPaths = new SwitchingPaths();

            S9100A_Switching switchDef;

            using (var fs = new FileStream(swFile, FileMode.Open, FileAccess.Read))
            {
                using (var sr = System.Xml.XmlReader.Create(fs))
                {
                    var ser = new XmlSerializer(typeof(S9100A_Switching));
                    // The as cast yields null if the root element is another type; malformed XML
                    // throws from Deserialize, which is not caught here.
                    switchDef = ser.Deserialize(sr) as S9100A_Switching;
                }
            }
            if (switchDef != null)
            {
                try
                {
                    if (!string.IsNullOrEmpty(switchDef.AssemblyRef.urn))
                    {
                        // No driver is loaded when urn is null or empty.
                        mSwitchTopology = TryLoadSwitchDriver(switchDef.AssemblyRef.urn, switchDef.AssemblyRef.resource, switchDef.AssemblyRef.systemtype);
                    }
                }
                catch (Exception ex)
                {
                    // Reports the urn, resource, message and stack trace, then each inner
                    // exception, and stops without filling the table.
                    Messages?.Invoke(true, "There was an error trying to load the switch driver " + switchDef.AssemblyRef.urn + " for " + switchDef.AssemblyRef.resource);
                    Messages?.Invoke(true, "Message - " + ex.Message);
                    Messages?.Invoke(true, "Stack Trace: " + ex.StackTrace);
                    LogNestedExceptions(ex.InnerException);
                    return;
                }
            }

            if (mSwitchTopology == null || switchDef == null)
            {
                return;
            }

            if (switchDef.RxPorts != null)
            {
                foreach (var rxPort in switchDef.RxPorts)
                {
                    // The key is the XmlEnum name of the client port, or null if that enum member
                    // has no such attribute.
                    var port = rxPort.ClientPort.GetXmlEnumAttributeValueFromEnum();
                    mSwitchingPaths.Insert(Direction.Rx, port, rxPort.HeadPath, 
                        mSwitchTopology[rxPort.SwitchIn], mSwitchTopology[rxPort.SwitchOut]);
                }
            }
            if (switchDef.TxPorts != null)
            {
                foreach (var txPort in switchDef.TxPorts)
                {
                    var port = txPort.ClientPort.GetXmlEnumAttributeValueFromEnum();
                    mSwitchingPaths.Insert(Direction.Tx, port, txPort.HeadPath, 
                        mSwitchTopology[txPort.SwitchIn], mSwitchTopology[txPort.SwitchOut]);
                }
            }
        }

        private void LogNestedExceptions(Exception ex)
        {
            if (ex == null)
            {
                return;
            }
            Messages?.Invoke(true, ex.Message ?? "");
            Messages?.Invoke(true, ex.StackTrace ?? "");
            // Recursion walks the whole InnerException chain until it reaches null.
            LogNestedExceptions(ex.InnerException);
        }


        private static SwitchTopology TryLoadSwitchDriver(string assemblyRefUrn,
                        string assemblyRefResource,
                        string assemblyRefSystemType)
        {
            // The urn is read as "TypeName,AssemblyName"; for example "Ns.Sw,SwDriver" loads type
            // Ns.Sw from assembly SwDriver, and a urn without a comma throws
            // IndexOutOfRangeException.
            var split = assemblyRefUrn.Split(',');
            var asm = Assembly.Load(split[1]);
            if (asm == null)
            {
                throw new Exception("Failed to find the assembly " + split[1] + " or one of its dependencies in the working directory or path.");
            }
            // GetType throws if the type is missing; a missing parameterless constructor or a type
            // not derived from SwitchTopology gives null.
            var instance = asm.GetType(split[0], true).GetConstructor(Type.EmptyTypes)?.Invoke(new object[] { }) as SwitchTopology;
            if (instance == null)
            {
                throw new Exception("Unable to invoke a default ctor and bind the class " + split[0] + " to a SwitchTopology derived object.");
            }
            // The driver is opened with the resource and system type before being returned.
            instance.Open(assemblyRefResource, assemblyRefSystemType);
            return instance;
        }

        public void ChangePath(Direction direction, string port, string path = "")
        {
            // A path of "reset" in any letter case disconnects every route, or does nothing if no
            // driver is loaded.
            if (!string.IsNullOrEmpty(path) && path.ToUpper().Equals("RESET"))
            {
                mSwitchTopology?.Path.DisconnectAll();
                return;
            }

            // An unknown direction, port or path combination is ignored silently.
            var connection = mSwitchingPaths?.Find(direction, port, path);
            if (connection == null)
            {
                return;
            }

            // This is null when no driver is loaded, which skips the switch.
            var canConnect = mSwitchTopology?.Path.CanConnect(connection.EndpointA, connection.EndpointB);
            if (canConnect != null)
                switch (canConnect.Value)
                {
                    case SwitchPathStatus.Exists:
                        break;
                    case SwitchPathStatus.Available:
                        Messages?.Invoke(false, "Switching from " + connection.EndpointA.Name + " to " + connection.EndpointB.Name);
                        mSwitchTopology.Path.Connect(connection.EndpointA, connection.EndpointB);
                        return;
                    // An unsupported route is reported and then thrown as ArgumentException.
                    case SwitchPathStatus.Unsupported:
                        var mesg = "There isn't a switch path from " + connection.EndpointA.Name + " to " + connection.EndpointB.Name;
                        Messages?.Invoke(true, mesg);
                        throw new ArgumentException(mesg);
                    default:
                        return;
                }
        }
    }
}
