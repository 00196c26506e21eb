/*
 * Helpers for temporary storage, folder searches and removable-drive lookups, all static and
 * sharing only the TemporaryFolderName setting. GetTempFolderName joins the short form of the
 * system temp path with TemporaryFolderName, and GetTempFullFileName puts a tick-based .tmp name
 * inside that folder. CleanTemporaryFiles deletes and recreates the same folder, so callers should
 * run it before creating temp files there. The search methods walk folder trees with an explicit
 * stack and skip any folder that throws. The record finders check drives of a given type by volume
 * label or by fixed file names.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace EvdaTix
{
    public static class FileHelper
    {
		/// <summary>
		/// Subfolder of the system temp path used for this application's temp files;
		/// CleanTemporaryFiles deletes whatever folder this yields, with all its contents.
		/// </summary>
		public static string TemporaryFolderName = "";

        [DllImport("kernel32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)] string path,
            [MarshalAs(UnmanagedType.LPTStr)] StringBuilder shortPath, int shortPathLength);

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static string GetShortPath(string path)
        {
            // The buffer holds at most 255 characters, and the same limit is passed to
            // GetShortPathName, which writes the converted path into it.
            StringBuilder builder = new StringBuilder(255);

            // names with long extension can cause the short name to be actually larger than
            // the long name.
            GetShortPathName(path, builder, 255);
            return builder.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTempFullFileName()
        {
            // The name is the current DateTime tick count plus ".tmp", so it depends only on the
            // clock, not on files already in the folder.
            return Path.Combine(GetTempFolderName(),
                                     Path.GetFileName(DateTime.Now.Ticks + ".tmp"));
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetTempFolderName()
        {
            return Path.Combine(GetShortPath(Path.GetTempPath()), TemporaryFolderName);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetECGalgFilesRecursive(string searchFolder, string searchFilePattern)
        {
            List<string> files = new List<string>();
            Stack<string> dirs = new Stack<string>();

            // Iterative depth-first walk: popping from a stack instead of recursing keeps deep
            // folder trees from growing the call stack.
            dirs.Push(searchFolder);

            while (dirs.Count > 0)
            {
                string currentDir = dirs.Pop();
                try
                {
                    // The test is on the full path, so files are collected from any folder whose
                    // path contains that text, including folders nested below one of that name.
                    if (currentDir.Contains(@"DebugOut"))
                    {
                        files.AddRange(Directory.GetFiles(currentDir, searchFilePattern));
                    }

                    // A folder that cannot be listed throws into the empty catch below, so that
                    // folder and its whole subtree are silently skipped and the walk continues
                    // with the next stacked folder.
                    foreach (string dir in Directory.GetDirectories(currentDir))
                    {
                        dirs.Push(dir);
                    }
                }
                catch
                {
                }
            }

            return files;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static List<string> GetFilesRecursive(string searchFolder, string searchFilePattern)
        {
            List<string> files = new List<string>();
            Stack<string> dirs = new Stack<string>();

            dirs.Push(searchFolder);

            while (dirs.Count > 0)
            {
                string currentDir = dirs.Pop();
                try
                {
                    if (currentDir.Contains(currentDir))
                    {
                        files.AddRange(Directory.GetFiles(currentDir, searchFilePattern));
                    }

                    foreach (string dir in Directory.GetDirectories(currentDir))
                    {
                        dirs.Push(dir);
                    }
                }
                catch
                {
                }
            }

            return files;
        }

        /// <summary>
        /// Cleans the Matlab Compiler Runtime temporary download files created each time 
        /// an algorithm is run.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CleanMCRCache()
        {
            try
            {
                // Searches the whole system temp path, not just the application's temp folder, and
                // only files lying under a folder path containing DebugOut are matched.
                List<string> deleteFiles = GetECGalgFilesRecursive(Path.GetTempPath(), @"*_complete_*sqmeas");

                foreach (var filepath in deleteFiles)
                {
                    // Each delete has its own try so one locked file is logged and the loop moves
                    // on to the rest.
                    if (File.Exists(filepath))
                    {
                        try
                        {
                            File.Delete(filepath);
                            System.Diagnostics.Trace.WriteLine("Deleted temp directory: " + filepath + " - removed from cache");
                        }
                        catch
                        {
                            System.Diagnostics.Trace.WriteLine("Unable to clean directory: " + filepath);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Error removing directory:" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool HasWriteAccessToFolder(string folderPath)
        {
            // Three probes in turn: reading the folder's access rules, listing its files, and
            // creating a file; any failure ends in one of the catches and returns false.
            try
            {
                // Attempt to get a list of security permissions from the folder. 
                // This will raise an exception if the path is read only or do not have access to view the permissions. 
                System.IO.Directory.GetAccessControl(folderPath);
                System.IO.Directory.GetFiles(folderPath);
                // Create and remove a temporary file to confirm that the folder can be written to.
                using (System.IO.File.Create(System.IO.Path.Combine(folderPath, System.IO.Path.GetRandomFileName()), 1, System.IO.FileOptions.DeleteOnClose)) { }
                // The file was opened with DeleteOnClose and a one-byte buffer, so disposing it at
                // the end of the using removes it and no test file is left behind.
                return true;
            }
            catch (UnauthorizedAccessException ex)
            {
                System.Diagnostics.Trace.WriteLine(@"Unable to access path:" + ex.Message + " - ignoring failed access");
                return false;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine(@"Unable to access path:" + ex.Message + " - ignoring failed access");
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CopyStream(Stream source, Stream target)
        {
            byte[] buf = new byte[4096];
            int count = 0;

            // Copies from the source's current position until Read returns 0; neither stream is
            // rewound or flushed here, so callers set positions and flush as needed.
            while ((count = source.Read(buf, 0, 4096)) > 0)
            {
                target.Write(buf, 0, count);
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void CleanTemporaryFiles()
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(GetTempFolderName());
                if (di.Exists)
                {
                    try
                    {
                        // Recursive delete removes the folder and everything in it before it is
                        // recreated empty below.
                        di.Delete(true);
                        System.Diagnostics.Trace.WriteLine(di.FullName + " was successfully deleted");
                    }
                    catch (Exception ex)
                    {
                        // This wrapped exception goes to the outer catch, so a failed delete also
                        // skips the create step and the caller gets no exception, only a trace
                        // line.
                        throw new Exception("Unable to delete temporary directory (" + di.FullName + ") used by this application:", ex);
                    }
                }
                try
                {
                    di.Create();
                    System.Diagnostics.Trace.WriteLine(di.FullName + " was successfully created");
                }
                catch (Exception ex)
                {
                    throw new Exception("Unable to create temporary directory (" + di.FullName + ") used by this application:", ex);
                }
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.WriteLine("Exception thrown cleaning temporary files :" + ex.ToString());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryToFindHolterRecord(System.IO.DriveType driveType, out System.IO.FileInfo recordFileInfo, out System.IO.DriveInfo recordDriveInfo, string fileName, string[] volumeNames)
        {
            recordFileInfo = null;
            recordDriveInfo = null;
            // Under Mono a drive's volume label is its mount path: the folder that the settings name as the
            // recorder card (RecorderCard) is a removable drive labelled with the folder's own name.
            ISettings uploader = Common.m_settingsObject != null ? Common.m_settingsObject.getSettingObject("UPLOADER") : null;
            // Reads the RecorderCard setting from the UPLOADER settings object; when no settings
            // object or setting exists, card stays empty and only the drive scan below is used.
            string card = uploader != null ? uploader.GetSetting("", "RecorderCard", "") : "";
            // Example: a card of "/media/REC/" has its trailing separator trimmed to "/media/REC",
            // whose last part "REC" must match one of volumeNames ignoring case before the file is
            // looked for in that folder.
            if (driveType == DriveType.Removable && !string.IsNullOrEmpty(card) && !fileName.Equals("")
                && volumeNames.Contains(Path.GetFileName(card.TrimEnd(Path.DirectorySeparatorChar)), StringComparer.InvariantCultureIgnoreCase)
                && File.Exists(Path.Combine(card, fileName)))
            {
                // On this path recordDriveInfo stays null even though true is returned.
                recordFileInfo = new FileInfo(Path.Combine(card, fileName));
                return true;
            }
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == driveType && drive.IsReady == true)
                {
                    foreach (string volumeName in volumeNames)
                    {
						if(drive.VolumeLabel.Equals(volumeName, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Set as soon as a label matches, so a false result can still leave
                            // recordDriveInfo pointing at the last matching drive when the file is
                            // missing or fileName is empty.
                            recordDriveInfo = drive;

                            if (!fileName.Equals(""))
                            {
                                string recordFileFullName = Path.Combine(drive.RootDirectory.FullName, fileName);
                                if (File.Exists(recordFileFullName) == true)
                                {
                                    recordFileInfo = new FileInfo(recordFileFullName);
                                    return true;
                                }
                            }
                        }
                    }
                }
            }
            return false;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static bool TryToFindDatrixRecord(System.IO.DriveType driveType, out System.IO.FileInfo recordFileInfo)
        {
            recordFileInfo = null;
            foreach (DriveInfo drive in DriveInfo.GetDrives())
            {
                if (drive.DriveType == driveType && drive.IsReady == true)
                {
					// Only files directly in the drive's root are checked, not subfolders; the
					// first drive, in GetDrives order, that has one of the accepted names wins.
					foreach (FileInfo fileInfo in drive.RootDirectory.GetFiles().Where(fi => fi.Extension.Equals(".dat", StringComparison.InvariantCultureIgnoreCase)))
                    {					
						if (fileInfo.Name.Equals("DELHOL2_total.dat", StringComparison.InvariantCultureIgnoreCase) ||
							   fileInfo.Name.Equals("DELHOL3_total.dat", StringComparison.InvariantCultureIgnoreCase) ||
							   fileInfo.Name.Equals("HOL2_total.dat", StringComparison.InvariantCultureIgnoreCase) ||
							   fileInfo.Name.Equals("HOL3_total.dat", StringComparison.InvariantCultureIgnoreCase) ||
							   fileInfo.Name.Equals("MMC1_total.dat", StringComparison.InvariantCultureIgnoreCase) ||
							   fileInfo.Name.Equals("MMC2_total.dat", StringComparison.InvariantCultureIgnoreCase))
						{
                            recordFileInfo = fileInfo;
                            return true;
                        }
                    }
                }
            }
            
            return false;
        } 
    }
}
