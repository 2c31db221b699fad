/*
 * Sets up and runs the firmware install prompt: it builds an FWInstallConfig, fills its package
 * list and model from the command line, ROOTPACKAGEINFO.TXT or a scan of storage devices, then
 * runs FWInstallForm on that config. Empty marker files in \Temp carry the outcome: stale
 * .fwinstall_cancelled and .fwinstall_proceed markers are deleted on start, .fwinstall_prompting
 * is created, and .fwinstall_cancelled is created on an argument error, a full log volume, when
 * there is nothing to install, or after the form when m_exitAction is zero or more. The config
 * must exist before parsing, because parsing reads its m_LogDir and m_OldLogDir.
 */
#region Includes
using System;
using System.IO;
using System.Windows.Forms;
using System.Threading;
#endregion

namespace Agilent.CYVOTOR.Explorer.FirmwareInstall
{
    #region Program class
    static class Program
    {
        /// <summary>
        /// Every argument error calls this before Main returns 0, so each of those exits also
        /// leaves the cancelled marker.
        /// </summary>
        private static void Usage()
        {
            Console.WriteLine("Command Line Args: [/S {0|n|-1} ][/E {0|-1}] [/PKG <dir>] [/SELECTOR <model>] [<Package File>] [<Package File>] [/CLEAN <folder>] [/CHKSIZE <folder=freeMB> \n");
            File.Create("\\Temp\\.fwinstall_cancelled").Close();
        }
        

        /// <summary>
        /// The model names that SearchForPackages scans for, in this order; the form offers them
        /// when the model is not known.
        /// </summary>
        public static readonly String[] SCAN_FILE_NAMES = { "N9912A", "N9923A", "N9927A", "FieldFoxFW"};

