/*
 * Packs a directory tree into a zip with SharpZipLib at maximum compression, optionally protected
 * by a configured password, and archives aging files. ZipDirectory chooses the archive's name and
 * folder, replaces any existing archive, and passes the stream to the recursive ZipStep. ZipStep
 * writes one entry per file and one directory entry per empty folder, with names relative to the
 * parent of the zipped folder. ZipFiles moves matching files that are at least two whole days old
 * into a dated sibling folder, zips that folder into the source folder, and then deletes the
 * staging folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ICSharpCode.SharpZipLib.Zip;


namespace PelmeVex
{
    /// <summary>
    /// ZIP压缩解压缩帮助类
    /// </summary>
    public class ZipHelper
    {
        #region 压缩
        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="DirectoryToZip">要压缩的文件夹路径</param>
        /// <param name="ZipedPath">压缩文件目录</param>
        /// <param name="ZipedFileName">压缩文件名称</param>
        /// <param name="IsEncrypt">是否加密</param>
        public static void ZipDirectory(string DirectoryToZip, string ZipedPath, string ZipedFileName = "", bool IsEncrypt = true)
        {
            // A null path fails with ArgumentException, and a path that is not an existing
            // directory fails with DirectoryNotFoundException, both before any archive file is
            // created.
            if (DirectoryToZip == null)
            {
                throw new ArgumentException("传入有效值", DirectoryToZip);
            }
            if (!Directory.Exists(DirectoryToZip))
            {
                throw new DirectoryNotFoundException("指定的目录: " + DirectoryToZip + " 不存在!");
            }
            //定义压缩包名称
            string fileName = string.IsNullOrEmpty(ZipedFileName) ?
                Path.GetFileName(DirectoryToZip)
                :
                Path.GetFileName(ZipedFileName);
            //定义压缩生成目录
            string startPath = string.IsNullOrEmpty(ZipedPath) ?
                Path.GetFullPath(DirectoryToZip + @"\..")
                :
                ZipedPath;
            //生成压缩文件流
            string strZipPath = Path.Combine(startPath, fileName + ".zip");
            // 删除已有的文件.
            if (File.Exists(strZipPath))
            {
                File.Delete(strZipPath);
            }
            // The archive is written to ZipedPath, or to the folder's parent when ZipedPath is
            // empty, and is named after ZipedFileName or else after the folder. E.g. zipping
            // C:\data\logs with neither argument gives C:\data\logs.zip.
            using (ZipOutputStream zipoutputstream = new ZipOutputStream(File.Create(strZipPath)))
            {
                if (!string.IsNullOrEmpty(fileName))
                {
                    zipoutputstream.SetComment(fileName);
                }
                // When IsEncrypt is set, which is the default, every entry is protected by the
                // password that ConfigHelper.GetKey returns.
                if (IsEncrypt)
                {
                    //这儿引用的常量值字符串可以改变.
                    zipoutputstream.Password = ConfigHelper.GetKey("key");
                }
                // Level 9 is the strongest deflate compression that SharpZipLib offers.
                zipoutputstream.SetLevel(9);
                //用于获取上级目录的相对路径信息
                string parentPath = Path.GetFullPath(DirectoryToZip + @"\..");
                //递归体数
                ZipStep(DirectoryToZip, zipoutputstream, parentPath);
                // Finish writes the zip's central directory, which has to come after every entry
                // added by ZipStep. Close then releases the file.
                zipoutputstream.Finish();
                zipoutputstream.Close();
            }
        }
        /// <summary>
        /// 递归压缩文件夹
        /// </summary>
        private static void ZipStep(string strDirectory, ZipOutputStream s, string parentPath)
        {
            // The trailing separator makes an empty folder's entry name end in a separator, which
            // is how a zip marks a directory.
            if (strDirectory[strDirectory.Length - 1] != Path.DirectorySeparatorChar)
            {
                strDirectory += Path.DirectorySeparatorChar;
            }
            // One Crc32 is shared by all files in this folder and is reset before each file.
            Crc32 crc = new Crc32();
            //压缩文件为空文件夹
            if (Directory.GetFileSystemEntries(strDirectory).Length == 0)
            {                
                //上级目录的相对路径
                string str = strDirectory.Replace(parentPath, "");
                // Only empty folders get their own entry; folders with content appear through
                // their files' paths. E.g. parentPath C:\data and folder C:\data\logs\empty\ give
                // the entry \logs\empty\.
                ZipEntry entry = new ZipEntry(str)
                {
                    IsDirectory = true,
                    DateTime = DateTime.Now
                };
                s.PutNextEntry(entry);
                s.Flush();
            }
            string[] fileNames = Directory.GetFileSystemEntries(strDirectory);
            //循环压缩文件
            foreach (string file in fileNames)
            {
                //打开压缩文件
                if (Directory.Exists(file))
                {
                    //继续递归
                    ZipStep(file, s, parentPath);
                }
                else
                {
                    using (FileStream fs = File.OpenRead(file))
                    {
                        // Each file is read whole into memory so that its CRC and size can be set
                        // on the entry before PutNextEntry writes the header.
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        // The entry name is the path with the parent folder removed, e.g.
                        // C:\data\logs\a\x.txt becomes \logs\a\x.txt when zipping C:\data\logs.
                        string str = file.Replace(parentPath, "");
                        ZipEntry entry = new ZipEntry(str)
                        {
                            DateTime = DateTime.Now,
                            Size = fs.Length
                        };
                        fs.Close();
                        crc.Reset();
                        crc.Update(buffer);
                        entry.Crc = crc.Value;
                        s.PutNextEntry(entry);
                        s.Write(buffer, 0, buffer.Length);
                    }
                }
            }
        }
        /// <summary>
        /// 压缩文件夹
        /// </summary>
        /// <param name="path">文件目录</param>
        /// <param name="filter">筛选文件的表达式</param>
        /// <returns>成功状态</returns>
        public static bool ZipFiles(string path, string filter, int holdDays, string outFileName)
        {
            try
            {
                string srcPath = path;
                string desPath = string.Empty;

                var fi = new DirectoryInfo(srcPath);
                // Matching files are collected from all subfolders before any of them is moved.
                var files = fi.GetFiles(filter, SearchOption.AllDirectories);

                // With holdDays of 0 or less, nothing is moved or zipped and the method still
                // reports success.
                if (holdDays > 0)
                {
                    // The staging folder sits beside the source folder, with the current date
                    // appended in yyyyMMdd form.
                    desPath = string.Format(@"{0}.{1}", path, DateTime.Now.ToString("yyyyMMdd"));
                    //移动需要压缩的文件到目标文件夹
                    int file_need_compress_count = 0;
                    foreach (FileInfo file in files)
                    {
                        //判断是否为几天前的文件,1：表示最新的
                        if ((DateTime.Now - file.LastWriteTime).Days > 1)
                        {
                            var relativePath = file.FullName.Replace(srcPath, "");
                            // Keeping the relative path rebuilds the same subfolder layout inside
                            // the staging folder.
                            var newFullFilePath = desPath + relativePath;
                            var newFilePath = Path.GetDirectoryName(newFullFilePath);
                            if (!Directory.Exists(newFilePath))
                            {
                                Directory.CreateDirectory(newFilePath);
                            }

                            if (File.Exists(newFullFilePath))
                            {
                                File.Delete(newFullFilePath);
                            }
                            // Copying and then deleting acts as a move. An older copy at the
                            // target is deleted first because CopyTo without overwrite would
                            // throw.
                            file.CopyTo(newFullFilePath);
                            file_need_compress_count++;
                            file.Delete();
                        }
                    }
                    
                    // The zip goes into the source folder itself, named outFileName or, when that
                    // is empty, after the staging folder.
                    if (file_need_compress_count > 0)
                    {
                        //执行压缩
                        ZipDirectory(desPath, path, outFileName);
                    }

                    //从文件重新获取                    
                    fi = new DirectoryInfo(desPath);
                    // The staging folder exists only if some file was moved; a null list skips the
                    // cleanup.
                    files = fi.Exists ? fi.GetFiles(filter, SearchOption.AllDirectories) : null;
                    if (files != null && files.Length > 0)
                    {
                        //删除移动到TargetPath中的文件
                        foreach (FileInfo tobeDel in files)
                        {
                            tobeDel.Delete();
                        }

                        // Deleting the staging tree recursively also removes subfolders left empty
                        // after the file deletions.
                        Directory.Delete(desPath, true);
                    }                    
                }

                return true;
            }
            catch
            {
                // Any exception from the file or zip work becomes a false result instead of
                // propagating.
                return false;
            }
        }
        #endregion
    }
}
