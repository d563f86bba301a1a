/*
 * Holds this machine's login data. The user name is read from appSettings when the object is
 * created, the machine name serves as hardware code, and the device serial is assigned later.
 */
using System;
using System.Collections.Generic;
using System.Configuration;

namespace PelmeVex.Entity
{
    /// <summary>
    /// 登录信息：用户名来自程序设置，机器码为本机名，设备ID在绑定机器后由服务端给出；
    /// 剩余天数和已开通功能由授权服务给出，本程序不带授权，故为 0 天、没有开通的功能
    /// </summary>
    public class LoginInfo
    {
        /// <summary>
        /// Nothing adds to this private list, so IsContainUnLockFunc returns false for every value.
        /// </summary>
        private readonly List<int> _unLockFuncs = new List<int>();

        public string UserName { get; set; } = ConfigurationManager.AppSettings["UserName"];

        public string HWCode { get; } = Environment.MachineName;

        public string SerialNumber { get; set; }

        public int RestDays { get; }

        /// <summary>
        /// 是否已开通该功能
        /// </summary>
        public bool IsContainUnLockFunc(int func)
        {
            return _unLockFuncs.Contains(func);
        }
    }
}
