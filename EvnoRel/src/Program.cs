/*
 * Entry point: loads the settings, which throws if the file is missing, and resolves the database
 * path. For the SQLite provider, when the file does not exist, it creates the database by running
 * EvnoRel.sql, then runs the main window.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using EvnoRel.Utility;

namespace EvnoRel
{
    static class Program
    {
        /// <summary>
        /// 程序入口：数据库文件不存在时按随程序发布的结构创建，然后打开主窗口
        /// </summary>
        [STAThread]
        static void Main()
        {
            ApplicationConfig.Instance.Load();
            string dbFile = ApplicationConfig.Instance.DBFilepath.Replace("@Dir@", AppDomain.CurrentDomain.BaseDirectory);
            if (ApplicationConfig.Instance.DataFactoryName == "EvnoRel.SqliteDataProvider" && !File.Exists(dbFile))
            {
                // SQLite creates the file when the connection opens; the whole script runs as one
                // command, and the path is quoted so spaces are allowed.
                using (SQLiteConnection conn = new SQLiteConnection("Data Source=\"" + dbFile + "\""))
                using (SQLiteCommand cmd = new SQLiteCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvnoRel.sql")), conn))
                {
                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
            }
            // Called before any form is created, so the visual styles apply to every control.
            Application.EnableVisualStyles();
            Application.Run(new FrmMain());
        }
    }
}
