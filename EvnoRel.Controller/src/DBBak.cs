/*
 * Copies the current database file to a timestamped backup in the same folder, saves the backup
 * time in ApplicationConfig, then shows the backup path.
 */
using System;
using System.IO;
using EvnoRel.UserControls;
using EvnoRel.Utility;

namespace EvnoRel.Controller
{
    /// <summary>
    /// 数据库备份：把数据库文件复制为同目录下带日期的备份文件
    /// </summary>
    public class DBBak
    {
        public void Do()
        {
            string dbFile = ApplicationDataModule.Instance.GenuineDBFilepath;
            DateTime now = DateTime.Now;
            // For mydata.mdb this gives mydata_yyyyMMddHHmmss.mdb.bak beside it; File.Copy
            // overwrites, so two backups in one second leave one file.
            string bakFile = Path.Combine(Path.GetDirectoryName(dbFile),
                Path.GetFileNameWithoutExtension(dbFile) + "_" + now.ToString("yyyyMMddHHmmss") + Path.GetExtension(dbFile) + ".bak");
            File.Copy(dbFile, bakFile, true);

            ApplicationConfig.Instance.LastBakDate = now;
            ApplicationConfig.Instance.Modify();

            FrmMessageBoxInfo frm = new FrmMessageBoxInfo("数据库备份", "数据库已备份到：" + bakFile);
            frm.ShowDialog();
        }
    }
}
