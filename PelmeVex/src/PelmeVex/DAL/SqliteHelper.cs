/*
 * Opens a fresh SQLite connection on each call. The schema script runs once per process, before
 * the first connection is handed out.
 */
using System;
using System.Configuration;
using System.IO;
using Mono.Data.Sqlite;

namespace PelmeVex.DAL
{
    /// <summary>
    /// 程序本地库：SQLite 文件（设置 LocalDbFile，相对路径按程序目录），表结构见程序目录下的 Db\PelmeVex.sql
    /// </summary>
    public static class SqliteHelper
    {
        private static bool _schemaApplied;

        /// <summary>
        /// 打开本地库（没有时创建）；每次启动后第一次打开时执行表结构脚本
        /// </summary>
        public static SqliteConnection Open()
        {
            string baseDir = AppDomain.CurrentDomain.BaseDirectory;
            // Path.Combine returns LocalDbFile unchanged when it is an absolute path.
            var connection = new SqliteConnection("Data Source=" + Path.Combine(baseDir, ConfigurationManager.AppSettings["LocalDbFile"]));
            connection.Open();
            if (!_schemaApplied)
            {
                using (var command = connection.CreateCommand())
                {
                    // The script runs against the existing database on every program start, so it
                    // must succeed when the tables already exist.
                    command.CommandText = File.ReadAllText(Path.Combine(baseDir, "Db", "PelmeVex.sql"));
                    command.ExecuteNonQuery();
                }
                // Set only after the script succeeds; if the script throws, the next Open tries
                // again.
                _schemaApplied = true;
            }
            // The caller owns the returned connection and must dispose it.
            return connection;
        }
    }
}
