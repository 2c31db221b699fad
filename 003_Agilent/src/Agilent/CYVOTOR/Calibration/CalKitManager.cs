using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Agilent.CYVOTOR.Calibration
{
    /// <summary>
    /// Knows the calibration kits and their kit classes. They are read once from CalKits.txt, which is
    /// embedded in the library: one kit a line, its ID and then its kit classes, apart by spaces.
    /// </summary>
    public sealed class CalKitManager
    {
        /// <summary>
        /// Kit classes by kit ID.
        /// </summary>
        private Dictionary<string, string[]> m_kitClasses = new Dictionary<string, string[]>();

        /// <summary>
        /// Reads the kits from the embedded data file.
        /// </summary>
        private CalKitManager()
        {
            using (StreamReader reader = new StreamReader(
                typeof(CalKitManager).Assembly.GetManifestResourceStream("CalKits.txt")))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    string[] fields = line.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    m_kitClasses[fields[0]] = fields.Skip(1).ToArray();
                }
            }
        }

        /// <summary>
        /// Returns the single instance, created on first use.
        /// </summary>
        public static CalKitManager Instance { get; } = new CalKitManager();

        /// <summary>
        /// Returns the kit classes of a kit.
        /// </summary>
        /// <param name="calKitID">ID of the kit.</param>
        /// <returns>The kit classes; none for an unknown kit.</returns>
        public string[] getKitClasses(string calKitID)
        {
            string[] kitClasses;
            return m_kitClasses.TryGetValue(calKitID, out kitClasses) ? kitClasses : new string[0];
        }
    }
}
