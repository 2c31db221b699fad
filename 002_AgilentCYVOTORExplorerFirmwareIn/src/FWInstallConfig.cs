#region Includes
using System;
using System.Collections.Generic;
using System.IO;
#endregion

namespace Agilent.CYVOTOR.Explorer.FirmwareInstall
{
    #region FWInstallConfig class
    /// <summary>
    /// The settings of one install run: what Program takes from the command line and the
    /// outcome that FWInstallForm leaves for it.
    /// </summary>
    public class FWInstallConfig
    {
        /// <summary>
        /// The package files to install, as given on the command line or found on storage.
        /// </summary>
        public List<String> m_PackageList = new List<String>();

        /// <summary>
        /// The model the packages are for. When it is null the user picks it in the form.
        /// </summary>
        public String m_Model;

        /// <summary>
        /// The media line of ROOTPACKAGEINFO.TXT.
        /// </summary>
        public String m_rootMedia;

        /// <summary>
        /// The root package line of ROOTPACKAGEINFO.TXT, null for a package found on storage.
        /// </summary>
        public String m_rootPackage;

        /// <summary>
        /// /S: 0 waits for the user, n &gt; 0 installs after n seconds unless cancelled, -1 opens
        /// the form even without a package.
        /// </summary>
        public int m_startMode;

        /// <summary>
        /// /E as parsed.
        /// </summary>
        public int m_exitMode;

        /// <summary>
        /// 0 until the user confirms the install, then -1.
        /// </summary>
        public int m_exitAction;

        /// <summary>
        /// /CLEAN: the folders removed with their contents when the install goes ahead.
        /// </summary>
        public String[] m_CleanFolders;

        /// <summary>
        /// The log folder on the UserData volume, ending in a backslash.
        /// </summary>
        public String m_LogDir = @"\UserData\Logs\";

        /// <summary>
        /// The earlier place of the log folder, ending in a backslash.
        /// </summary>
        public String m_OldLogDir = @"\UserData\";

        /// <summary>
        /// Set when the volume of m_LogDir has less than 100 KB free.
        /// </summary>
        public bool m_LogDirVolumeFull;

        /// <summary>
        /// Makes sure m_LogDir exists and checks the free space on its volume.
        /// </summary>
        public FWInstallConfig()
        {
            Directory.CreateDirectory(m_LogDir);
            m_LogDirVolumeFull = new DriveInfo(Path.GetFullPath(m_LogDir)).AvailableFreeSpace < 100 * 1024;
        }
    }
    #endregion
}