        /// <summary>
        /// Searches the devices in priority order; within a device, tries each model name in
        /// SCAN_FILE_NAMES order, and stops at the first device and model that yield a file. Stores
        /// a model name in installArgs.m_Model and returns the file, or null when nothing matches.
        /// </summary>
        public static FileInfo SearchForPackages(FWInstallConfig installArgs)
        {
            // prioritize USB sticks and SD Cards over CF Card
            String[] SCAN_DEVICE_PATHS = { @"\Hard Disk2",
                                           @"\Hard Disk",
                                           @"\Storage Card\" };

            // Set before each model is scanned, so it ends as the last model name tried, and stays
            // null only when none of the devices exists.
            String foundModel = null;
            FileInfo kbFileInfo = null;
            foreach (string devicePath in SCAN_DEVICE_PATHS)
            {
                DirectoryInfo devDir = new DirectoryInfo(devicePath);
                if (devDir.Exists)
                {
                    foreach (string nameString in SCAN_FILE_NAMES)
                    {
                        // For example "N9923A" gives the pattern "N9923A_A.*".
                        String scanKBFileExpr = nameString + "_A.*";
                        foundModel = nameString;
                        FileInfo[] foundDir = devDir.GetFiles(scanKBFileExpr);
                        foreach (FileInfo fileInfo in foundDir)
                        {
                            // Files ending in .ZIP, in any letter case, are never chosen.
                            if (!fileInfo.Name.EndsWith(".ZIP", StringComparison.OrdinalIgnoreCase))
                            {
                                // Keeps the name that sorts highest by String.CompareTo, so of
                                // N9912A_A.04.50 and N9912A_A.05.00 the second is picked, since
                                // '5' sorts after '4'.
                                if (kbFileInfo == null || fileInfo.Name.CompareTo(kbFileInfo.Name) > 0)
                                {
                                    kbFileInfo = fileInfo;
                                }
                            }
                        }
                        // Once a model has a match, the later model names on this device are not
                        // tried, so earlier entries in SCAN_FILE_NAMES win.
                        if (kbFileInfo != null)
                        {
                            break;
                        }
                        // no "KB" extension, just see if there is a unique file
                        foundDir = devDir.GetFiles(nameString);
                        // The fallback is a file named exactly as the model with no extension; it
                        // is taken only if exactly one such file is found, and otherwise the next
                        // model name is tried.
                        if (foundDir.Length == 1)
                        {
                            kbFileInfo = foundDir[0];
                            break;
                        }                        
                    }
                    if (kbFileInfo != null)
                    {
                        // if USB stick has something, stop looking
                        break;
                    }
                }
                // Leaves the device loop as well, so a hit on \Hard Disk2 keeps \Hard Disk and
                // \Storage Card from being scanned.
                if (kbFileInfo != null)
                {
                    break;
                }
            }

            // Only called when no package was given, so any model from /SELECTOR or
            // ROOTPACKAGEINFO.TXT is overwritten here.
            installArgs.m_Model = foundModel; // model name is known by the filename
            return kbFileInfo;
        }

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        public static int Main(string[] Args)
        {
            
            // Deleting these first means an earlier run's markers cannot be read as the outcome of
            // this run.
            File.Delete("\\Temp\\.fwinstall_cancelled");
            File.Delete("\\Temp\\.fwinstall_proceed");           
            if (!File.Exists("\\Temp\\.fwinstall_prompting"))
                File.Create("\\Temp\\.fwinstall_prompting").Close();
            // The constructor is expected to detect a full log volume, which must be checked
            // before anything is written to the log directory.
            FWInstallConfig InstallArgs = new FWInstallConfig();
            // If the file system is known bad, we have to exit through this path
            if (InstallArgs.m_LogDirVolumeFull)
            {
                Console.WriteLine("*****************************************************************");
                Console.WriteLine("   FIRMWARE INSTALL operation has been CANCELLED                *");
                Console.WriteLine("*  Firmware Install requires  100KB of free space on UserData   *");
                Console.WriteLine("*  Please delete some files and try again                       *");
                Console.WriteLine("*****************************************************************");
                // The 30-second pause keeps the message on screen before the process exits with
                // m_exitAction.
                Thread.Sleep(30000);
                File.Create("\\Temp\\.fwinstall_cancelled").Close();
                return InstallArgs.m_exitAction;
            }
           
            // Each option branch advances i past the option and its value, so the loop ends
            // exactly at Args.Length; ToUpper makes option names case-insensitive.
            int i = 0;
            while (i != Args.Length)
            {
                if (Args[i].ToUpper().CompareTo("/PKG") == 0)
                {
                    i++;
                    if (i == Args.Length)
                    {
                        Console.WriteLine("Not enough command line args");
                        Usage();
                        return 0;
                    }
                    DirectoryInfo PackageDirInfo = new DirectoryInfo(Args[i]);
                    if (PackageDirInfo.Exists)
                    {
                        // Adds every *.PKG file in the folder; a folder that does not exist adds
                        // nothing and skips ROOTPACKAGEINFO.TXT.
                        FileInfo[] PackageFiles = PackageDirInfo.GetFiles("*.PKG");
                        foreach (FileInfo PackageFile in PackageFiles)
                        {
                            InstallArgs.m_PackageList.Add(PackageFile.FullName);
                        }
                        try
                        {
                            String txtFileName = "ROOTPACKAGEINFO.TXT";
                            // Copies ROOTPACKAGEINFO.TXT from the old log directory only when the
                            // new one has none, and never overwrites an existing copy.
                            if (!File.Exists(InstallArgs.m_LogDir + txtFileName))
                            {
                                if (File.Exists(InstallArgs.m_OldLogDir + txtFileName))
                                {
                                    File.Copy(InstallArgs.m_OldLogDir + txtFileName, InstallArgs.m_LogDir + txtFileName);
                                }
                            }
                            
                            // The file is read as up to three lines: root media, root package,
                            // model. If it is missing or unreadable, the outer catch swallows the
                            // error and the packages already added stay in the list.
                            StreamReader sr = new StreamReader(InstallArgs.m_LogDir + "ROOTPACKAGEINFO.TXT");
                            InstallArgs.m_rootMedia = sr.ReadLine();
                            InstallArgs.m_rootPackage = sr.ReadLine();
                            try
                            {
                                // A model given with /SELECTOR stays. The model line may be
                                // missing; with neither, m_Model stays null and the user picks.
                                InstallArgs.m_Model = InstallArgs.m_Model ?? sr.ReadLine();
                            }
                            catch
                            {
                                // fall through, user can select
                            }
                            finally
                            {
                                // Closes the reader whether or not the model line could be read.
                                sr.Close();
                            }
                        }
                        catch (Exception)
                        {
                            // no action
                        }
                    }                        
                    i++;
                }
                else if (Args[i].ToUpper().CompareTo("/S") == 0)
                {
                    i++;
                    if (i == Args.Length)
                    {
                        Console.WriteLine("Not enough command line args");
                        Usage();
                        return 0;
                    }
                    // A non-numeric value is a bad argument, like a missing one.
                    if (!Int32.TryParse(Args[i], out InstallArgs.m_startMode))
                    {
                        Console.WriteLine("Bad command line arg " + Args[i]);
                        Usage();
                        return 0;
                    }
                    i++;
                }
                else if (Args[i].ToUpper().CompareTo("/E") == 0)
                {
                    i++;
                    if (i == Args.Length)
                    {
                        Console.WriteLine("Not enough command line args");
                        Usage();
                        return 0;
                    }
                    // Parsed like /S: a value that is missing or not an integer ends the run
                    // through Usage.
                    if (!Int32.TryParse(Args[i], out InstallArgs.m_exitMode))
                    {
                        Console.WriteLine("Bad command line arg " + Args[i]);
                        Usage();
                        return 0;
                    }
                    i++;
                }
                else if (Args[i].ToUpper().CompareTo("/SELECTOR") == 0)
                {
                    i++;
                    if (i == Args.Length)
                    {
                        Console.WriteLine("Not enough command line args");
                        Usage();
                        return 0;
                    }
                    // This model is kept even if a later /PKG reads ROOTPACKAGEINFO.TXT, because
                    // that read only fills a null m_Model.
                    InstallArgs.m_Model = Args[i];
                    i++;
                }
                else if (Args[i].ToUpper().CompareTo("/CLEAN") == 0)
                {
                    i++;
                    if (i == Args.Length)
                    {
                        Console.WriteLine("Not enough command line args");
                        Usage();
                        return 0;
                    }
                    // Splits on commas, so "a,b" gives two folders; with no comma the whole value
                    // is a single entry.
                    InstallArgs.m_CleanFolders = Args[i].Split(new Char[]{ ',' });
                    i++;
                }
                else if (Args[i].ToUpper().CompareTo("/CHKSIZE") == 0)
                {
                    i++;
                    if (i == Args.Length)
                    {
                        Console.WriteLine("Not enough command line args");
                        Usage();
                        return 0;
                    }
                    // The prompt makes no size check of its own: the option and its argument are
                    // only kept from being taken for package files.
                    i++;
                }
                else
                {
                    
                    // Any argument that is not an option is taken as a package path.
                    // ROOTPACKAGEINFO.TXT is deleted and rewritten holding just this path, so with
                    // several package arguments the file ends up holding only the last one.
                    InstallArgs.m_PackageList.Add(Args[i]);
                    File.Delete(InstallArgs.m_LogDir + "ROOTPACKAGEINFO.TXT");
                    StreamWriter sw = new StreamWriter(InstallArgs.m_LogDir + "ROOTPACKAGEINFO.TXT");
                    try
                    {
                        sw.WriteLine(Args[i]);
                    }
                    finally
                    {
                        sw.Close();
                    }
                    i++;
                }
            }
            // Devices are scanned only when neither /PKG nor a package argument added anything.
            if (InstallArgs.m_PackageList.Count == 0)
            {
                FileInfo kbFile = SearchForPackages(InstallArgs);
                if(kbFile != null)
                {
                    // A package found by the scan clears any root package read from
                    // ROOTPACKAGEINFO.TXT.
                    InstallArgs.m_rootPackage = null;
                    InstallArgs.m_PackageList.Add(kbFile.FullName);
                }
            }
            
            
            // A start mode of -1 opens the form even with an empty package list; any other mode
            // with no packages cancels and returns 0.
            if (InstallArgs.m_PackageList.Count == 0 && InstallArgs.m_startMode != -1)
            {
                File.Create("\\Temp\\.fwinstall_cancelled").Close();
                return 0;
            }
            else
            {
                // Application.Run blocks until the form closes; the result is read back from
                // m_exitAction afterwards.
                Application.Run(new FWInstallForm(InstallArgs));
                // Only a negative exit action returns without creating the cancelled marker.
                if(InstallArgs.m_exitAction >= 0)
                {
                    File.Create("\\Temp\\.fwinstall_cancelled").Close();
                }
                return InstallArgs.m_exitAction;
            }
            
        }
    }
    #endregion
}
