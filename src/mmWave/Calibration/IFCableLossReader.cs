using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace Keysight.LORROVIK.mmWave.Calibration
{
    /// <summary>
    /// Reads an IF cable loss CSV and registers the result for one client id and path name pair.
    /// </summary>
    public class IFCableLossReader
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="IFCableLossReader"/> class.
        /// </summary>
        /// <param name="filename">The filename.</param>
        /// <param name="clientId">The client id.</param>
        /// <param name="pathName">Name of the path.</param>
        public IFCableLossReader(string filename, string clientId,string pathName)
        {
            FileName = filename;
            PathName = pathName;
            ClientId = clientId;
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        private string FileName { get; set; }

        /// <summary>
        /// Gets or sets the name of the path.
        /// </summary>
        /// <value>
        /// The name of the path.
        /// </value>
        private string PathName { get; set; }

        /// <summary>
        /// Gets or sets the client id.
        /// </summary>
        /// <value>The client id.</value>
        private string ClientId { get; set; }

        /// <summary>
        /// Reads the cable loss.
        /// </summary>
        public void ReadCableLoss()
        {
            try
            {
                using (var fileReader = new StreamReader(FileName))
                {
                    var IfList = new List<double>();
                    var loss = new List<float>();
                    var noop = new List<float>();

                    while (!fileReader.EndOfStream)
                    {
                        var line = fileReader.ReadLine();

                        //Line will be null -  upon exiting the list or causing other error
                        if (line == null)
                        {                            
                            break;
                        }

                        //If the Line does not start with '#' or '!'
                        if (!(line.StartsWith("#") || line.StartsWith("!")))
                        {
                            var vals = line.Split(',');

                            //Cable Loss CSV contains 2 columns
                            if (vals.Length == 2)
                            {
                                try
                                {
                                    // Invariant culture makes '.' the decimal point in every
                                    // locale. The first column is scaled by 1e6, so "2.5" becomes
                                    // 2.5e6.
                                    var ifValue = double.Parse(vals[0], CultureInfo.InvariantCulture) * 1e6;
                                    var lossValue = float.Parse(vals[1], CultureInfo.InvariantCulture);
                                    // Values are added only after both parse, so a bad row is
                                    // dropped whole and the lists stay the same length.
                                    IfList.Add(ifValue);
                                    loss.Add(lossValue);
                                    //No Phase Values
                                    noop.Add(0.0f);
                                }
                                catch
                                {
                                    //no loss calibration for this IF band, so return no loss. Don't throw an exception
                                    continue;
                                }
                            }
                        }
                    }

                    //After Reading All the values into the IFList
                    var ifco = new IFCableOffset(IfList.ToArray(), loss.ToArray(), noop.ToArray());

                    //Store a Calibration per ClientId,PathName Pair
                    CalibrationCollection.Instance.AddCalData(ClientId, PathName, ifco);
                }
            }
            catch (Exception)
            {
                // Rethrows with the original stack trace, so open and read errors reach the
                // caller.
                throw;
            }
        }
    }

}
