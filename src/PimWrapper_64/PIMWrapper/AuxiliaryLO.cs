using System;
using System.IO;
using System.Reflection;
using Keysight.LORROVIK.mmWave.AuxHardware;

namespace Keysight.LORROVIK.mmWave.AuxHardware
{
    /// <summary>
    /// An auxiliary local oscillator that can be set to a given frequency.
    /// </summary>
    public interface IAuxiliaryLO
    {
        void Set(double frequency);
    }

    //
    // This class should not need changing for most implementations of the interface, since it
    // it uses reflection to locate a class that derives from IAuxiliaryLO.
    //
    public static class AuxiliaryLoLoader
    {
        public static IAuxiliaryLO Load()
        {
            IAuxiliaryLO value = null;
            // folder is COMMON_APPDATA\Keysight\S9100A
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
            string fileName = folder + @"\Keysight\S9100A\AuxLo.dll";

            if (File.Exists(fileName))
            {
                try
                {
                    Type[] types = Assembly.LoadFile(fileName).GetTypes();

                    // Find any types that implement the IAuxiliaryLO interface
                    foreach (var type in types)
                    {
                        if ((typeof(IAuxiliaryLO).IsAssignableFrom(type)) && (!type.IsInterface) && (!type.IsAbstract))
                        {
                            value = (IAuxiliaryLO)Activator.CreateInstance(type);
                            break;
                        }
                    }
                }
                catch (Exception e)
                {
                    System.Diagnostics.Trace.WriteLine(String.Format("Unable to load the AuxLo.dll assembly - {0}\n{1}", e.Message, e.StackTrace));
                }
            }

            return value;
        }
    }
}
