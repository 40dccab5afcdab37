/*
 * Reads and writes the program's settings as name=value lines in EvnoRel.settings beside the
 * executable, through one eagerly created shared instance. Until Load runs, strings are null,
 * numbers zero and dates DateTime.MinValue. Modify rewrites the whole file from the current
 * property values, in the format Load reads back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace EvnoRel.Utility
{
    /// <summary>
    /// 应用程序配置，保存在程序目录下的 EvnoRel.settings（每行一个 名称=值）
    /// </summary>
    public sealed class ApplicationConfig
    {
        /// <summary>
        /// Used both to write and to parse the two dates with the invariant culture, so they round
        /// trip; fractions of a second are dropped.
        /// </summary>
        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        private static readonly ApplicationConfig _instance = new ApplicationConfig();

        public static ApplicationConfig Instance
        {
            get { return _instance; }
        }

        private ApplicationConfig()
        {
        }

        /// <summary>
        /// 配置文件路径
        /// </summary>
        public static string FilePath
        {
            // Based on the program's base directory, not the working directory, so the file is
            // found however the program is started.
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EvnoRel.settings"); }
        }

        public string DataFactoryName { get; set; }
        public string DataFactoryClassName { get; set; }
        public string LogFactoryName { get; set; }
        public string LogFactoryClassName { get; set; }
        public string DataRetrieveFactoryName { get; set; }
        public string DataRetrieveFactoryClassName { get; set; }
        public string DBFilepath { get; set; }
        public int PageSize { get; set; }
        public int AbstractLength { get; set; }
        public string EncryptionPwd { get; set; }
        /// <summary>
        /// FrmMain adds these two intervals as days to the last backup and index dates.
        /// </summary>
        public short BakInterval { get; set; }
        public short IndexInterval { get; set; }
        public DateTime LastBakDate { get; set; }
        public DateTime LastIndexDate { get; set; }

        /// <summary>
        /// 读取配置文件
        /// </summary>
        public void Load()
        {
            Dictionary<string, string> values = new Dictionary<string, string>();
            // A missing file throws here, before any property changes.
            foreach (string line in File.ReadAllLines(FilePath))
            {
                // Splits at the first '=', so a value may itself hold '=': "EncryptionPwd=a=b"
                // gives the value "a=b". A line with no '=' or one starting with '=' is skipped,
                // and a later duplicate name overrides an earlier one.
                int pos = line.IndexOf('=');
                if (pos > 0)
                    values[line.Substring(0, pos).Trim()] = line.Substring(pos + 1).Trim();
            }
            // A missing name throws KeyNotFoundException; properties assigned before it keep their
            // new values and the rest keep the old ones. Values are trimmed, so surrounding spaces
            // are lost.
            DataFactoryName = values["DataFactoryName"];
            DataFactoryClassName = values["DataFactoryClassName"];
            LogFactoryName = values["LogFactoryName"];
            LogFactoryClassName = values["LogFactoryClassName"];
            DataRetrieveFactoryName = values["DataRetrieveFactoryName"];
            DataRetrieveFactoryClassName = values["DataRetrieveFactoryClassName"];
            DBFilepath = values["DBFilepath"];
            // int.Parse and short.Parse throw on empty or non-numeric text and on values out of
            // range.
            PageSize = int.Parse(values["PageSize"]);
            AbstractLength = int.Parse(values["AbstractLength"]);
            EncryptionPwd = values["EncryptionPwd"];
            BakInterval = short.Parse(values["BakInterval"]);
            IndexInterval = short.Parse(values["IndexInterval"]);
            // The text must match DateFormat exactly, for example a date with a space and the time
            // to seconds; anything else throws FormatException.
            LastBakDate = DateTime.ParseExact(values["LastBakDate"], DateFormat, CultureInfo.InvariantCulture);
            LastIndexDate = DateTime.ParseExact(values["LastIndexDate"], DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// 保存配置文件
        /// </summary>
        public void Modify()
        {
            // Writes all fourteen names in a fixed order and replaces the file, so any other lines
            // in it are lost; a null string is written as an empty value.
            File.WriteAllLines(FilePath, new string[] {
                "DataFactoryName=" + DataFactoryName,
                "DataFactoryClassName=" + DataFactoryClassName,
                "LogFactoryName=" + LogFactoryName,
                "LogFactoryClassName=" + LogFactoryClassName,
                "DataRetrieveFactoryName=" + DataRetrieveFactoryName,
                "DataRetrieveFactoryClassName=" + DataRetrieveFactoryClassName,
                "DBFilepath=" + DBFilepath,
                "PageSize=" + PageSize,
                "AbstractLength=" + AbstractLength,
                "EncryptionPwd=" + EncryptionPwd,
                "BakInterval=" + BakInterval,
                "IndexInterval=" + IndexInterval,
                "LastBakDate=" + LastBakDate.ToString(DateFormat, CultureInfo.InvariantCulture),
                "LastIndexDate=" + LastIndexDate.ToString(DateFormat, CultureInfo.InvariantCulture) });
        }
    }
}
