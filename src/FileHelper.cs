/*
 * Empties a folder but keeps it: files are deleted first, then each subfolder recursively. A
 * folder that does not exist is ignored.
 */
using System.IO;

namespace TaobaoTools
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileHelper
    {
        //删除文件夹中的所有文件和子文件夹
        public static void DeleteFolder(string dir)
        {
            if (Directory.Exists(dir))
            {
                foreach (string f in Directory.GetFiles(dir))
                {
                    File.Delete(f);
                }
                foreach (string d in Directory.GetDirectories(dir))
                {
                    Directory.Delete(d, true);
                }
            }
        }
    }
}
