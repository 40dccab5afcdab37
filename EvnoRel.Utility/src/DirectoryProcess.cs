/*
 * Deletes a directory and everything under it, doing nothing when the path is not an existing
 * directory.
 */
using System.IO;

namespace EvnoRel.Utility
{
    /// <summary>
    /// 目录处理
    /// </summary>
    public class DirectoryProcess
    {
        /// <summary>
        /// 删除目录及其下所有内容，目录不存在时不做任何事
        /// </summary>
        public void DeleteDir(string path)
        {
            if (Directory.Exists(path))
                Directory.Delete(path, true);
        }
    }
}
