// Stand-in for the maker's FSManager: checks that a folder exists and can be read.
using System;
using System.IO;

namespace Hand.Fendevio.FendevioCommon2
{
    public static class FSManager
    {
        /// <summary>Longest folder path the programs accept.</summary>
        public const int MAX_PATH_LENGTH = 248;

        public static FileSystemError FolderCheck(string path_)
        {
            if (string.IsNullOrEmpty(path_)) return FileSystemError.NotFoundDirectory;
            FileSystemError error = path_.Length > MAX_PATH_LENGTH ? FileSystemError.PathMaxLenOver : FileSystemError.None;
            if (File.Exists(path_)) return error | FileSystemError.IsNotDirectory;
            if (!Directory.Exists(path_)) return error | FileSystemError.NotFoundDirectory;
            try
            {
                Directory.GetFiles(path_);
            }
            catch (UnauthorizedAccessException)
            {
                error |= FileSystemError.Unautherized;
            }
            catch (IOException)
            {
                error |= FileSystemError.NotReadable;
            }
            return error;
        }
    }
}
